namespace DalraRo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.booking-services.example/FaresEngineService/")]
    public partial class FlightSector {
        
        private System.DateTime departField;
        
        private System.DateTime arriveField;
        
        private System.DateTime departLocalField;
        
        private System.DateTime arriveLocalField;
        
        private string fromField;
        
        private string toField;
        
        private string flightNumberField;
        
        private bool zonedFlightField;
        
        private bool floatField;
        
        private int seatsField;
        
        private int seatsAvailableField;
        
        private int seatsTakenField;
        
        private int maxBackpackersField;
        
        private int totalSpecialsField;
        
        private int totalEarlybirdsField;
        
        private int maxInfantsField;
        
        private int totalInfantsField;
        
        private decimal weightMaxField;
        
        private decimal weightTakenField;
        
        private bool noFreightField;
        
        private bool noPassengersField;
        
        private bool noEarlybirdsField;
        
        private bool noSpecialsField;
        
        private bool extrasAllowedField;
        
        private bool noPassengersPublicField;
        
        private bool noPassengersPublicExcludingAgentsField;
        
        private bool noDiscountsField;
        
        private bool noPickupsField;
        
        private bool noDropOffsField;
        
        private bool chargeDoubleFirstPaxField;
        
        private bool signedOffField;
        
        private decimal fuelSurchargeField;
        
        private decimal adultFareField;
        
        private decimal childFareField;
        
        private decimal adultWebFareField;
        
        private decimal childWebFareField;
        
        private decimal backpackerFareField;
        
        private string defaultAirlineField;
        
        private string officeField;
        
        private int seatsUsedByAgentField;
        
        private int maxBagWeightField;
        
        private int defaultBagWeightField;
        
        private int checkInOffsetField;
        
        private bool noDirectFlightsField;
        
        private FreightItemInfo[] freightItemsField;
        
        private string freightItemsDescriptionField;
        
        private string termsIDField;
        
        private decimal weightAvailableField;
        
        private string travelIDField;
        
        private decimal adultField;
        
        private decimal childField;
        
        /// <remarks/>
        public System.DateTime Depart {
            get {
                return this.departField;
            }
            set {
                this.departField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Arrive {
            get {
                return this.arriveField;
            }
            set {
                this.arriveField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DepartLocal {
            get {
                return this.departLocalField;
            }
            set {
                this.departLocalField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ArriveLocal {
            get {
                return this.arriveLocalField;
            }
            set {
                this.arriveLocalField = value;
            }
        }
        
        /// <remarks/>
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool ZonedFlight {
            get {
                return this.zonedFlightField;
            }
            set {
                this.zonedFlightField = value;
            }
        }
        
        /// <remarks/>
        public bool Float {
            get {
                return this.floatField;
            }
            set {
                this.floatField = value;
            }
        }
        
        /// <remarks/>
        public int Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        /// <remarks/>
        public int SeatsAvailable {
            get {
                return this.seatsAvailableField;
            }
            set {
                this.seatsAvailableField = value;
            }
        }
        
        /// <remarks/>
        public int SeatsTaken {
            get {
                return this.seatsTakenField;
            }
            set {
                this.seatsTakenField = value;
            }
        }
        
        /// <remarks/>
        public int MaxBackpackers {
            get {
                return this.maxBackpackersField;
            }
            set {
                this.maxBackpackersField = value;
            }
        }
        
        /// <remarks/>
        public int TotalSpecials {
            get {
                return this.totalSpecialsField;
            }
            set {
                this.totalSpecialsField = value;
            }
        }
        
        /// <remarks/>
        public int TotalEarlybirds {
            get {
                return this.totalEarlybirdsField;
            }
            set {
                this.totalEarlybirdsField = value;
            }
        }
        
        /// <remarks/>
        public int MaxInfants {
            get {
                return this.maxInfantsField;
            }
            set {
                this.maxInfantsField = value;
            }
        }
        
        /// <remarks/>
        public int TotalInfants {
            get {
                return this.totalInfantsField;
            }
            set {
                this.totalInfantsField = value;
            }
        }
        
        /// <remarks/>
        public decimal WeightMax {
            get {
                return this.weightMaxField;
            }
            set {
                this.weightMaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal WeightTaken {
            get {
                return this.weightTakenField;
            }
            set {
                this.weightTakenField = value;
            }
        }
        
        /// <remarks/>
        public bool NoFreight {
            get {
                return this.noFreightField;
            }
            set {
                this.noFreightField = value;
            }
        }
        
        /// <remarks/>
        public bool NoPassengers {
            get {
                return this.noPassengersField;
            }
            set {
                this.noPassengersField = value;
            }
        }
        
        /// <remarks/>
        public bool NoEarlybirds {
            get {
                return this.noEarlybirdsField;
            }
            set {
                this.noEarlybirdsField = value;
            }
        }
        
        /// <remarks/>
        public bool NoSpecials {
            get {
                return this.noSpecialsField;
            }
            set {
                this.noSpecialsField = value;
            }
        }
        
        /// <remarks/>
        public bool ExtrasAllowed {
            get {
                return this.extrasAllowedField;
            }
            set {
                this.extrasAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool NoPassengersPublic {
            get {
                return this.noPassengersPublicField;
            }
            set {
                this.noPassengersPublicField = value;
            }
        }
        
        /// <remarks/>
        public bool NoPassengersPublicExcludingAgents {
            get {
                return this.noPassengersPublicExcludingAgentsField;
            }
            set {
                this.noPassengersPublicExcludingAgentsField = value;
            }
        }
        
        /// <remarks/>
        public bool NoDiscounts {
            get {
                return this.noDiscountsField;
            }
            set {
                this.noDiscountsField = value;
            }
        }
        
        /// <remarks/>
        public bool NoPickups {
            get {
                return this.noPickupsField;
            }
            set {
                this.noPickupsField = value;
            }
        }
        
        /// <remarks/>
        public bool NoDropOffs {
            get {
                return this.noDropOffsField;
            }
            set {
                this.noDropOffsField = value;
            }
        }
        
        /// <remarks/>
        public bool ChargeDoubleFirstPax {
            get {
                return this.chargeDoubleFirstPaxField;
            }
            set {
                this.chargeDoubleFirstPaxField = value;
            }
        }
        
        /// <remarks/>
        public bool SignedOff {
            get {
                return this.signedOffField;
            }
            set {
                this.signedOffField = value;
            }
        }
        
        /// <remarks/>
        public decimal FuelSurcharge {
            get {
                return this.fuelSurchargeField;
            }
            set {
                this.fuelSurchargeField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdultFare {
            get {
                return this.adultFareField;
            }
            set {
                this.adultFareField = value;
            }
        }
        
        /// <remarks/>
        public decimal ChildFare {
            get {
                return this.childFareField;
            }
            set {
                this.childFareField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdultWebFare {
            get {
                return this.adultWebFareField;
            }
            set {
                this.adultWebFareField = value;
            }
        }
        
        /// <remarks/>
        public decimal ChildWebFare {
            get {
                return this.childWebFareField;
            }
            set {
                this.childWebFareField = value;
            }
        }
        
        /// <remarks/>
        public decimal BackpackerFare {
            get {
                return this.backpackerFareField;
            }
            set {
                this.backpackerFareField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultAirline {
            get {
                return this.defaultAirlineField;
            }
            set {
                this.defaultAirlineField = value;
            }
        }
        
        /// <remarks/>
        public string Office {
            get {
                return this.officeField;
            }
            set {
                this.officeField = value;
            }
        }
        
        /// <remarks/>
        public int SeatsUsedByAgent {
            get {
                return this.seatsUsedByAgentField;
            }
            set {
                this.seatsUsedByAgentField = value;
            }
        }
        
        /// <remarks/>
        public int MaxBagWeight {
            get {
                return this.maxBagWeightField;
            }
            set {
                this.maxBagWeightField = value;
            }
        }
        
        /// <remarks/>
        public int DefaultBagWeight {
            get {
                return this.defaultBagWeightField;
            }
            set {
                this.defaultBagWeightField = value;
            }
        }
        
        /// <remarks/>
        public int CheckInOffset {
            get {
                return this.checkInOffsetField;
            }
            set {
                this.checkInOffsetField = value;
            }
        }
        
        /// <remarks/>
        public bool NoDirectFlights {
            get {
                return this.noDirectFlightsField;
            }
            set {
                this.noDirectFlightsField = value;
            }
        }
        
        /// <remarks/>
        public FreightItemInfo[] FreightItems {
            get {
                return this.freightItemsField;
            }
            set {
                this.freightItemsField = value;
            }
        }
        
        /// <remarks/>
        public string FreightItemsDescription {
            get {
                return this.freightItemsDescriptionField;
            }
            set {
                this.freightItemsDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string TermsID {
            get {
                return this.termsIDField;
            }
            set {
                this.termsIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal WeightAvailable {
            get {
                return this.weightAvailableField;
            }
            set {
                this.weightAvailableField = value;
            }
        }
        
        /// <remarks/>
        public string TravelID {
            get {
                return this.travelIDField;
            }
            set {
                this.travelIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal Adult {
            get {
                return this.adultField;
            }
            set {
                this.adultField = value;
            }
        }
        
        /// <remarks/>
        public decimal Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.booking-services.example/FaresEngineService/")]
    public partial class FreightItemInfo {
        
        private string bookingNumberField;
        
        private int freightIDField;
        
        private string freightDescriptionField;
        
        private int quantityField;
        
        private int weightField;
        
        private string shortDescriptionField;
        
        /// <remarks/>
        public string BookingNumber {
            get {
                return this.bookingNumberField;
            }
            set {
                this.bookingNumberField = value;
            }
        }
        
        /// <remarks/>
        public int FreightID {
            get {
                return this.freightIDField;
            }
            set {
                this.freightIDField = value;
            }
        }
        
        /// <remarks/>
        public string FreightDescription {
            get {
                return this.freightDescriptionField;
            }
            set {
                this.freightDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public int Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
            }
        }
    }
}
