/*
 * Synchronous SOAP client calls for a remote service. The calls cover connectivity and version
 * checks, a load-balance query, sending and queueing email, security functions and profiles,
 * country and channel lists, and a few direct lookups. The file also has two completion callbacks
 * for asynchronous calls. Each public method packs its arguments into an object array in signature
 * order and passes it, with the operation name, to the inherited Invoke. Invoke sends a
 * document/literal wrapped request and blocks until the reply arrives. The reply array holds the
 * return value first and any ref parameters after it. The methods share no state beyond the base
 * protocol's settings, such as Url, credentials and timeout.
 */
namespace DordaVia {
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction header and the request and response namespaces.
        /// Invoke finds this metadata by the method name given as its first argument, so that
        /// string must stay equal to the method's own name or the call fails before any request is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/testService", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string testService() {
            // With no parameters an empty array is sent. A SOAP fault surfaces as a SoapException
            // thrown by Invoke, not as a return value.
            object[] results = this.Invoke("testService", new object[0]);
            // A nil or absent result element comes back as null, and the cast passes null through
            // unchanged.
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/currentVersion", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string currentVersion() {
            object[] results = this.Invoke("currentVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/loadBalanceWeighting", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int loadBalanceWeighting(ref string pServerInfo) {
            // pServerInfo goes out in the request and is then overwritten with the value the
            // service sends back, so the caller's variable changes as well as receiving the
            // weighting.
            object[] results = this.Invoke("loadBalanceWeighting", new object[] {
                        pServerInfo});
            // The ref value sits at results[1] because the return value always occupies
            // results[0]. If the service faults, Invoke throws before this line and pServerInfo
            // keeps its old value.
            pServerInfo = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/SendEmail", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEmail(System.Guid pToken, string pFrom, string pRecipients, string pCC, string pBCC, string pSubject, string pBodyText, System.Web.Mail.MailPriority pPriority) {
            // The operation returns nothing, so the array from Invoke is discarded, but the call
            // still blocks until the service answers. The priority enum is serialized by its
            // member name.
            this.Invoke("SendEmail", new object[] {
                        pToken,
                        pFrom,
                        pRecipients,
                        pCC,
                        pBCC,
                        pSubject,
                        pBodyText,
                        pPriority});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/queueEmail", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void queueEmail(System.Guid pToken, int pUserId, string pType, string pEmail, string pCC, string[] pParameters) {
            // The array order must match the parameter list, from pToken first to pParameters
            // last. The Guid travels as its standard text form and the string array as a sequence
            // of elements.
            this.Invoke("queueEmail", new object[] {
                        pToken,
                        pUserId,
                        pType,
                        pEmail,
                        pCC,
                        pParameters});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/testLogon", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool testLogon(string pLogon) {
            // Only the logon text is sent. The unboxing cast throws if the reply carries no
            // boolean value.
            object[] results = this.Invoke("testLogon", new object[] {
                        pLogon});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directTroubleshoot", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directTroubleshoot(sKey pKey, int pAircraftId) {
            // pKey always comes first, ahead of the lookup id, matching the order of the
            // parameters in the signature.
            object[] results = this.Invoke("directTroubleshoot", new object[] {
                        pKey,
                        pAircraftId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchSecurityFunctions", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSecurityFunctions(sKey pKey) {
            object[] results = this.Invoke("fetchSecurityFunctions", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchSecurityProfiles", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSecurityProfiles(sKey pKey, int pClientId) {
            // The reply is one string, so any structure inside it must be parsed by the caller.
            // The proxy does no checking of its own.
            object[] results = this.Invoke("fetchSecurityProfiles", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchSecurityFunctionUsers", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSecurityFunctionUsers(sKey pKey, int pFunctionId) {
            // Each call is a fresh round trip with no caching, so repeated lookups for the same
            // function id each cost a request.
            object[] results = this.Invoke("fetchSecurityFunctionUsers", new object[] {
                        pKey,
                        pFunctionId});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintSecurityProfileNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintSecurityProfileNew(sKey pKey, int pProfileId, string pDescription, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, int pClientId) {
            // Ten values are sent in exact signature order. Swapping any two of the six int range
            // arguments here would send each value under the wrong element with no compile error,
            // since all of them are int.
            object[] results = this.Invoke("maintSecurityProfileNew", new object[] {
                        pKey,
                        pProfileId,
                        pDescription,
                        pSecurity1To30,
                        pSecurity31To60,
                        pSecurity61To90,
                        pSecurity91To120,
                        pSecurity121To150,
                        pSecurity151To180,
                        pClientId});
            // The id returned is whatever the service answers; the proxy applies no check to it.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchCountries", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchCountries(sKey pKey) {
            // Returns the service's text unchanged, null included.
            object[] results = this.Invoke("fetchCountries", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchDistributionChannels", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchDistributionChannels(sKey pKey) {
            object[] results = this.Invoke("fetchDistributionChannels", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directAircraftIridiumPackageSearch", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftIridiumPackageSearch(sKey pKey, string pTxnReference) {
            // The transaction reference is sent as text after pKey.
            object[] results = this.Invoke("directAircraftIridiumPackageSearch", new object[] {
                        pKey,
                        pTxnReference});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This callback has the shape InvokeAsync expects: arg is the InvokeCompletedEventArgs for
        /// the finished call. Its results, error, cancel flag and caller state are rewrapped in the
        /// typed event args so handlers get a typed result.
        /// </summary>
        private void OndirectClientFixedLicenseOperationCompleted(object arg) {
            // With no subscriber, the finished call's outcome, including any error, is dropped
            // silently.
            if ((this.directClientFixedLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directClientFixedLicenseCompleted(this, new directClientFixedLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern for the firmware file call. An error from the call travels inside the args
        /// rather than being thrown here.
        /// </summary>
        private void OnfetchFirmwareFileOperationCompleted(object arg) {
            if ((this.fetchFirmwareFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchFirmwareFileCompleted(this, new fetchFirmwareFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
