namespace DalraRo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class FlightLogETA {
        
        private int flightIDField;
        
        private string aircraftTrackingIDField;
        
        private string eTADateTimeField;
        
        private string reportedDateTimeField;
        
        private string kMLField;
        
        /// <remarks/>
        public int FlightID {
            get {
                return this.flightIDField;
            }
            set {
                this.flightIDField = value;
            }
        }
        
        /// <remarks/>
        public string AircraftTrackingID {
            get {
                return this.aircraftTrackingIDField;
            }
            set {
                this.aircraftTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        public string ETADateTime {
            get {
                return this.eTADateTimeField;
            }
            set {
                this.eTADateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ReportedDateTime {
            get {
                return this.reportedDateTimeField;
            }
            set {
                this.reportedDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string KML {
            get {
                return this.kMLField;
            }
            set {
                this.kMLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class FlightLogs {
        
        private int flightIDField;
        
        private int aircraftIDField;
        
        private string registrationField;
        
        private string flightDateField;
        
        private string generatedDateField;
        
        private string flight_TypeField;
        
        private string reference_NumberField;
        
        private string captainField;
        
        private string first_OfficerField;
        
        private string cabin_CrewField;
        
        private string passengersField;
        
        private string starting_FuelField;
        
        private string fuel_UpliftField;
        
        private string receipt_NumberField;
        
        private string priceField;
        
        private string flight_ReportField;
        
        private string defects_ReportField;
        
        private string power_StartField;
        
        private string doors_ClosedField;
        
        private string engine_OnField;
        
        private string block_StartField;
        
        private string takeoffField;
        
        private string landingField;
        
        private string block_EndField;
        
        private string engine_OffField;
        
        private string doors_OpenedField;
        
        private string power_EndField;
        
        private decimal gPS_DistanceField;
        
        private string start_LocationField;
        
        private string end_LocationField;
        
        private int airframe_CyclesField;
        
        private int engine_CyclesField;
        
        /// <remarks/>
        public int FlightID {
            get {
                return this.flightIDField;
            }
            set {
                this.flightIDField = value;
            }
        }
        
        /// <remarks/>
        public int AircraftID {
            get {
                return this.aircraftIDField;
            }
            set {
                this.aircraftIDField = value;
            }
        }
        
        /// <remarks/>
        public string Registration {
            get {
                return this.registrationField;
            }
            set {
                this.registrationField = value;
            }
        }
        
        /// <remarks/>
        public string FlightDate {
            get {
                return this.flightDateField;
            }
            set {
                this.flightDateField = value;
            }
        }
        
        /// <remarks/>
        public string GeneratedDate {
            get {
                return this.generatedDateField;
            }
            set {
                this.generatedDateField = value;
            }
        }
        
        /// <remarks/>
        public string Flight_Type {
            get {
                return this.flight_TypeField;
            }
            set {
                this.flight_TypeField = value;
            }
        }
        
        /// <remarks/>
        public string Reference_Number {
            get {
                return this.reference_NumberField;
            }
            set {
                this.reference_NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Captain {
            get {
                return this.captainField;
            }
            set {
                this.captainField = value;
            }
        }
        
        /// <remarks/>
        public string First_Officer {
            get {
                return this.first_OfficerField;
            }
            set {
                this.first_OfficerField = value;
            }
        }
        
        /// <remarks/>
        public string Cabin_Crew {
            get {
                return this.cabin_CrewField;
            }
            set {
                this.cabin_CrewField = value;
            }
        }
        
        /// <remarks/>
        public string Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        /// <remarks/>
        public string Starting_Fuel {
            get {
                return this.starting_FuelField;
            }
            set {
                this.starting_FuelField = value;
            }
        }
        
        /// <remarks/>
        public string Fuel_Uplift {
            get {
                return this.fuel_UpliftField;
            }
            set {
                this.fuel_UpliftField = value;
            }
        }
        
        /// <remarks/>
        public string Receipt_Number {
            get {
                return this.receipt_NumberField;
            }
            set {
                this.receipt_NumberField = value;
            }
        }
        
        /// <remarks/>
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string Flight_Report {
            get {
                return this.flight_ReportField;
            }
            set {
                this.flight_ReportField = value;
            }
        }
        
        /// <remarks/>
        public string Defects_Report {
            get {
                return this.defects_ReportField;
            }
            set {
                this.defects_ReportField = value;
            }
        }
        
        /// <remarks/>
        public string Power_Start {
            get {
                return this.power_StartField;
            }
            set {
                this.power_StartField = value;
            }
        }
        
        /// <remarks/>
        public string Doors_Closed {
            get {
                return this.doors_ClosedField;
            }
            set {
                this.doors_ClosedField = value;
            }
        }
        
        /// <remarks/>
        public string Engine_On {
            get {
                return this.engine_OnField;
            }
            set {
                this.engine_OnField = value;
            }
        }
        
        /// <remarks/>
        public string Block_Start {
            get {
                return this.block_StartField;
            }
            set {
                this.block_StartField = value;
            }
        }
        
        /// <remarks/>
        public string Takeoff {
            get {
                return this.takeoffField;
            }
            set {
                this.takeoffField = value;
            }
        }
        
        /// <remarks/>
        public string Landing {
            get {
                return this.landingField;
            }
            set {
                this.landingField = value;
            }
        }
        
        /// <remarks/>
        public string Block_End {
            get {
                return this.block_EndField;
            }
            set {
                this.block_EndField = value;
            }
        }
        
        /// <remarks/>
        public string Engine_Off {
            get {
                return this.engine_OffField;
            }
            set {
                this.engine_OffField = value;
            }
        }
        
        /// <remarks/>
        public string Doors_Opened {
            get {
                return this.doors_OpenedField;
            }
            set {
                this.doors_OpenedField = value;
            }
        }
        
        /// <remarks/>
        public string Power_End {
            get {
                return this.power_EndField;
            }
            set {
                this.power_EndField = value;
            }
        }
        
        /// <remarks/>
        public decimal GPS_Distance {
            get {
                return this.gPS_DistanceField;
            }
            set {
                this.gPS_DistanceField = value;
            }
        }
        
        /// <remarks/>
        public string Start_Location {
            get {
                return this.start_LocationField;
            }
            set {
                this.start_LocationField = value;
            }
        }
        
        /// <remarks/>
        public string End_Location {
            get {
                return this.end_LocationField;
            }
            set {
                this.end_LocationField = value;
            }
        }
        
        /// <remarks/>
        public int Airframe_Cycles {
            get {
                return this.airframe_CyclesField;
            }
            set {
                this.airframe_CyclesField = value;
            }
        }
        
        /// <remarks/>
        public int Engine_Cycles {
            get {
                return this.engine_CyclesField;
            }
            set {
                this.engine_CyclesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class PickupInformation {
        
        private string[] pickupsField;
        
        private string[] dropOffsField;
        
        private string[] returnPickupsField;
        
        private string[] returnDropOffsField;
        
        /// <remarks/>
        public string[] Pickups {
            get {
                return this.pickupsField;
            }
            set {
                this.pickupsField = value;
            }
        }
        
        /// <remarks/>
        public string[] DropOffs {
            get {
                return this.dropOffsField;
            }
            set {
                this.dropOffsField = value;
            }
        }
        
        /// <remarks/>
        public string[] ReturnPickups {
            get {
                return this.returnPickupsField;
            }
            set {
                this.returnPickupsField = value;
            }
        }
        
        /// <remarks/>
        public string[] ReturnDropOffs {
            get {
                return this.returnDropOffsField;
            }
            set {
                this.returnDropOffsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class Route {
        
        private string fromField;
        
        private string fromCodeField;
        
        private string toField;
        
        private string toCodeField;
        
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
        public string FromCode {
            get {
                return this.fromCodeField;
            }
            set {
                this.fromCodeField = value;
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
        public string ToCode {
            get {
                return this.toCodeField;
            }
            set {
                this.toCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Passenger", Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class Passenger1 {
        
        private string titleField;
        
        private string initialField;
        
        private string surnameField;
        
        private string infantNameField;
        
        private int legField;
        
        private int weightField;
        
        private int childAgeField;
        
        private int infantWeightField;
        
        private bool childField;
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Initial {
            get {
                return this.initialField;
            }
            set {
                this.initialField = value;
            }
        }
        
        /// <remarks/>
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        public string InfantName {
            get {
                return this.infantNameField;
            }
            set {
                this.infantNameField = value;
            }
        }
        
        /// <remarks/>
        public int Leg {
            get {
                return this.legField;
            }
            set {
                this.legField = value;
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
        public int ChildAge {
            get {
                return this.childAgeField;
            }
            set {
                this.childAgeField = value;
            }
        }
        
        /// <remarks/>
        public int InfantWeight {
            get {
                return this.infantWeightField;
            }
            set {
                this.infantWeightField = value;
            }
        }
        
        /// <remarks/>
        public bool Child {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class ScheduledBooking {
        
        private FlightInfo outgoingFlightField;
        
        private FlightInfo returnFlightField;
        
        private int outgoingFlightClassField;
        
        private int returnFlightClassField;
        
        private SearchInfo searchInstanceField;
        
        private Passenger1[] passengersField;
        
        private long phoneField;
        
        private long phone2Field;
        
        private string emailAddressField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string stateField;
        
        private int postcodeField;
        
        private string agentReferenceField;
        
        private bool nonConfirmedField;
        
        private string paymentTypeField;
        
        private string cardNumberField;
        
        private string cardExpiryMonthField;
        
        private string cardExpiryYearField;
        
        private string cardHolderNameField;
        
        private string pickupField;
        
        private string dropOffField;
        
        private string returnPickupField;
        
        private string returnDropOffField;
        
        /// <remarks/>
        public FlightInfo OutgoingFlight {
            get {
                return this.outgoingFlightField;
            }
            set {
                this.outgoingFlightField = value;
            }
        }
        
        /// <remarks/>
        public FlightInfo ReturnFlight {
            get {
                return this.returnFlightField;
            }
            set {
                this.returnFlightField = value;
            }
        }
        
        /// <remarks/>
        public int OutgoingFlightClass {
            get {
                return this.outgoingFlightClassField;
            }
            set {
                this.outgoingFlightClassField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnFlightClass {
            get {
                return this.returnFlightClassField;
            }
            set {
                this.returnFlightClassField = value;
            }
        }
        
        /// <remarks/>
        public SearchInfo SearchInstance {
            get {
                return this.searchInstanceField;
            }
            set {
                this.searchInstanceField = value;
            }
        }
        
        /// <remarks/>
        public Passenger1[] Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        /// <remarks/>
        public long Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public long Phone2 {
            get {
                return this.phone2Field;
            }
            set {
                this.phone2Field = value;
            }
        }
        
        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public int Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        public string AgentReference {
            get {
                return this.agentReferenceField;
            }
            set {
                this.agentReferenceField = value;
            }
        }
        
        /// <remarks/>
        public bool NonConfirmed {
            get {
                return this.nonConfirmedField;
            }
            set {
                this.nonConfirmedField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CardExpiryMonth {
            get {
                return this.cardExpiryMonthField;
            }
            set {
                this.cardExpiryMonthField = value;
            }
        }
        
        /// <remarks/>
        public string CardExpiryYear {
            get {
                return this.cardExpiryYearField;
            }
            set {
                this.cardExpiryYearField = value;
            }
        }
        
        /// <remarks/>
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        public string Pickup {
            get {
                return this.pickupField;
            }
            set {
                this.pickupField = value;
            }
        }
        
        /// <remarks/>
        public string DropOff {
            get {
                return this.dropOffField;
            }
            set {
                this.dropOffField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnPickup {
            get {
                return this.returnPickupField;
            }
            set {
                this.returnPickupField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnDropOff {
            get {
                return this.returnDropOffField;
            }
            set {
                this.returnDropOffField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class TrackedAircraft {
        
        private string aircraftTrackingIDField;
        
        private string aircraftNameField;
        
        private string aircraftRegistrationField;
        
        private string errorMessageField;
        
        /// <remarks/>
        public string AircraftTrackingID {
            get {
                return this.aircraftTrackingIDField;
            }
            set {
                this.aircraftTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        public string AircraftName {
            get {
                return this.aircraftNameField;
            }
            set {
                this.aircraftNameField = value;
            }
        }
        
        /// <remarks/>
        public string AircraftRegistration {
            get {
                return this.aircraftRegistrationField;
            }
            set {
                this.aircraftRegistrationField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class FlightTrackResult {
        
        private string destinationAirportField;
        
        private string destinationLatitudeField;
        
        private string destinationLongitudeField;
        
        private int passengerCountField;
        
        private string errorMessageField;
        
        /// <remarks/>
        public string DestinationAirport {
            get {
                return this.destinationAirportField;
            }
            set {
                this.destinationAirportField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationLatitude {
            get {
                return this.destinationLatitudeField;
            }
            set {
                this.destinationLatitudeField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationLongitude {
            get {
                return this.destinationLongitudeField;
            }
            set {
                this.destinationLongitudeField = value;
            }
        }
        
        /// <remarks/>
        public int PassengerCount {
            get {
                return this.passengerCountField;
            }
            set {
                this.passengerCountField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/DalraRoPublicService/")]
    public partial class FlightTrackRequest {
        
        private string aircraftTrackingIDField;
        
        private string flightTrackingIDField;
        
        private string startTimeUTCField;
        
        private string takeOffTimeUTCField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        /// <remarks/>
        public string AircraftTrackingID {
            get {
                return this.aircraftTrackingIDField;
            }
            set {
                this.aircraftTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        public string FlightTrackingID {
            get {
                return this.flightTrackingIDField;
            }
            set {
                this.flightTrackingIDField = value;
            }
        }
        
        /// <remarks/>
        public string StartTimeUTC {
            get {
                return this.startTimeUTCField;
            }
            set {
                this.startTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public string TakeOffTimeUTC {
            get {
                return this.takeOffTimeUTCField;
            }
            set {
                this.takeOffTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public string Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
    }
}
