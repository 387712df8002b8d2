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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/FaresEngineService/")]
    public partial class SearchInfo {
        
        private bool publicSiteField;
        
        private string databaseField;
        
        private string fromField;
        
        private string toField;
        
        private string rFromField;
        
        private string rToField;
        
        private int adultsField;
        
        private int childrenField;
        
        private int rAdultsField;
        
        private int rChildrenField;
        
        private int infantsField;
        
        private int rInfantsField;
        
        private System.DateTime dateField;
        
        private System.DateTime returnDateField;
        
        private bool freightOnlyField;
        
        private bool backpackerField;
        
        private int agentIDField;
        
        private bool noMultiSectorField;
        
        private int packageIDField;
        
        private bool package_IgnoreSeatLimitsField;
        
        private bool package_IgnoreAllRulesField;
        
        private bool package_IgnoreFlightNumberRestrictionsField;
        
        private string giftVoucherNumberField;
        
        private int multiSector_AllowSameAirportTwiceField;
        
        private bool multiSector_IgnoreDurationSettingsField;
        
        private string excludeBookingNumberInSeatCountField;
        
        private string fixingBookingField;
        
        private string[] fixingBookingRoutesField;
        
        private bool ignoreBlockedRoutesField;
        
        private bool includeFreightCountersField;
        
        private System.DateTime dateBookedField;
        
        private string specialCouponCodeField;
        
        private bool returnLocationDifferentField;
        
        private int outgoingPaxField;
        
        private int returnPaxField;
        
        private string outgoingDayField;
        
        private string returnDayField;
        
        /// <remarks/>
        public bool PublicSite {
            get {
                return this.publicSiteField;
            }
            set {
                this.publicSiteField = value;
            }
        }
        
        /// <remarks/>
        public string Database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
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
        public string RFrom {
            get {
                return this.rFromField;
            }
            set {
                this.rFromField = value;
            }
        }
        
        /// <remarks/>
        public string RTo {
            get {
                return this.rToField;
            }
            set {
                this.rToField = value;
            }
        }
        
        /// <remarks/>
        public int Adults {
            get {
                return this.adultsField;
            }
            set {
                this.adultsField = value;
            }
        }
        
        /// <remarks/>
        public int Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        /// <remarks/>
        public int RAdults {
            get {
                return this.rAdultsField;
            }
            set {
                this.rAdultsField = value;
            }
        }
        
        /// <remarks/>
        public int RChildren {
            get {
                return this.rChildrenField;
            }
            set {
                this.rChildrenField = value;
            }
        }
        
        /// <remarks/>
        public int Infants {
            get {
                return this.infantsField;
            }
            set {
                this.infantsField = value;
            }
        }
        
        /// <remarks/>
        public int RInfants {
            get {
                return this.rInfantsField;
            }
            set {
                this.rInfantsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        /// <remarks/>
        public bool FreightOnly {
            get {
                return this.freightOnlyField;
            }
            set {
                this.freightOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool Backpacker {
            get {
                return this.backpackerField;
            }
            set {
                this.backpackerField = value;
            }
        }
        
        /// <remarks/>
        public int AgentID {
            get {
                return this.agentIDField;
            }
            set {
                this.agentIDField = value;
            }
        }
        
        /// <remarks/>
        public bool NoMultiSector {
            get {
                return this.noMultiSectorField;
            }
            set {
                this.noMultiSectorField = value;
            }
        }
        
        /// <remarks/>
        public int PackageID {
            get {
                return this.packageIDField;
            }
            set {
                this.packageIDField = value;
            }
        }
        
        /// <remarks/>
        public bool Package_IgnoreSeatLimits {
            get {
                return this.package_IgnoreSeatLimitsField;
            }
            set {
                this.package_IgnoreSeatLimitsField = value;
            }
        }
        
        /// <remarks/>
        public bool Package_IgnoreAllRules {
            get {
                return this.package_IgnoreAllRulesField;
            }
            set {
                this.package_IgnoreAllRulesField = value;
            }
        }
        
        /// <remarks/>
        public bool Package_IgnoreFlightNumberRestrictions {
            get {
                return this.package_IgnoreFlightNumberRestrictionsField;
            }
            set {
                this.package_IgnoreFlightNumberRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        public string GiftVoucherNumber {
            get {
                return this.giftVoucherNumberField;
            }
            set {
                this.giftVoucherNumberField = value;
            }
        }
        
        /// <remarks/>
        public int MultiSector_AllowSameAirportTwice {
            get {
                return this.multiSector_AllowSameAirportTwiceField;
            }
            set {
                this.multiSector_AllowSameAirportTwiceField = value;
            }
        }
        
        /// <remarks/>
        public bool MultiSector_IgnoreDurationSettings {
            get {
                return this.multiSector_IgnoreDurationSettingsField;
            }
            set {
                this.multiSector_IgnoreDurationSettingsField = value;
            }
        }
        
        /// <remarks/>
        public string ExcludeBookingNumberInSeatCount {
            get {
                return this.excludeBookingNumberInSeatCountField;
            }
            set {
                this.excludeBookingNumberInSeatCountField = value;
            }
        }
        
        /// <remarks/>
        public string FixingBooking {
            get {
                return this.fixingBookingField;
            }
            set {
                this.fixingBookingField = value;
            }
        }
        
        /// <remarks/>
        public string[] FixingBookingRoutes {
            get {
                return this.fixingBookingRoutesField;
            }
            set {
                this.fixingBookingRoutesField = value;
            }
        }
        
        /// <remarks/>
        public bool IgnoreBlockedRoutes {
            get {
                return this.ignoreBlockedRoutesField;
            }
            set {
                this.ignoreBlockedRoutesField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeFreightCounters {
            get {
                return this.includeFreightCountersField;
            }
            set {
                this.includeFreightCountersField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateBooked {
            get {
                return this.dateBookedField;
            }
            set {
                this.dateBookedField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialCouponCode {
            get {
                return this.specialCouponCodeField;
            }
            set {
                this.specialCouponCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool ReturnLocationDifferent {
            get {
                return this.returnLocationDifferentField;
            }
            set {
                this.returnLocationDifferentField = value;
            }
        }
        
        /// <remarks/>
        public int OutgoingPax {
            get {
                return this.outgoingPaxField;
            }
            set {
                this.outgoingPaxField = value;
            }
        }
        
        /// <remarks/>
        public int ReturnPax {
            get {
                return this.returnPaxField;
            }
            set {
                this.returnPaxField = value;
            }
        }
        
        /// <remarks/>
        public string OutgoingDay {
            get {
                return this.outgoingDayField;
            }
            set {
                this.outgoingDayField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnDay {
            get {
                return this.returnDayField;
            }
            set {
                this.returnDayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/FaresEngineService/")]
    public partial class PackageFareInfo {
        
        private string newCurrencyField;
        
        private bool usingAgentFaresField;
        
        private string newCommissionField;
        
        private decimal additionalAdultPriceEachPerLegField;
        
        private decimal additionalChildPriceEachPerLegField;
        
        private decimal fixedPriceTotalField;
        
        private decimal fixedPricePerLegField;
        
        private int minimumAdultsField;
        
        private int minimumChildrenField;
        
        private int excessAdultsField;
        
        private int excessKidsField;
        
        private int excessAdultsRField;
        
        private int excessKidsRField;
        
        private decimal totalPrice_OutgoingField;
        
        private decimal totalPrice_ReturnField;
        
        /// <remarks/>
        public string NewCurrency {
            get {
                return this.newCurrencyField;
            }
            set {
                this.newCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public bool UsingAgentFares {
            get {
                return this.usingAgentFaresField;
            }
            set {
                this.usingAgentFaresField = value;
            }
        }
        
        /// <remarks/>
        public string NewCommission {
            get {
                return this.newCommissionField;
            }
            set {
                this.newCommissionField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdditionalAdultPriceEachPerLeg {
            get {
                return this.additionalAdultPriceEachPerLegField;
            }
            set {
                this.additionalAdultPriceEachPerLegField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdditionalChildPriceEachPerLeg {
            get {
                return this.additionalChildPriceEachPerLegField;
            }
            set {
                this.additionalChildPriceEachPerLegField = value;
            }
        }
        
        /// <remarks/>
        public decimal FixedPriceTotal {
            get {
                return this.fixedPriceTotalField;
            }
            set {
                this.fixedPriceTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal FixedPricePerLeg {
            get {
                return this.fixedPricePerLegField;
            }
            set {
                this.fixedPricePerLegField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumAdults {
            get {
                return this.minimumAdultsField;
            }
            set {
                this.minimumAdultsField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumChildren {
            get {
                return this.minimumChildrenField;
            }
            set {
                this.minimumChildrenField = value;
            }
        }
        
        /// <remarks/>
        public int ExcessAdults {
            get {
                return this.excessAdultsField;
            }
            set {
                this.excessAdultsField = value;
            }
        }
        
        /// <remarks/>
        public int ExcessKids {
            get {
                return this.excessKidsField;
            }
            set {
                this.excessKidsField = value;
            }
        }
        
        /// <remarks/>
        public int ExcessAdultsR {
            get {
                return this.excessAdultsRField;
            }
            set {
                this.excessAdultsRField = value;
            }
        }
        
        /// <remarks/>
        public int ExcessKidsR {
            get {
                return this.excessKidsRField;
            }
            set {
                this.excessKidsRField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalPrice_Outgoing {
            get {
                return this.totalPrice_OutgoingField;
            }
            set {
                this.totalPrice_OutgoingField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalPrice_Return {
            get {
                return this.totalPrice_ReturnField;
            }
            set {
                this.totalPrice_ReturnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/FaresEngineService/")]
    public partial class Passenger {
        
        private int identifierField;
        
        private bool childField;
        
        private bool hasInfantField;
        
        private decimal totalTaxes_Earlybird1Field;
        
        private decimal totalTaxes_Earlybird2Field;
        
        private decimal totalTaxes_StandardField;
        
        private decimal totalTaxes_SpecialField;
        
        private decimal totalSurcharges_Earlybird1Field;
        
        private decimal totalSurcharges_Earlybird2Field;
        
        private decimal totalSurcharges_StandardField;
        
        private decimal totalSurcharges_SpecialField;
        
        /// <remarks/>
        public int Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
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
        
        /// <remarks/>
        public bool HasInfant {
            get {
                return this.hasInfantField;
            }
            set {
                this.hasInfantField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalTaxes_Earlybird1 {
            get {
                return this.totalTaxes_Earlybird1Field;
            }
            set {
                this.totalTaxes_Earlybird1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalTaxes_Earlybird2 {
            get {
                return this.totalTaxes_Earlybird2Field;
            }
            set {
                this.totalTaxes_Earlybird2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalTaxes_Standard {
            get {
                return this.totalTaxes_StandardField;
            }
            set {
                this.totalTaxes_StandardField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalTaxes_Special {
            get {
                return this.totalTaxes_SpecialField;
            }
            set {
                this.totalTaxes_SpecialField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalSurcharges_Earlybird1 {
            get {
                return this.totalSurcharges_Earlybird1Field;
            }
            set {
                this.totalSurcharges_Earlybird1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalSurcharges_Earlybird2 {
            get {
                return this.totalSurcharges_Earlybird2Field;
            }
            set {
                this.totalSurcharges_Earlybird2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalSurcharges_Standard {
            get {
                return this.totalSurcharges_StandardField;
            }
            set {
                this.totalSurcharges_StandardField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalSurcharges_Special {
            get {
                return this.totalSurcharges_SpecialField;
            }
            set {
                this.totalSurcharges_SpecialField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.fares-vendor.example/FaresEngineService/")]
    public partial class SpecialFareInfo {
        
        private int idField;
        
        private bool allowedField;
        
        private string explanationField;
        
        private decimal adultField;
        
        private decimal childField;
        
        private decimal totalPriceField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public bool Allowed {
            get {
                return this.allowedField;
            }
            set {
                this.allowedField = value;
            }
        }
        
        /// <remarks/>
        public string Explanation {
            get {
                return this.explanationField;
            }
            set {
                this.explanationField = value;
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
        
        /// <remarks/>
        public decimal TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
    }
}
