/*
 * Exposes a remote SOAP service's location, client, billing, aircraft-type and aircraft operations
 * as typed C# calls on top of SoapHttpClientProtocol, so callers never build XML by hand. Most
 * operations come in three forms: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and an event-based form through InvokeAsync that lazily caches a
 * SendOrPostCallback, which routes completion to an On…Completed handler that raises the
 * operation's typed event. Every form passes the name of the attributed blocking method plus an
 * object array whose order must match that method's parameters. Begin must be paired with End on
 * the same IAsyncResult. setAircraft has only its blocking form here.
 */
using System;

namespace DordaVia
{
#region Web Services
public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol
{
    /// <summary>
    /// Completion handler for the setKnownLocation operation. It converts the base class's generic
    /// completion data into the operation's typed event arguments and raises
    /// setKnownLocationCompleted; if nobody has subscribed, the outcome, including any error, is
    /// not reported anywhere.
    /// </summary>
    private void OnsetKnownLocationOperationCompleted(object arg)
    {
        // Testing the event first means a call started with no subscribers finishes quietly
        // instead of throwing NullReferenceException inside the callback.
        if ((this.setKnownLocationCompleted != null))
        {
            // InvokeAsync hands this callback an InvokeCompletedEventArgs carrying Results, Error,
            // Cancelled and the caller's UserState, which is why the cast holds.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // All four values are passed on unchanged, so a subscriber must check Error and
            // Cancelled before relying on the returned data.
            this.setKnownLocationCompleted(this, new setKnownLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// The first string is sent as the SOAPAction header. Literal use with Wrapped style makes the
    /// request body a single element named after the method in the given namespace, with one child
    /// element per parameter in declaration order.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/setKnownLocationNew", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int setKnownLocationNew(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted)
    {
        // Invoke finds the SOAP metadata through the method name string, so that string must match
        // this method's name. The array is matched to the parameters by position: swapping
        // pLatitude and pLongitude still compiles because both are float, but it would send a
        // latitude of 12.5 as the longitude. Faults and transport failures surface here as
        // exceptions.
        object[] results = this.Invoke("setKnownLocationNew", new object[] {
                    pToken,
                    pLocationId,
                    pLatitude,
                    pLongitude,
                    pDescription,
                    pICAOCode,
                    pIATACode,
                    pAltitude,
                    pCity,
                    pProvince,
                    pCountry,
                    pComments,
                    pLocationType,
                    pPrivateLocation,
                    pTimezone,
                    pDeleted});
        // The reply array holds the return value at index 0 and would hold out or ref values after
        // it; this operation has none. The value is already deserialized as int, so the cast only
        // unboxes it.
        return ((int)(results[0]));
    }

    /// <summary>
    /// Starts the same request without blocking. The returned IAsyncResult must later be handed to
    /// EndsetKnownLocationNew, callback runs when the call finishes, and asyncState comes back as
    /// the result's AsyncState.
    /// </summary>
    public System.IAsyncResult BeginsetKnownLocationNew(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, System.AsyncCallback callback, object asyncState)
    {
        // The blocking method's name is passed, not this method's name, because the base class
        // reads the SOAP attribute from the method with that name.
        return this.BeginInvoke("setKnownLocationNew", new object[] {
                    pToken,
                    pLocationId,
                    pLatitude,
                    pLongitude,
                    pDescription,
                    pICAOCode,
                    pIATACode,
                    pAltitude,
                    pCity,
                    pProvince,
                    pCountry,
                    pComments,
                    pLocationType,
                    pPrivateLocation,
                    pTimezone,
                    pDeleted}, callback, asyncState);
    }

    /// <summary>
    /// Waits for the request begun by BeginsetKnownLocationNew if it has not finished yet, then
    /// rethrows any fault or transport error raised while it ran.
    /// </summary>
    public int EndsetKnownLocationNew(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        // The reply layout is the same as in the blocking call: the int return value sits at index
        // 0.
        return ((int)(results[0]));
    }

    /// <summary>
    /// Uses a null user state. A completion handler then cannot tell several concurrent calls of
    /// this operation apart.
    /// </summary>
    public void setKnownLocationNewAsync(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted)
    {
        this.setKnownLocationNewAsync(pToken, pLocationId, pLatitude, pLongitude, pDescription, pICAOCode, pIATACode, pAltitude, pCity, pProvince, pCountry, pComments, pLocationType, pPrivateLocation, pTimezone, pDeleted, null);
    }

    /// <summary>
    /// The event-based form. A non-null userState that is still in use by another pending call on
    /// this proxy is rejected by the base class, so use a distinct object per concurrent call.
    /// </summary>
    public void setKnownLocationNewAsync(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, object userState)
    {
        // The delegate is built on first use and cached in the field, so later calls reuse it
        // instead of allocating a new callback.
        if ((this.setKnownLocationNewOperationCompleted == null))
        {
            // Binding to OnsetKnownLocationNewOperationCompleted is what routes the finished call
            // to the setKnownLocationNewCompleted event.
            this.setKnownLocationNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetKnownLocationNewOperationCompleted);
        }
        // Returns immediately. Completion is posted through the synchronization context captured
        // at this call, so in a UI application the event is raised on the thread that started the
        // call.
        this.InvokeAsync("setKnownLocationNew", new object[] {
                    pToken,
                    pLocationId,
                    pLatitude,
                    pLongitude,
                    pDescription,
                    pICAOCode,
                    pIATACode,
                    pAltitude,
                    pCity,
                    pProvince,
                    pCountry,
                    pComments,
                    pLocationType,
                    pPrivateLocation,
                    pTimezone,
                    pDeleted}, this.setKnownLocationNewOperationCompleted, userState);
    }

    /// <summary>
    /// Turns the completion of setKnownLocationNew into a setKnownLocationNewCompleted event;
    /// without a subscriber the result is discarded.
    /// </summary>
    private void OnsetKnownLocationNewOperationCompleted(object arg)
    {
        // Guards against raising an event with no subscribers.
        if ((this.setKnownLocationNewCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A failed or cancelled call still raises the event, with Error or Cancelled set
            // instead of usable results.
            this.setKnownLocationNewCompleted(this, new setKnownLocationNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Sends only the token. The reply is a single string whose format the service defines, so
    /// callers parse it themselves.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getClients", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getClients(System.Guid pToken)
    {
        // The one-element array matches the single pToken parameter.
        object[] results = this.Invoke("getClients", new object[] {
                    pToken});
        // If the deserialized value is null, the string cast passes it through. The int casts in
        // the set operations would throw on null instead.
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start. The caller must later pass the returned IAsyncResult to EndgetClients.
    /// </summary>
    public System.IAsyncResult BegingetClients(System.Guid pToken, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getClients", new object[] {
                    pToken}, callback, asyncState);
    }

    /// <summary>
    /// Rethrows any error from the call started by BegingetClients, otherwise returns the string at
    /// index 0.
    /// </summary>
    public string EndgetClients(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    /// <summary>
    /// Shortcut that starts the call with a null user state.
    /// </summary>
    public void getClientsAsync(System.Guid pToken)
    {
        this.getClientsAsync(pToken, null);
    }

    /// <summary>
    /// The callback field is filled on first use and then shared by every later getClientsAsync
    /// call on this instance.
    /// </summary>
    public void getClientsAsync(System.Guid pToken, object userState)
    {
        // Lazy creation; without it, InvokeAsync would get a null callback and no completion event
        // would follow.
        if ((this.getClientsOperationCompleted == null))
        {
            this.getClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientsOperationCompleted);
        }
        // Returns at once; getClientsCompleted is raised later through
        // OngetClientsOperationCompleted.
        this.InvokeAsync("getClients", new object[] {
                    pToken}, this.getClientsOperationCompleted, userState);
    }

    /// <summary>
    /// Wraps the generic completion data into getClientsCompletedEventArgs and raises
    /// getClientsCompleted when it has subscribers.
    /// </summary>
    private void OngetClientsOperationCompleted(object arg)
    {
        if ((this.getClientsCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getClientsCompleted(this, new getClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Like getClients, but pClientId picks the record, and the reply is again a service-defined
    /// string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getClient", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getClient(System.Guid pToken, int pClientId)
    {
        // Order matters: the token comes first and the client id second, matching the signature.
        object[] results = this.Invoke("getClient", new object[] {
                    pToken,
                    pClientId});
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start. The IAsyncResult must go back to EndgetClient, not to another
    /// operation's End method.
    /// </summary>
    public System.IAsyncResult BegingetClient(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getClient", new object[] {
                    pToken,
                    pClientId}, callback, asyncState);
    }

    /// <summary>
    /// Waits for completion if needed, rethrows failures, and returns the string reply from index
    /// 0.
    /// </summary>
    public string EndgetClient(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    /// <summary>
    /// Passes a null user state, so concurrent calls are indistinguishable in the handler.
    /// </summary>
    public void getClientAsync(System.Guid pToken, int pClientId)
    {
        this.getClientAsync(pToken, pClientId, null);
    }

    /// <summary>
    /// Creates the cached callback once, then queues the call and returns without waiting.
    /// </summary>
    public void getClientAsync(System.Guid pToken, int pClientId, object userState)
    {
        if ((this.getClientOperationCompleted == null))
        {
            this.getClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientOperationCompleted);
        }
        this.InvokeAsync("getClient", new object[] {
                    pToken,
                    pClientId}, this.getClientOperationCompleted, userState);
    }

    /// <summary>
    /// Raises getClientCompleted with the results, error, cancel flag and user state copied from
    /// the base class's arguments.
    /// </summary>
    private void OngetClientOperationCompleted(object arg)
    {
        if ((this.getClientCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getClientCompleted(this, new getClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Sends fourteen values. pJoinDate is written by the XML serializer according to its
    /// DateTimeKind, so local, UTC and unspecified times produce different text for the same clock
    /// reading.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/setClient", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int setClient(System.Guid pToken, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd)
    {
        // Several neighbouring parameters are int, such as pLicenseWarning, pAirtimeWarning,
        // pTopupAirtime and pTopupMonths, so a misordered array still compiles but silently sends
        // values to the wrong fields.
        object[] results = this.Invoke("setClient", new object[] {
                    pToken,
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
        // An int return value is unboxed from index 0; a null there would throw rather than yield
        // zero.
        return ((int)(results[0]));
    }

    /// <summary>
    /// Begin form of setClient; it carries the same fourteen values in the same order, plus the
    /// callback and state.
    /// </summary>
    public System.IAsyncResult BeginsetClient(System.Guid pToken, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("setClient", new object[] {
                    pToken,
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

    /// <summary>
    /// Ends the call begun by BeginsetClient, rethrowing any failure, and returns the int from
    /// index 0.
    /// </summary>
    public int EndsetClient(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }

    /// <summary>
    /// Forwards to the userState overload with null.
    /// </summary>
    public void setClientAsync(System.Guid pToken, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd)
    {
        this.setClientAsync(pToken, pClientId, pName, pJoinDate, pObserver, pLocation, pPrimaryLogin, pLicenseWarning, pAirtimeWarning, pTopupAirtime, pTopupMonths, pLogoURL, pDalraRoId, pDalraRoPwd, null);
    }

    /// <summary>
    /// The pDalraRoPwd argument is sent in the message body like every other field. No extra
    /// handling is applied to it here.
    /// </summary>
    public void setClientAsync(System.Guid pToken, int pClientId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, object userState)
    {
        // The cached callback is created on the first event-based setClient call only.
        if ((this.setClientOperationCompleted == null))
        {
            this.setClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClientOperationCompleted);
        }
        // The array order mirrors the blocking method's parameters, because InvokeAsync binds by
        // position to that method's signature.
        this.InvokeAsync("setClient", new object[] {
                    pToken,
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
                    pDalraRoPwd}, this.setClientOperationCompleted, userState);
    }

    /// <summary>
    /// Raises setClientCompleted; with no subscriber, the int result and any error go unseen.
    /// </summary>
    private void OnsetClientOperationCompleted(object arg)
    {
        if ((this.setClientCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setClientCompleted(this, new setClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Fetches billing data for pClientId as a service-defined string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getClientBilling", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getClientBilling(System.Guid pToken, int pClientId)
    {
        // Token first, client id second, by position.
        object[] results = this.Invoke("getClientBilling", new object[] {
                    pToken,
                    pClientId});
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start; pair it with EndgetClientBilling.
    /// </summary>
    public System.IAsyncResult BegingetClientBilling(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getClientBilling", new object[] {
                    pToken,
                    pClientId}, callback, asyncState);
    }

    /// <summary>
    /// Returns the string at index 0 once the call has finished, or rethrows its failure.
    /// </summary>
    public string EndgetClientBilling(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void getClientBillingAsync(System.Guid pToken, int pClientId)
    {
        this.getClientBillingAsync(pToken, pClientId, null);
    }

    /// <summary>
    /// Lazily creates the shared callback, then queues the request with the caller's userState.
    /// </summary>
    public void getClientBillingAsync(System.Guid pToken, int pClientId, object userState)
    {
        if ((this.getClientBillingOperationCompleted == null))
        {
            this.getClientBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientBillingOperationCompleted);
        }
        this.InvokeAsync("getClientBilling", new object[] {
                    pToken,
                    pClientId}, this.getClientBillingOperationCompleted, userState);
    }

    /// <summary>
    /// Raises getClientBillingCompleted only when it has subscribers.
    /// </summary>
    private void OngetClientBillingOperationCompleted(object arg)
    {
        if ((this.getClientBillingCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getClientBillingCompleted(this, new getClientBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// pBillingId comes before pClientId. Both are int, so passing them in the other order compiles
    /// yet targets a different billing record and client.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/setClientBilling", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int setClientBilling(System.Guid pToken, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax)
    {
        // Eleven values, matched to the signature by position.
        object[] results = this.Invoke("setClientBilling", new object[] {
                    pToken,
                    pBillingId,
                    pClientId,
                    pCompany,
                    pCountry,
                    pTaxNumber,
                    pContactPerson,
                    pEMailAddress,
                    pBillingAddress,
                    pTelephone,
                    pFax});
        // Unboxes the int reply at index 0.
        return ((int)(results[0]));
    }

    /// <summary>
    /// Begin form of setClientBilling with the same eleven values in the same order.
    /// </summary>
    public System.IAsyncResult BeginsetClientBilling(System.Guid pToken, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("setClientBilling", new object[] {
                    pToken,
                    pBillingId,
                    pClientId,
                    pCompany,
                    pCountry,
                    pTaxNumber,
                    pContactPerson,
                    pEMailAddress,
                    pBillingAddress,
                    pTelephone,
                    pFax}, callback, asyncState);
    }

    /// <summary>
    /// Completes the BeginsetClientBilling call, rethrowing failures, and returns its int.
    /// </summary>
    public int EndsetClientBilling(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }

    /// <summary>
    /// Null user state shortcut.
    /// </summary>
    public void setClientBillingAsync(System.Guid pToken, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax)
    {
        this.setClientBillingAsync(pToken, pBillingId, pClientId, pCompany, pCountry, pTaxNumber, pContactPerson, pEMailAddress, pBillingAddress, pTelephone, pFax, null);
    }

    /// <summary>
    /// The userState overload behind the shortcut above.
    /// </summary>
    public void setClientBillingAsync(System.Guid pToken, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, object userState)
    {
        if ((this.setClientBillingOperationCompleted == null))
        {
            this.setClientBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClientBillingOperationCompleted);
        }
        // Queues the request; completion goes to OnsetClientBillingOperationCompleted through the
        // cached delegate.
        this.InvokeAsync("setClientBilling", new object[] {
                    pToken,
                    pBillingId,
                    pClientId,
                    pCompany,
                    pCountry,
                    pTaxNumber,
                    pContactPerson,
                    pEMailAddress,
                    pBillingAddress,
                    pTelephone,
                    pFax}, this.setClientBillingOperationCompleted, userState);
    }

    /// <summary>
    /// Raises setClientBillingCompleted with the base class's completion data.
    /// </summary>
    private void OnsetClientBillingOperationCompleted(object arg)
    {
        if ((this.setClientBillingCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setClientBillingCompleted(this, new setClientBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Token-only request whose reply is one string defined by the service.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getAircraftTypes", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getAircraftTypes(System.Guid pToken)
    {
        // The single array element is the token.
        object[] results = this.Invoke("getAircraftTypes", new object[] {
                    pToken});
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start; pair it with EndgetAircraftTypes.
    /// </summary>
    public System.IAsyncResult BegingetAircraftTypes(System.Guid pToken, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getAircraftTypes", new object[] {
                    pToken}, callback, asyncState);
    }

    /// <summary>
    /// Rethrows failures or returns the string reply from index 0.
    /// </summary>
    public string EndgetAircraftTypes(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void getAircraftTypesAsync(System.Guid pToken)
    {
        this.getAircraftTypesAsync(pToken, null);
    }

    /// <summary>
    /// Creates the callback on first use, then queues the call.
    /// </summary>
    public void getAircraftTypesAsync(System.Guid pToken, object userState)
    {
        if ((this.getAircraftTypesOperationCompleted == null))
        {
            this.getAircraftTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftTypesOperationCompleted);
        }
        this.InvokeAsync("getAircraftTypes", new object[] {
                    pToken}, this.getAircraftTypesOperationCompleted, userState);
    }

    /// <summary>
    /// Raises getAircraftTypesCompleted when there are subscribers.
    /// </summary>
    private void OngetAircraftTypesOperationCompleted(object arg)
    {
        if ((this.getAircraftTypesCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAircraftTypesCompleted(this, new getAircraftTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Four values. pFixedWing is sent as an XML boolean.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/setAircraftType", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int setAircraftType(System.Guid pToken, int pAircraftTypeId, string pDescription, bool pFixedWing)
    {
        // Order follows the signature: token, id, description, flag.
        object[] results = this.Invoke("setAircraftType", new object[] {
                    pToken,
                    pAircraftTypeId,
                    pDescription,
                    pFixedWing});
        return ((int)(results[0]));
    }

    /// <summary>
    /// Begin form of setAircraftType with the same four values.
    /// </summary>
    public System.IAsyncResult BeginsetAircraftType(System.Guid pToken, int pAircraftTypeId, string pDescription, bool pFixedWing, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("setAircraftType", new object[] {
                    pToken,
                    pAircraftTypeId,
                    pDescription,
                    pFixedWing}, callback, asyncState);
    }

    /// <summary>
    /// Completes the Begin call and unboxes its int reply.
    /// </summary>
    public int EndsetAircraftType(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }

    public void setAircraftTypeAsync(System.Guid pToken, int pAircraftTypeId, string pDescription, bool pFixedWing)
    {
        this.setAircraftTypeAsync(pToken, pAircraftTypeId, pDescription, pFixedWing, null);
    }

    /// <summary>
    /// Lazily creates the callback and queues setAircraftType without blocking.
    /// </summary>
    public void setAircraftTypeAsync(System.Guid pToken, int pAircraftTypeId, string pDescription, bool pFixedWing, object userState)
    {
        if ((this.setAircraftTypeOperationCompleted == null))
        {
            this.setAircraftTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftTypeOperationCompleted);
        }
        this.InvokeAsync("setAircraftType", new object[] {
                    pToken,
                    pAircraftTypeId,
                    pDescription,
                    pFixedWing}, this.setAircraftTypeOperationCompleted, userState);
    }

    /// <summary>
    /// Raises setAircraftTypeCompleted with the copied completion data.
    /// </summary>
    private void OnsetAircraftTypeOperationCompleted(object arg)
    {
        if ((this.setAircraftTypeCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setAircraftTypeCompleted(this, new setAircraftTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Fetches one record chosen by pAircraftId as a service-defined string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getAircraftSingle", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getAircraftSingle(System.Guid pToken, int pAircraftId)
    {
        // Token first, aircraft id second.
        object[] results = this.Invoke("getAircraftSingle", new object[] {
                    pToken,
                    pAircraftId});
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start; pair it with EndgetAircraftSingle.
    /// </summary>
    public System.IAsyncResult BegingetAircraftSingle(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getAircraftSingle", new object[] {
                    pToken,
                    pAircraftId}, callback, asyncState);
    }

    /// <summary>
    /// Returns the string reply from index 0 or rethrows the call's failure.
    /// </summary>
    public string EndgetAircraftSingle(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void getAircraftSingleAsync(System.Guid pToken, int pAircraftId)
    {
        this.getAircraftSingleAsync(pToken, pAircraftId, null);
    }

    /// <summary>
    /// The cached callback is created once, then the call is queued with userState.
    /// </summary>
    public void getAircraftSingleAsync(System.Guid pToken, int pAircraftId, object userState)
    {
        if ((this.getAircraftSingleOperationCompleted == null))
        {
            this.getAircraftSingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftSingleOperationCompleted);
        }
        this.InvokeAsync("getAircraftSingle", new object[] {
                    pToken,
                    pAircraftId}, this.getAircraftSingleOperationCompleted, userState);
    }

    /// <summary>
    /// Raises getAircraftSingleCompleted when there are subscribers.
    /// </summary>
    private void OngetAircraftSingleOperationCompleted(object arg)
    {
        if ((this.getAircraftSingleCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAircraftSingleCompleted(this, new getAircraftSingleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Token-only listing call returning one string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/getAircrafts", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string getAircrafts(System.Guid pToken)
    {
        // The single array element is the token.
        object[] results = this.Invoke("getAircrafts", new object[] {
                    pToken});
        return ((string)(results[0]));
    }

    /// <summary>
    /// Non-blocking start; pair it with EndgetAircrafts.
    /// </summary>
    public System.IAsyncResult BegingetAircrafts(System.Guid pToken, System.AsyncCallback callback, object asyncState)
    {
        return this.BeginInvoke("getAircrafts", new object[] {
                    pToken}, callback, asyncState);
    }

    /// <summary>
    /// Completes the Begin call and returns its string.
    /// </summary>
    public string EndgetAircrafts(System.IAsyncResult asyncResult)
    {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void getAircraftsAsync(System.Guid pToken)
    {
        this.getAircraftsAsync(pToken, null);
    }

    /// <summary>
    /// Creates the callback lazily and queues the request.
    /// </summary>
    public void getAircraftsAsync(System.Guid pToken, object userState)
    {
        if ((this.getAircraftsOperationCompleted == null))
        {
            this.getAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftsOperationCompleted);
        }
        this.InvokeAsync("getAircrafts", new object[] {
                    pToken}, this.getAircraftsOperationCompleted, userState);
    }

    /// <summary>
    /// Raises getAircraftsCompleted with the copied results, error, cancel flag and state.
    /// </summary>
    private void OngetAircraftsOperationCompleted(object arg)
    {
        if ((this.getAircraftsCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getAircraftsCompleted(this, new getAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Sends twenty-seven values and is available only as a blocking call here. pActivatedDate is
    /// serialized according to its DateTimeKind, and pOperationalTimezone as a float.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservices.example/setAircraft", RequestNamespace = "http://www.flightservices.example", ResponseNamespace = "http://www.flightservices.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int setAircraft(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes)
    {
        // Adjacent same-typed parameters such as pAircraftId, pClientId, or pYear and
        // pPositionInterval can be swapped without a compile error, so the array must track the
        // signature exactly.
        object[] results = this.Invoke("setAircraft", new object[] {
                    pToken,
                    pAircraftId,
                    pClientId,
                    pOperator,
                    pRegion,
                    pAircraftTypeId,
                    pSerialNumber,
                    pRegistration,
                    pCallSign,        
                    pYear,
                    pUnitID,
                    pEngineMonitoring,
                    pPositionInterval,
                    pHardwareType,
                    pHardwareSerial,
                    pHardwareSatelliteId,
                    pHardwareOrientation,
                    pDeactivated,
                    pActivatedDate,
                    pSuspended,
                    pExtendedWarranty,
                    pMainboardFirmware,
                    pDisplayFirmware,
                    pModemFirmware,
                    pOperationalTimezone,
                    pClientGroup,  
                    pNotes});
        // Unboxes the int reply at index 0; a fault thrown by Invoke means this line is never
        // reached.
        return ((int)(results[0]));
    }
}
#endregion
}
