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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.booking-services.example/DalraRoPublicService/")]
    public partial class SiteInformation {
        
        private string errorMessageField;
        
        private string timezoneField;
        
        private string baseCurrencyField;
        
        private string[] paymentTypesField;
        
        /// <remarks/>
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        public string Timezone {
            get {
                return this.timezoneField;
            }
            set {
                this.timezoneField = value;
            }
        }
        
        /// <remarks/>
        public string BaseCurrency {
            get {
                return this.baseCurrencyField;
            }
            set {
                this.baseCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public string[] PaymentTypes {
            get {
                return this.paymentTypesField;
            }
            set {
                this.paymentTypesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.booking-services.example/DalraRoPublicService/")]
    public partial class FlightPax {
        
        private string messageField;
        
        private int flightIDField;
        
        private int paxIDField;
        
        private string registrationField;
        
        private string fromField;
        
        private string toField;
        
        private string flightDateField;
        
        private string generatedDateField;
        
        private string departDateTimeField;
        
        private string arrivalDateTimeField;
        
        private string departDateTimeAirportField;
        
        private string arrivalDateTimeAirportField;
        
        private string departAirportTimezoneField;
        
        private string arriveAirportTimeZoneField;
        
        private string freightDescriptionField;
        
        private int freightQuantityField;
        
        private decimal departAirportTimezoneUTCOffsetField;
        
        private decimal arriveAirportTimeZoneUTCOffsetField;
        
        private string bookNoField;
        
        private string titleField;
        
        private string firstNameField;
        
        private string surnameField;
        
        private string startLocField;
        
        private string endLocField;
        
        private string seatRowField;
        
        private string seatField;
        
        private string weightField;
        
        private string bagWeightField;
        
        private string typeField;
        
        private string fromLongField;
        
        private string fromLatField;
        
        private string toLongField;
        
        private string toLatField;
        
        private string flightNoField;
        
        private string nationalityField;
        
        private string timezoneField;
        
        private string timeZoneUTCOffsetField;
        
        private string pilotField;
        
        private string coPilotField;
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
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
        public int PaxID {
            get {
                return this.paxIDField;
            }
            set {
                this.paxIDField = value;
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
        public string DepartDateTime {
            get {
                return this.departDateTimeField;
            }
            set {
                this.departDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string DepartDateTimeAirport {
            get {
                return this.departDateTimeAirportField;
            }
            set {
                this.departDateTimeAirportField = value;
            }
        }
        
        /// <remarks/>
        public string ArrivalDateTimeAirport {
            get {
                return this.arrivalDateTimeAirportField;
            }
            set {
                this.arrivalDateTimeAirportField = value;
            }
        }
        
        /// <remarks/>
        public string DepartAirportTimezone {
            get {
                return this.departAirportTimezoneField;
            }
            set {
                this.departAirportTimezoneField = value;
            }
        }
        
        /// <remarks/>
        public string ArriveAirportTimeZone {
            get {
                return this.arriveAirportTimeZoneField;
            }
            set {
                this.arriveAirportTimeZoneField = value;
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
        public int FreightQuantity {
            get {
                return this.freightQuantityField;
            }
            set {
                this.freightQuantityField = value;
            }
        }
        
        /// <remarks/>
        public decimal DepartAirportTimezoneUTCOffset {
            get {
                return this.departAirportTimezoneUTCOffsetField;
            }
            set {
                this.departAirportTimezoneUTCOffsetField = value;
            }
        }
        
        /// <remarks/>
        public decimal ArriveAirportTimeZoneUTCOffset {
            get {
                return this.arriveAirportTimeZoneUTCOffsetField;
            }
            set {
                this.arriveAirportTimeZoneUTCOffsetField = value;
            }
        }
        
        /// <remarks/>
        public string BookNo {
            get {
                return this.bookNoField;
            }
            set {
                this.bookNoField = value;
            }
        }
        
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
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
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
        public string StartLoc {
            get {
                return this.startLocField;
            }
            set {
                this.startLocField = value;
            }
        }
        
        /// <remarks/>
        public string EndLoc {
            get {
                return this.endLocField;
            }
            set {
                this.endLocField = value;
            }
        }
        
        /// <remarks/>
        public string SeatRow {
            get {
                return this.seatRowField;
            }
            set {
                this.seatRowField = value;
            }
        }
        
        /// <remarks/>
        public string Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        public string Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public string BagWeight {
            get {
                return this.bagWeightField;
            }
            set {
                this.bagWeightField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string FromLong {
            get {
                return this.fromLongField;
            }
            set {
                this.fromLongField = value;
            }
        }
        
        /// <remarks/>
        public string FromLat {
            get {
                return this.fromLatField;
            }
            set {
                this.fromLatField = value;
            }
        }
        
        /// <remarks/>
        public string ToLong {
            get {
                return this.toLongField;
            }
            set {
                this.toLongField = value;
            }
        }
        
        /// <remarks/>
        public string ToLat {
            get {
                return this.toLatField;
            }
            set {
                this.toLatField = value;
            }
        }
        
        /// <remarks/>
        public string FlightNo {
            get {
                return this.flightNoField;
            }
            set {
                this.flightNoField = value;
            }
        }
        
        /// <remarks/>
        public string Nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        /// <remarks/>
        public string Timezone {
            get {
                return this.timezoneField;
            }
            set {
                this.timezoneField = value;
            }
        }
        
        /// <remarks/>
        public string TimeZoneUTCOffset {
            get {
                return this.timeZoneUTCOffsetField;
            }
            set {
                this.timeZoneUTCOffsetField = value;
            }
        }
        
        /// <remarks/>
        public string Pilot {
            get {
                return this.pilotField;
            }
            set {
                this.pilotField = value;
            }
        }
        
        /// <remarks/>
        public string CoPilot {
            get {
                return this.coPilotField;
            }
            set {
                this.coPilotField = value;
            }
        }
    }
}
