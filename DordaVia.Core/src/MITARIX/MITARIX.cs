namespace MITARIX
{
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System;
  using System.Web.Services.Protocols;
  using System.ComponentModel;
  using System.Web.Services;

  /// <remarks/>
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:flight-org:flight_ws")]
  public class flightlog_InpLogRow {
        
    private string regIDField;
      
    private System.Nullable<System.DateTime> dATEField;
      
    private System.Nullable<int> lognoField;
      
    private System.Nullable<int> flightNoField;
      
    private string routeField;
      
    private string blockoffField;
      
    private string blockonField;
      
    private string flightTimeField;
      
    private string takeoffField;
      
    private string landingField;
      
    private System.Nullable<int> nbrLandingsField;
      
    private string flTypField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string RegID {
      get {
        return this.regIDField;
      }
      set {
        this.regIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> DATE {
      get {
        return this.dATEField;
      }
      set {
        this.dATEField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> Logno {
      get {
        return this.lognoField;
      }
      set {
        this.lognoField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> FlightNo {
      get {
        return this.flightNoField;
      }
      set {
        this.flightNoField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Route {
      get {
        return this.routeField;
      }
      set {
        this.routeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Blockoff {
      get {
        return this.blockoffField;
      }
      set {
        this.blockoffField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Blockon {
      get {
        return this.blockonField;
      }
      set {
        this.blockonField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FlightTime {
      get {
        return this.flightTimeField;
      }
      set {
        this.flightTimeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Takeoff {
      get {
        return this.takeoffField;
      }
      set {
        this.takeoffField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Landing {
      get {
        return this.landingField;
      }
      set {
        this.landingField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<int> NbrLandings {
      get {
        return this.nbrLandingsField;
      }
      set {
        this.nbrLandingsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FlTyp {
      get {
        return this.flTypField;
      }
      set {
        this.flTypField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Web.Services.WebServiceBindingAttribute(Name="flight_wsObj", Namespace="urn:flight-org")]
  public class flight_wsService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    private System.Threading.SendOrPostCallback flightlogOperationCompleted;

    /// <remarks/>
    public flight_wsService() {
      this.Url = "http://203.0.113.19/wsa/wsa1";
    }

    /// <remarks/>
    public event flightlogCompletedEventHandler flightlogCompleted;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:flight-org:flight_ws", ResponseNamespace="urn:flight-org:flight_ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
    public string flightlog([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserN, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PsWd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TimeParm, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> StDat, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string StTim, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> EndDat, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string EndTim, [System.Xml.Serialization.XmlArrayItemAttribute("InpLogRow", IsNullable=false), System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] flightlog_InpLogRow[] InpLog) {
      object[] results = this.Invoke("flightlog", new object[] {
                    UserN,
                    PsWd,
                    TimeParm,
                    StDat,
                    StTim,
                    EndDat,
                    EndTim,
                    InpLog});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult Beginflightlog(string UserN, string PsWd, string TimeParm, System.Nullable<System.DateTime> StDat, string StTim, System.Nullable<System.DateTime> EndDat, string EndTim, flightlog_InpLogRow[] InpLog, System.AsyncCallback callback, object asyncState) {
      return this.BeginInvoke("flightlog", new object[] {
                    UserN,
                    PsWd,
                    TimeParm,
                    StDat,
                    StTim,
                    EndDat,
                    EndTim,
                    InpLog}, callback, asyncState);
    }
    
    /// <remarks/>
    public string Endflightlog(System.IAsyncResult asyncResult) {
      object[] results = this.EndInvoke(asyncResult);
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void flightlogAsync(string UserN, string PsWd, string TimeParm, System.Nullable<System.DateTime> StDat, string StTim, System.Nullable<System.DateTime> EndDat, string EndTim, flightlog_InpLogRow[] InpLog) {
      this.flightlogAsync(UserN, PsWd, TimeParm, StDat, StTim, EndDat, EndTim, InpLog, null);
    }
    
    /// <remarks/>
    public void flightlogAsync(string UserN, string PsWd, string TimeParm, System.Nullable<System.DateTime> StDat, string StTim, System.Nullable<System.DateTime> EndDat, string EndTim, flightlog_InpLogRow[] InpLog, object userState) {
      if ((this.flightlogOperationCompleted == null)) {
        this.flightlogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnflightlogOperationCompleted);
      }
      this.InvokeAsync("flightlog", new object[] {
                    UserN,
                    PsWd,
                    TimeParm,
                    StDat,
                    StTim,
                    EndDat,
                    EndTim,
                    InpLog}, this.flightlogOperationCompleted, userState);
    }
    
    private void OnflightlogOperationCompleted(object arg) {
      if ((this.flightlogCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        this.flightlogCompleted(this, new flightlogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
      base.CancelAsync(userState);
    }
  }
}
