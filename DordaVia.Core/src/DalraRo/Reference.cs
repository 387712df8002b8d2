namespace DalraRo {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public class FareEngine {
        
        private FlightInfo[] outgoingFlightsField;
        
        private FlightInfo[] returnFlightsField;
        
        private string noFlightReasonField;
        
        private PackageFareInfo packageFareField;
        
        private bool hasFlightsField;
        
        public FlightInfo[] OutgoingFlights {
            get {
                return this.outgoingFlightsField;
            }
            set {
                this.outgoingFlightsField = value;
            }
        }
        
        public FlightInfo[] ReturnFlights {
            get {
                return this.returnFlightsField;
            }
            set {
                this.returnFlightsField = value;
            }
        }
        
        public string NoFlightReason {
            get {
                return this.noFlightReasonField;
            }
            set {
                this.noFlightReasonField = value;
            }
        }

        public PackageFareInfo PackageFare {
            get {
                return this.packageFareField;
            }
            set {
                this.packageFareField = value;
            }
        }
        
        public bool HasFlights {
            get {
                return this.hasFlightsField;
            }
            set {
                this.hasFlightsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public class FlightInfo {
        
        private int legField;
        
        private RouteEngineRoute routeField;
        
        private ThroughFareInfo throughFaresField;
        
        private EarlyBirdInfo earlyBird1Field;
        
        private EarlyBirdInfo earlyBird2Field;
        
        private SpecialFareInfo specialFareField;
        
        private System.Data.DataTable giftVoucherTableField;
        
        private Passenger[] passengerListField;
        
        private string flightNumberStringField;
        
        private decimal totalTaxes_Earlybird1Field;
        
        private decimal totalSurcharges_Earlybird1Field;
        
        private decimal totalTaxes_Earlybird2Field;
        
        private decimal totalSurcharges_Earlybird2Field;
        
        private decimal totalTaxes_StandardField;
        
        private decimal totalSurcharges_StandardField;
        
        private decimal totalTaxes_SpecialField;
        
        private decimal totalSurcharges_SpecialField;
        
        private System.DateTime departTimeInlcZoneOffsetField;
        
        private System.DateTime arriveTimeInlcZoneOffsetField;
        
        private string freightDescriptionField;
        
        private System.DateTime checkInTimeInlcZoneOffsetField;
        
        private System.DateTime checkInTimeField;
        
        private int zoneOffsetDepartField;
        
        private int zoneOffsetArriveField;
        
        private bool zonedFlightAnyField;
        
        private bool zonedFlightAllField;
        
        private bool floatTypeAnyField;
        
        private bool chargeDoubleFirstPaxField;
        
        private bool hasEmptyFlightsField;
        
        private bool inactiveOnlyField;
        
        private string inactiveOnlyReasonField;
        
        private bool noDiscountField;
        
        private bool noPickupsField;
        
        private bool noDropOffsField;
        
        private string travelIDsField;
        
        private decimal standardAdultFareField;
        
        private decimal standardChildFareField;
        
        private int passengersField;
        
        private int adultsField;
        
        private int childrenField;
        
        private string toField;
        
        private string fromField;
        
        private System.DateTime departTimeField;
        
        private System.DateTime arrivalTimeField;
        private bool multiSectorField;

        private decimal weightAvailableField;

        private decimal weightMaxAllowedField;


        public int Leg {
            get {
                return this.legField;
            }
            set {
                this.legField = value;
            }
        }
        
        public RouteEngineRoute Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
            }
        }
        
        public ThroughFareInfo ThroughFares {
            get {
                return this.throughFaresField;
            }
            set {
                this.throughFaresField = value;
            }
        }
        
        public EarlyBirdInfo EarlyBird1 {
            get {
                return this.earlyBird1Field;
            }
            set {
                this.earlyBird1Field = value;
            }
        }
        
        public EarlyBirdInfo EarlyBird2 {
            get {
                return this.earlyBird2Field;
            }
            set {
                this.earlyBird2Field = value;
            }
        }
        
        public SpecialFareInfo SpecialFare {
            get {
                return this.specialFareField;
            }
            set {
                this.specialFareField = value;
            }
        }
        
        public System.Data.DataTable GiftVoucherTable {
            get {
                return this.giftVoucherTableField;
            }
            set {
                this.giftVoucherTableField = value;
            }
        }
        
        public Passenger[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }
        
        public string FlightNumberString {
            get {
                return this.flightNumberStringField;
            }
            set {
                this.flightNumberStringField = value;
            }
        }
        
        public decimal TotalTaxes_Earlybird1 {
            get {
                return this.totalTaxes_Earlybird1Field;
            }
            set {
                this.totalTaxes_Earlybird1Field = value;
            }
        }
        
        public decimal TotalSurcharges_Earlybird1 {
            get {
                return this.totalSurcharges_Earlybird1Field;
            }
            set {
                this.totalSurcharges_Earlybird1Field = value;
            }
        }
        
        public decimal TotalTaxes_Earlybird2 {
            get {
                return this.totalTaxes_Earlybird2Field;
            }
            set {
                this.totalTaxes_Earlybird2Field = value;
            }
        }
        
        public decimal TotalSurcharges_Earlybird2 {
            get {
                return this.totalSurcharges_Earlybird2Field;
            }
            set {
                this.totalSurcharges_Earlybird2Field = value;
            }
        }
        
        public decimal TotalTaxes_Standard {
            get {
                return this.totalTaxes_StandardField;
            }
            set {
                this.totalTaxes_StandardField = value;
            }
        }
        
        public decimal TotalSurcharges_Standard {
            get {
                return this.totalSurcharges_StandardField;
            }
            set {
                this.totalSurcharges_StandardField = value;
            }
        }
        
        public decimal TotalTaxes_Special {
            get {
                return this.totalTaxes_SpecialField;
            }
            set {
                this.totalTaxes_SpecialField = value;
            }
        }
        
        public decimal TotalSurcharges_Special {
            get {
                return this.totalSurcharges_SpecialField;
            }
            set {
                this.totalSurcharges_SpecialField = value;
            }
        }
        
        public System.DateTime DepartTimeInlcZoneOffset {
            get {
                return this.departTimeInlcZoneOffsetField;
            }
            set {
                this.departTimeInlcZoneOffsetField = value;
            }
        }
        
        public System.DateTime ArriveTimeInlcZoneOffset {
            get {
                return this.arriveTimeInlcZoneOffsetField;
            }
            set {
                this.arriveTimeInlcZoneOffsetField = value;
            }
        }
        
        public string FreightDescription {
            get {
                return this.freightDescriptionField;
            }
            set {
                this.freightDescriptionField = value;
            }
        }
        
        public System.DateTime CheckInTimeInlcZoneOffset {
            get {
                return this.checkInTimeInlcZoneOffsetField;
            }
            set {
                this.checkInTimeInlcZoneOffsetField = value;
            }
        }
        
        public System.DateTime CheckInTime {
            get {
                return this.checkInTimeField;
            }
            set {
                this.checkInTimeField = value;
            }
        }
        
        public int ZoneOffsetDepart {
            get {
                return this.zoneOffsetDepartField;
            }
            set {
                this.zoneOffsetDepartField = value;
            }
        }
        
        public int ZoneOffsetArrive {
            get {
                return this.zoneOffsetArriveField;
            }
            set {
                this.zoneOffsetArriveField = value;
            }
        }
        
        public bool ZonedFlightAny {
            get {
                return this.zonedFlightAnyField;
            }
            set {
                this.zonedFlightAnyField = value;
            }
        }
        
        public bool ZonedFlightAll {
            get {
                return this.zonedFlightAllField;
            }
            set {
                this.zonedFlightAllField = value;
            }
        }
        
        public bool FloatTypeAny {
            get {
                return this.floatTypeAnyField;
            }
            set {
                this.floatTypeAnyField = value;
            }
        }
        
        public bool ChargeDoubleFirstPax {
            get {
                return this.chargeDoubleFirstPaxField;
            }
            set {
                this.chargeDoubleFirstPaxField = value;
            }
        }
        
        public bool HasEmptyFlights {
            get {
                return this.hasEmptyFlightsField;
            }
            set {
                this.hasEmptyFlightsField = value;
            }
        }
        
        public bool InactiveOnly {
            get {
                return this.inactiveOnlyField;
            }
            set {
                this.inactiveOnlyField = value;
            }
        }
        
        public string InactiveOnlyReason {
            get {
                return this.inactiveOnlyReasonField;
            }
            set {
                this.inactiveOnlyReasonField = value;
            }
        }
        
        public bool NoDiscount {
            get {
                return this.noDiscountField;
            }
            set {
                this.noDiscountField = value;
            }
        }
        
        public bool NoPickups {
            get {
                return this.noPickupsField;
            }
            set {
                this.noPickupsField = value;
            }
        }
        
        public bool NoDropOffs {
            get {
                return this.noDropOffsField;
            }
            set {
                this.noDropOffsField = value;
            }
        }
        
        public string TravelIDs {
            get {
                return this.travelIDsField;
            }
            set {
                this.travelIDsField = value;
            }
        }
        
        public decimal StandardAdultFare {
            get {
                return this.standardAdultFareField;
            }
            set {
                this.standardAdultFareField = value;
            }
        }
        
        public decimal StandardChildFare {
            get {
                return this.standardChildFareField;
            }
            set {
                this.standardChildFareField = value;
            }
        }
        
        public int Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        public int Adults {
            get {
                return this.adultsField;
            }
            set {
                this.adultsField = value;
            }
        }
        
        public int Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        public System.DateTime DepartTime {
            get {
                return this.departTimeField;
            }
            set {
                this.departTimeField = value;
            }
        }
        
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        public bool MultiSector {
            get {
                return this.multiSectorField;
            }
            set {
                this.multiSectorField = value;
            }
        }
        
        public decimal WeightAvailable {
            get {
                return this.weightAvailableField;
            }
            set {
                this.weightAvailableField = value;
            }
        }
        
        public decimal WeightMaxAllowed {
            get {
                return this.weightMaxAllowedField;
            }
            set {
                this.weightMaxAllowedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public class RouteEngineRoute {
        
        private RouteEngineSector[] sectorsField;
        
        private System.DateTime departTimeField;
        
        private System.DateTime arrivalTimeField;
        
        private int flightDurationField;
        
        private string travelIDsField;
        
        private string sectorSummaryField;
        
        private decimal standardPricePerAdultField;
        
        private decimal standardPricePerChildField;
        
        public RouteEngineSector[] Sectors {
            get {
                return this.sectorsField;
            }
            set {
                this.sectorsField = value;
            }
        }
        
        public System.DateTime DepartTime {
            get {
                return this.departTimeField;
            }
            set {
                this.departTimeField = value;
            }
        }
        
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        public int FlightDuration {
            get {
                return this.flightDurationField;
            }
            set {
                this.flightDurationField = value;
            }
        }
        
        public string TravelIDs {
            get {
                return this.travelIDsField;
            }
            set {
                this.travelIDsField = value;
            }
        }
        
        public string SectorSummary {
            get {
                return this.sectorSummaryField;
            }
            set {
                this.sectorSummaryField = value;
            }
        }
        
        public decimal StandardPricePerAdult {
            get {
                return this.standardPricePerAdultField;
            }
            set {
                this.standardPricePerAdultField = value;
            }
        }
        
        public decimal StandardPricePerChild {
            get {
                return this.standardPricePerChildField;
            }
            set {
                this.standardPricePerChildField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public class RouteEngineSector {
        
        private FlightSector infoField;
        
        private int travelIDField;
        
        private string fromField;
        
        private string toField;
        
        private System.DateTime departTimeField;
        
        private System.DateTime arrivalTimeField;
        
        private int sectorNumberField;
        
        private string routeNameField;
        
        private string flightNumberField;
        
        private string inactiveOnlyReasonField;
        
        private string sectorStringField;
        
        public FlightSector Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public int TravelID {
            get {
                return this.travelIDField;
            }
            set {
                this.travelIDField = value;
            }
        }
        
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public System.DateTime DepartTime {
            get {
                return this.departTimeField;
            }
            set {
                this.departTimeField = value;
            }
        }
        
        public System.DateTime ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        public int SectorNumber {
            get {
                return this.sectorNumberField;
            }
            set {
                this.sectorNumberField = value;
            }
        }
        
        public string RouteName {
            get {
                return this.routeNameField;
            }
            set {
                this.routeNameField = value;
            }
        }
        
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        public string InactiveOnlyReason {
            get {
                return this.inactiveOnlyReasonField;
            }
            set {
                this.inactiveOnlyReasonField = value;
            }
        }
        
        public string SectorString {
            get {
                return this.sectorStringField;
            }
            set {
                this.sectorStringField = value;
            }
        }
    }

}
