namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using ICSharpCode.SharpZipLib;
    using ICSharpCode.SharpZipLib.Core;
    using ICSharpCode.SharpZipLib.Zip;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public void maintKnownLocationFuelProviderAsync(sKey pKey, int pFuelProviderId, int pLocationId, string pName, string pPhoneNumber, string pFaxNumber, string pFuelGrades, string pOperatingHours, string pPaymentMethods, float pAverageCost, string pComments) {
            this.maintKnownLocationFuelProviderAsync(pKey, pFuelProviderId, pLocationId, pName, pPhoneNumber, pFaxNumber, pFuelGrades, pOperatingHours, pPaymentMethods, pAverageCost, pComments, null);
        }
        
        public void maintKnownLocationFuelProviderAsync(sKey pKey, int pFuelProviderId, int pLocationId, string pName, string pPhoneNumber, string pFaxNumber, string pFuelGrades, string pOperatingHours, string pPaymentMethods, float pAverageCost, string pComments, object userState) {
            if ((this.maintKnownLocationFuelProviderOperationCompleted == null)) {
                this.maintKnownLocationFuelProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintKnownLocationFuelProviderOperationCompleted);
            }
            this.InvokeAsync("maintKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId,
                        pLocationId,
                        pName,
                        pPhoneNumber,
                        pFaxNumber,
                        pFuelGrades,
                        pOperatingHours,
                        pPaymentMethods,
                        pAverageCost,
                        pComments}, this.maintKnownLocationFuelProviderOperationCompleted, userState);
        }
        
        private void OnmaintKnownLocationFuelProviderOperationCompleted(object arg) {
            if ((this.maintKnownLocationFuelProviderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintKnownLocationFuelProviderCompleted(this, new maintKnownLocationFuelProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/eraseKnownLocationFuelProvider", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseKnownLocationFuelProvider(sKey pKey, int pFuelProviderId) {
            object[] results = this.Invoke("eraseKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BegineraseKnownLocationFuelProvider(sKey pKey, int pFuelProviderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId}, callback, asyncState);
        }
        
        public bool EnderaseKnownLocationFuelProvider(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void eraseKnownLocationFuelProviderAsync(sKey pKey, int pFuelProviderId) {
            this.eraseKnownLocationFuelProviderAsync(pKey, pFuelProviderId, null);
        }
        
        public void eraseKnownLocationFuelProviderAsync(sKey pKey, int pFuelProviderId, object userState) {
            if ((this.eraseKnownLocationFuelProviderOperationCompleted == null)) {
                this.eraseKnownLocationFuelProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseKnownLocationFuelProviderOperationCompleted);
            }
            this.InvokeAsync("eraseKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId}, this.eraseKnownLocationFuelProviderOperationCompleted, userState);
        }
        
        private void OneraseKnownLocationFuelProviderOperationCompleted(object arg) {
            if ((this.eraseKnownLocationFuelProviderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseKnownLocationFuelProviderCompleted(this, new eraseKnownLocationFuelProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClients", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClients(sKey pKey) {
            object[] results = this.Invoke("fetchClients", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchClients(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClients", new object[] {
                        pKey}, callback, asyncState);
        }
        
        public string EndfetchClients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchClientsAsync(sKey pKey) {
            this.fetchClientsAsync(pKey, null);
        }
        
        public void fetchClientsAsync(sKey pKey, object userState) {
            if ((this.fetchClientsOperationCompleted == null)) {
                this.fetchClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientsOperationCompleted);
            }
            this.InvokeAsync("fetchClients", new object[] {
                        pKey}, this.fetchClientsOperationCompleted, userState);
        }
        
        private void OnfetchClientsOperationCompleted(object arg) {
            if ((this.fetchClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientsCompleted(this, new fetchClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClientsNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientsNew(sKey pKey, int pSubscriptionId) {
            object[] results = this.Invoke("fetchClientsNew", new object[] {
                        pKey,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchClientsNew(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientsNew", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EndfetchClientsNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchClientsNewAsync(sKey pKey, int pSubscriptionId) {
            this.fetchClientsNewAsync(pKey, pSubscriptionId, null);
        }
        
        public void fetchClientsNewAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.fetchClientsNewOperationCompleted == null)) {
                this.fetchClientsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientsNewOperationCompleted);
            }
            this.InvokeAsync("fetchClientsNew", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchClientsNewOperationCompleted, userState);
        }
        
        private void OnfetchClientsNewOperationCompleted(object arg) {
            if ((this.fetchClientsNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientsNewCompleted(this, new fetchClientsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClient", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClient(sKey pKey, int pClientId) {
            object[] results = this.Invoke("fetchClient", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchClient(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClient", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        public string EndfetchClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchClientAsync(sKey pKey, int pClientId) {
            this.fetchClientAsync(pKey, pClientId, null);
        }
        
        public void fetchClientAsync(sKey pKey, int pClientId, object userState) {
            if ((this.fetchClientOperationCompleted == null)) {
                this.fetchClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientOperationCompleted);
            }
            this.InvokeAsync("fetchClient", new object[] {
                        pKey,
                        pClientId}, this.fetchClientOperationCompleted, userState);
        }
        
        private void OnfetchClientOperationCompleted(object arg) {
            if ((this.fetchClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientCompleted(this, new fetchClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClient", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintClient(sKey pKey, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd) {
            object[] results = this.Invoke("maintClient", new object[] {
                        pKey,
                        pClientId,
                        pName,
                        pJoinDate,
                        pObserver,
                        pLocation,
                        pPrimaryLogin,
                        pLicenseWarning,
                        pAirtimeWarning,
                        pTopupAirtime,
                        pTopupMonths,
                        pLogoURL,
                        pDalraRoId,
                        pDalraRoPwd});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginmaintClient(sKey pKey, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClient", new object[] {
                        pKey,
                        pClientId,
                        pName,
                        pJoinDate,
                        pObserver,
                        pLocation,
                        pPrimaryLogin,
                        pLicenseWarning,
                        pAirtimeWarning,
                        pTopupAirtime,
                        pTopupMonths,
                        pLogoURL,
                        pDalraRoId,
                        pDalraRoPwd}, callback, asyncState);
        }
        
        public int EndmaintClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void maintClientAsync(sKey pKey, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd) {
            this.maintClientAsync(pKey, pClientId, pName, pJoinDate, pObserver, pLocation, pPrimaryLogin, pLicenseWarning, pAirtimeWarning, pTopupAirtime, pTopupMonths, pLogoURL, pDalraRoId, pDalraRoPwd, null);
        }
        
        public void maintClientAsync(sKey pKey, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, object userState) {
            if ((this.maintClientOperationCompleted == null)) {
                this.maintClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientOperationCompleted);
            }
            this.InvokeAsync("maintClient", new object[] {
                        pKey,
                        pClientId,
                        pName,
                        pJoinDate,
                        pObserver,
                        pLocation,
                        pPrimaryLogin,
                        pLicenseWarning,
                        pAirtimeWarning,
                        pTopupAirtime,
                        pTopupMonths,
                        pLogoURL,
                        pDalraRoId,
                        pDalraRoPwd}, this.maintClientOperationCompleted, userState);
        }
        
        private void OnmaintClientOperationCompleted(object arg) {
            if ((this.maintClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintClientCompleted(this, new maintClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        public static string[] URLs
        {
            get
            {
                string[] urlList = new string[_urls.GetUpperBound(0) + 1];
                for (int i = 0; i <= _urls.GetUpperBound(0); i++)
                {
                    urlList[i] = (Config.UseSSL ? "https://" : "http://") + _urls[i] + "/ws/webservices.asmx";
                }
                return urlList;
            }
        }

        public object[] Invoke(string method, object[] prms)
        {
            Exception exceptionEncountered = null;
            System.Net.ServicePointManager.Expect100Continue = false;

            bool tryLogon = true;
            int tryCount = 0;
            while (tryLogon)
            {
                try
                {
                    tryCount += 1;
                    DateTime startedAt = DateTime.UtcNow;
                    cGeneralFunctions.WriteDebug(string.Format("Attempt to web call {0}", method));
                    object[] returnVal = base.Invoke(method, prms);
                    cGeneralFunctions.WriteDebug(string.Format("Successful web call {0}", method));
                    cGeneralFunctions.LostConnection = false;
                    cGeneralFunctions.RetryCount = 0;
                    TimeSpan tookToComplete = DateTime.UtcNow - startedAt;
                    if (tookToComplete.TotalSeconds > 1)
                    {
                        cGeneralFunctions.WriteDebug(string.Format("   Web call {0} had a response time of {1} milliseconds ", method, tookToComplete.TotalMilliseconds.ToString()));
                    }

                    if (returnVal != null && returnVal.Length > 0 && returnVal[0] is string)
                    {
                        Object[] ret = new Object[1];
                        ret[0] = Decompress(returnVal[0] as string);
                        return ret;
                    }
                    if (returnVal != null && returnVal.Length > 0 && returnVal[0] is byte[])
                    {
                        Object[] ret = new Object[1];
                        ret[0] = Decompress(returnVal[0] as byte[]);
                        return ret;
                    }
                    else
                    {
                        return returnVal;
                    }
                }
                catch (WebException e)
                {
                    if (Config.UseSSL && e.Message.IndexOf("SSL/TLS") > 0)
                    {
                        cGeneralFunctions.WriteDebugError(string.Format("Secure channel failure on web call to {0}", method));
                    }

                    cGeneralFunctions.WriteDebugError(string.Format("Failed web call to {0} ({1})", method, e.Message));
                    exceptionEncountered = new WebTimeoutException(new Exception(string.Format("A web call has failed {0} times", tryCount), e));
                    if (e.ToString().IndexOf("Unable to find") > -1 && e.ToString().IndexOf("in sessions collection which contains") > -1)
                    {
                        cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        continue;
                    }
                    else if (e.Message.IndexOf("The underlying connection was closed") > -1 || e.Message.IndexOf("The operation has timed out") > -1 || e.Message.IndexOf("Unable to connect to the remote server") > -1 || e.Message.IndexOf("Unable to read data from the transport connection") > -1)
                    {
                        if (tryCount < 2)
                        {
                            continue;
                        }
                    }

                    if (tryCount < 3)
                    {
                        cGeneralFunctions.WriteError(string.Format("Changing web service from {0}", URL));
                        ChangeService();
                        cGeneralFunctions.WriteError(string.Format("Changed web service to {0}", URL));
                        continue;
                    }
                    break;
                }
                catch (Exception e)
                {
                    cGeneralFunctions.WriteDebugError(string.Format("Failed web call to {0} ({1})", method, e.Message));
                    exceptionEncountered = new Exception(string.Format("Unable to invoke {0}", method), e);
                    break;
                }
            }
            throw new Exception("IndigoTrack is unable to connect to any webservice.\r\n" + (exceptionEncountered == null ? "Unknown exception" : exceptionEncountered.Message), exceptionEncountered);
        }

        public string Decompress(string cypher)
        {
            try
            {
                if (!cypher.StartsWith("ZIPCOMP"))
                {
                    return cypher;
                }
                MemoryStream instream = new MemoryStream(Convert.FromBase64String(cypher.Substring(7)));
                MemoryStream outstream;
                using (ZipInputStream zreader = new ZipInputStream(instream))
                {
                    outstream = new MemoryStream();
                    zreader.GetNextEntry();
                    byte[] buffer = new byte[4096];
                    StreamUtils.Copy(zreader, outstream, buffer);
                }
                return Encoding.ASCII.GetString(outstream.ToArray());
            }
            catch (Exception ex)
            {
                cGeneralFunctions.WriteDebugError("Failure to decompress string cypher - {0}", ex);
                throw new Exception("Error in ServiceProxy.Decompress", ex);
            }
        }

        public byte[] Decompress(byte[] cypher)
        {
            try
            {
                if (cypher.Length < 6 || cypher[0] != 0xff || cypher[1] != 0xfe || cypher[2] != 0xfd || cypher[3] != 0xfc || cypher[4] != 0xfb || cypher[5] != 0xfa)
                {
                    return cypher;
                }
                ZipInputStream zreader = new ZipInputStream(new MemoryStream(cypher, 6, cypher.Length - 6));
                MemoryStream outstr = new MemoryStream();
                while (zreader.GetNextEntry() != null)
                {
                    StreamUtils.Copy(zreader, outstr, new byte[4096]);
                }
                outstr.Flush();
                return outstr.ToArray();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.WriteDebugError("Failure to decompress byte cypher - " + ex.Message);
                throw new Exception("Error in ServiceProxy.Decompress byte", ex);
            }
        }

        public static void Reset()
        {
            _WS = null;
            cGeneralFunctions._prox = null;
        }

        public static ServiceProxy WS
        {
            get
            {
                try
                {
                    if (_WS == null)
                    {
                        cGeneralFunctions.WriteDebug("Creating Service.WS");
                        _WS = new ServiceProxy();
                        _WS.Timeout = 420000;
                        _WS.Proxy = cGeneralFunctions.ProxyObject;
                        _WS.ChangeService();
                        cGeneralFunctions.WriteDebug("Successfully created Service.WS.");
                        Console.WriteLine("Service Proxy using " + _WS.Url);
                    }
                    return _WS;
                }
                catch (Exception ex)
                {
                    cGeneralFunctions.WriteDebugError("Failure to create Services.WS - " + ex.ToString());
                    throw new Exception("Error in Services.WS: " + ex.ToString());
                }
            }
        }

        public static bool BetaServer
        {
            get
            {
                return false;
            }
        }

        static string[] _serverLocations = new string[] { "Brisbane, Australia", "London, UK" };
        public static string Location
        {
            get
            {
                return _serverLocations[m_CurrentService];
            }
        }

        static string[] _urls = "aus.rendara.com,uk.rendara.com".Split(',');
        public static string Website
        {
            get
            {
                string ret = URL;
                ret = ret.Substring(ret.IndexOf("//") + 2);

                if (ret.IndexOf(":") > -1)
                {
                    ret = ret.Substring(0, ret.IndexOf(":"));
                }
                else
                {
                    ret = ret.Substring(0, ret.IndexOf("/"));
                }

                return ret;
            }
        }

        public static string FullWebsite
        {
            get
            {
                return URL.Substring(0, URL.IndexOf(".com") + 4);
            }
        }

        public static string URL
        {
            get
            {
                return URLs[m_CurrentService];
            }
            set
            {
                _WS.Url = value;
            }
        }


        public void BalanceLoad(bool pReport)
        {
            lock (GetType())
            {
                List<string> ServerSort = new List<string>();
                List<int> WeightSort = new List<int>();
                List<string> ServerInfo = new List<string>();
                string ret = "ok";
                for (int i = 0; i <= URLs.GetUpperBound(0); i++)
                {
                    try
                    {
                        DateTime startedAt = DateTime.UtcNow;
                        int iRet = loadBalanceWeighting(ref ret);
                        string FullServerInfo = "[" + iRet;
                        TimeSpan tookToComplete = DateTime.UtcNow - startedAt;
                        iRet = iRet * Math.Abs(Convert.ToInt32(tookToComplete.TotalMilliseconds < 0 ? 1 : tookToComplete.TotalMilliseconds * 1.5));
                        FullServerInfo += " : " + tookToComplete.TotalMilliseconds * 1.5 + " : " + ret + "]";
                        WeightSort.Add(iRet);
                        ServerSort.Add(Website);
                        ServerInfo.Add(FullServerInfo);
                    }
                    catch (Exception ex)
                    {
                        cGeneralFunctions.WriteDebugError("Failure to get load balance for " + URLs[i] + "\r\n\r\n" + ex.ToString());
                    }
                    ChangeService();
                }

                int value = int.MaxValue;
                int Index = 0;

                for (int i = 0; i < WeightSort.Count; ++i)
                {
                    if (WeightSort[i] < value && WeightSort[i] > 0)
                    {
                        value = WeightSort[i];
                        Index = i;
                    }
                }

                if (ServerSort.Count == 0)
                {
                    return;
                }
                string blah = ServerSort[Index];
                while (Website != blah)
                {
                    ChangeService();
                }

            }

        }

        public static int m_CurrentService = 0;
        public void ChangeService()
        {
            lock (GetType())
            {
                m_CurrentService = (m_CurrentService + 1) % URLs.Length;
                this.Url = URLs[m_CurrentService];
            }
        }

        private static ServiceProxy _WS = null;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.rendara.com")]
    public class sKey {
        private System.Guid tokenField;
        
        private string logonField;
        
        private string userField;
        
        private string machineField;
        
        public System.Guid Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        public string Logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
        
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class setGeofenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal setGeofenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
