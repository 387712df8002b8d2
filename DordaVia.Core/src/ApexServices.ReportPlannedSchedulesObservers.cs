/*
 * A SOAP client for a remote web service covering planned-schedule reports, unpaid licences,
 * observer subscriptions on aircraft, remaining messages, hidden aircraft lists, aircraft access
 * requests and factory settings. Each operation is offered in three styles: a blocking call
 * through Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, and an event-based Async
 * method whose completion is raised as a Completed event. All three styles pack the arguments into
 * an object array in declared order and read the return value from the first slot of the result
 * array. The Async style shares per-operation state on the instance: a cached SendOrPostCallback
 * field and a Completed event. Handlers must be attached before the Async call starts, and every
 * Begin call must be paired with the matching End call.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace DordaVia
{
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
    /// <summary>
    /// Literal use with the Wrapped style makes the request body a single element named after the
    /// operation, in the given namespace, with one child per parameter in declared order. The first
    /// string is sent as the SOAPAction header, so changing it or the namespaces stops the service
    /// from matching the request.
    /// </summary>
    [SoapDocumentMethodAttribute("http://www.services.example/reportPlannedScheduleAircraftDate", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public string reportPlannedScheduleAircraftDate(sKey pKey, int pAircraftId, System.DateTime pDate)
    {
// Invoke blocks the calling thread until the response arrives. The name string must equal this
// method's name, because the protocol looks up the SOAP metadata from the method of that name. The
// array must follow the parameter order. A server fault surfaces as a SoapException, and a
// transport failure as a WebException.
object[] results = Invoke("reportPlannedScheduleAircraftDate", new object[] {
                        pKey,
                        pAircraftId,
                        pDate});
        // Slot 0 holds the decoded return element, and any later slots would hold out parameters,
        // of which there are none. The cast follows the declared return type, so a mismatch
        // surfaces here as an InvalidCastException.
        return ((string)(results[0]));
    }

    /// <summary>
    /// Sends the same request without blocking and returns at once. The returned IAsyncResult is
    /// the only handle for collecting the answer, so it must be kept and passed to
    /// EndreportPlannedScheduleAircraftDate.
    /// </summary>
    public System.IAsyncResult BeginreportPlannedScheduleAircraftDate(sKey pKey, int pAircraftId, System.DateTime pDate, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("reportPlannedScheduleAircraftDate", new object[] {
                    pKey,
                    pAircraftId,
                    pDate}, callback, asyncState);
    }

    public string EndreportPlannedScheduleAircraftDate(System.IAsyncResult asyncResult)
    {
        // EndInvoke waits if the call has not finished yet, then rethrows any fault or transport
        // error the call hit. The result therefore only becomes available, or fails, here and not
        // in the Begin callback itself.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void reportPlannedScheduleAircraftDateAsync(sKey pKey, int pAircraftId, System.DateTime pDate)
    {
        // Passes a null userState. Because the protocol tracks each outstanding event-based call
        // by its user state, overlapping calls through this overload on one instance cannot be
        // told apart.
        this.reportPlannedScheduleAircraftDateAsync(pKey, pAircraftId, pDate, null);
    }

    public void reportPlannedScheduleAircraftDateAsync(sKey pKey, int pAircraftId, System.DateTime pDate, object userState)
    {
        // The callback delegate is created once per instance on first use and then reused by every
        // later call of this operation, rather than being allocated per call.
        if ((this.reportPlannedScheduleAircraftDateOperationCompleted == null))
        {
            this.reportPlannedScheduleAircraftDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportPlannedScheduleAircraftDateOperationCompleted);
        }
        // InvokeAsync captures the caller's synchronization context, so in a UI application the
        // completion callback runs on the UI thread. Supply a distinct userState for each call
        // that may overlap another, because the protocol refuses a second outstanding call that
        // has the same state.
        this.InvokeAsync("reportPlannedScheduleAircraftDate", new object[] {
                    pKey,
                    pAircraftId,
                    pDate}, this.reportPlannedScheduleAircraftDateOperationCompleted, userState);
    }

    private void OnreportPlannedScheduleAircraftDateOperationCompleted(object arg)
    {
        // When no handler is attached, the completion is dropped without notice, and this includes
        // any error the call produced. Subscribe before starting the call.
        if ((this.reportPlannedScheduleAircraftDateCompleted != null))
        {
            // The cast holds because InvokeAsync always hands its completion callback an
            // InvokeCompletedEventArgs.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole Results array is passed on, and the typed event args pick the return value
            // out of it. Error, Cancelled and UserState are forwarded so a handler can tell
            // failure from success and match the event to the call that started it.
            this.reportPlannedScheduleAircraftDateCompleted(this, new reportPlannedScheduleAircraftDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Start and end dates are forwarded exactly as given. Nothing here checks that the start
    /// precedes the end, so any range rule is left to the service.
    /// </summary>
    public void reportPlannedScheduleAircraftPeriodAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState)
    {
        if ((this.reportPlannedScheduleAircraftPeriodOperationCompleted == null))
        {
            this.reportPlannedScheduleAircraftPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportPlannedScheduleAircraftPeriodOperationCompleted);
        }
        // The four values must stay in this order: key, aircraft id, start, end. Swapping the two
        // dates still compiles, because both are DateTime, but sends a reversed range.
        this.InvokeAsync("reportPlannedScheduleAircraftPeriod", new object[] {
                    pKey,
                    pAircraftId,
                    pStartDate,
                    pEndDate}, this.reportPlannedScheduleAircraftPeriodOperationCompleted, userState);
    }

    private void OnreportPlannedScheduleAircraftPeriodOperationCompleted(object arg)
    {
        // The same drop-if-unsubscribed rule applies to this operation's event.
        if ((this.reportPlannedScheduleAircraftPeriodCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The Period event args are built from the same four InvokeCompletedEventArgs values,
            // so the handler sees the service's string result or the error.
            this.reportPlannedScheduleAircraftPeriodCompleted(this, new reportPlannedScheduleAircraftPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// Same binding rules as the other operations. The action string and the method name must stay
    /// aligned for the lookup Invoke performs.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/reportPlannedSchedulePeriod", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string reportPlannedSchedulePeriod(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pStartDate, System.DateTime pEndDate)
    {
// Six values are sent in declared order. pClientId and pUserId are both int, and pStartDate and
// pEndDate are both DateTime, so transposing either pair compiles and sends wrong data.
object[] results = Invoke("reportPlannedSchedulePeriod", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pUserId,
                        pStartDate,
                        pEndDate});
        // The report is returned as the string the service sent. No parsing happens here, so
        // callers interpret its format.
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginreportPlannedSchedulePeriod(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState)
    {
        // The array order must mirror the synchronous call exactly, because both paths are encoded
        // from the same method metadata.
        return BeginInvoke("reportPlannedSchedulePeriod", new object[] {
                    pKey,
                    pClientId,
                    pClientGroup,
                    pUserId,
                    pStartDate,
                    pEndDate}, callback, asyncState);
    }

    public string EndreportPlannedSchedulePeriod(System.IAsyncResult asyncResult)
    {
        // Must receive the IAsyncResult returned by BeginreportPlannedSchedulePeriod. The result
        // array is decoded using the operation that the Begin call named.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void reportPlannedSchedulePeriodAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pStartDate, System.DateTime pEndDate)
    {
        // Convenience overload with a null userState, which allows only one outstanding call of
        // this kind per instance.
        this.reportPlannedSchedulePeriodAsync(pKey, pClientId, pClientGroup, pUserId, pStartDate, pEndDate, null);
    }

    public void reportPlannedSchedulePeriodAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pStartDate, System.DateTime pEndDate, object userState)
    {
        if ((this.reportPlannedSchedulePeriodOperationCompleted == null))
        {
            // Created lazily and cached, like the other operation callbacks, so repeated calls
            // reuse one delegate.
            this.reportPlannedSchedulePeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportPlannedSchedulePeriodOperationCompleted);
        }
        // Completion is posted through the captured context to
        // OnreportPlannedSchedulePeriodOperationCompleted, which raises
        // reportPlannedSchedulePeriodCompleted.
        this.InvokeAsync("reportPlannedSchedulePeriod", new object[] {
                    pKey,
                    pClientId,
                    pClientGroup,
                    pUserId,
                    pStartDate,
                    pEndDate}, this.reportPlannedSchedulePeriodOperationCompleted, userState);
    }

    private void OnreportPlannedSchedulePeriodOperationCompleted(object arg)
    {
        // With no subscriber, both the report and any failure are discarded.
        if ((this.reportPlannedSchedulePeriodCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.reportPlannedSchedulePeriodCompleted(this, new reportPlannedSchedulePeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/reportPlannedScheduleDate", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string reportPlannedScheduleDate(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pDate, bool pAll)
    {
// pAll is serialized as an xs:boolean, written as true or false, and is placed last in the array
// after the single date.
object[] results = Invoke("reportPlannedScheduleDate", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pUserId,
                        pDate,
                        pAll});
        // Returns the service's string unchanged. A DateTime whose Kind is Local is serialized
        // with the machine's UTC offset, so the same call from machines in different zones can
        // send different instants.
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginreportPlannedScheduleDate(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pDate, bool pAll, System.AsyncCallback callback, object asyncState)
    {
        // Same six values in the same order as the blocking call.
        return BeginInvoke("reportPlannedScheduleDate", new object[] {
                    pKey,
                    pClientId,
                    pClientGroup,
                    pUserId,
                    pDate,
                    pAll}, callback, asyncState);
    }

    public string EndreportPlannedScheduleDate(System.IAsyncResult asyncResult)
    {
        // Rethrows any error raised during the asynchronous call, and blocks if the call is still
        // running.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void reportPlannedScheduleDateAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pDate, bool pAll)
    {
        // Forwards with a null userState.
        this.reportPlannedScheduleDateAsync(pKey, pClientId, pClientGroup, pUserId, pDate, pAll, null);
    }

    public void reportPlannedScheduleDateAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, System.DateTime pDate, bool pAll, object userState)
    {
        if ((this.reportPlannedScheduleDateOperationCompleted == null))
        {
            this.reportPlannedScheduleDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportPlannedScheduleDateOperationCompleted);
        }
        // Runs on the captured context. The result arrives through
        // reportPlannedScheduleDateCompleted, not as a return value.
        this.InvokeAsync("reportPlannedScheduleDate", new object[] {
                    pKey,
                    pClientId,
                    pClientGroup,
                    pUserId,
                    pDate,
                    pAll}, this.reportPlannedScheduleDateOperationCompleted, userState);
    }

    private void OnreportPlannedScheduleDateOperationCompleted(object arg)
    {
        // A missing subscriber silently drops the result.
        if ((this.reportPlannedScheduleDateCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.reportPlannedScheduleDateCompleted(this, new reportPlannedScheduleDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/reportLicensesUnpaid", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string reportLicensesUnpaid(sKey pKey)
    {
// The only argument is the key, so the array has one element.
object[] results = Invoke("reportLicensesUnpaid", new object[] {
                        pKey});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginreportLicensesUnpaid(sKey pKey, System.AsyncCallback callback, object asyncState)
    {
        // Begin form of the single-argument call. Keep the returned IAsyncResult for
        // EndreportLicensesUnpaid.
        return BeginInvoke("reportLicensesUnpaid", new object[] {
                    pKey}, callback, asyncState);
    }

    public string EndreportLicensesUnpaid(System.IAsyncResult asyncResult)
    {
        // Rethrows faults from the asynchronous call.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void reportLicensesUnpaidAsync(sKey pKey)
    {
        this.reportLicensesUnpaidAsync(pKey, null);
    }

    public void reportLicensesUnpaidAsync(sKey pKey, object userState)
    {
        if ((this.reportLicensesUnpaidOperationCompleted == null))
        {
            // Cached on first use, as with every other operation's callback field.
            this.reportLicensesUnpaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportLicensesUnpaidOperationCompleted);
        }
        this.InvokeAsync("reportLicensesUnpaid", new object[] {
                    pKey}, this.reportLicensesUnpaidOperationCompleted, userState);
    }

    private void OnreportLicensesUnpaidOperationCompleted(object arg)
    {
        // Dropped when reportLicensesUnpaidCompleted has no handler.
        if ((this.reportLicensesUnpaidCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.reportLicensesUnpaidCompleted(this, new reportLicensesUnpaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchObservers", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string fetchObservers(sKey pKey, int pClientId)
    {
// Sends the key and a client id and expects a string.
object[] results = Invoke("fetchObservers", new object[] {
                        pKey,
                        pClientId});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginfetchObservers(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState)
    {
        // Order is key, then client id, matching the method signature.
        return BeginInvoke("fetchObservers", new object[] {
                    pKey,
                    pClientId}, callback, asyncState);
    }

    public string EndfetchObservers(System.IAsyncResult asyncResult)
    {
        // Waits for and decodes the string result, and rethrows any error.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void fetchObserversAsync(sKey pKey, int pClientId)
    {
        // Null userState, so one outstanding call at a time per instance.
        this.fetchObserversAsync(pKey, pClientId, null);
    }

    public void fetchObserversAsync(sKey pKey, int pClientId, object userState)
    {
        if ((this.fetchObserversOperationCompleted == null))
        {
            this.fetchObserversOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchObserversOperationCompleted);
        }
        // Completion is routed through OnfetchObserversOperationCompleted.
        this.InvokeAsync("fetchObservers", new object[] {
                    pKey,
                    pClientId}, this.fetchObserversOperationCompleted, userState);
    }

    private void OnfetchObserversOperationCompleted(object arg)
    {
        // Result and error are dropped if nobody listens.
        if ((this.fetchObserversCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.fetchObserversCompleted(this, new fetchObserversCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchRemainingMessages", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public int fetchRemainingMessages(sKey pKey, int pClientId)
    {
// Same arguments as fetchObservers, but the response is decoded as an int.
object[] results = Invoke("fetchRemainingMessages", new object[] {
                        pKey,
                        pClientId});
        // Unboxes the return slot to int. If the service's schema changes the type, the cast
        // throws InvalidCastException instead of converting.
        return ((int)(results[0]));
    }

    public System.IAsyncResult BeginfetchRemainingMessages(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("fetchRemainingMessages", new object[] {
                    pKey,
                    pClientId}, callback, asyncState);
    }

    public int EndfetchRemainingMessages(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        // Same unboxing as the blocking call, applied after EndInvoke has rethrown any fault.
        return ((int)(results[0]));
    }

    public void fetchRemainingMessagesAsync(sKey pKey, int pClientId)
    {
        this.fetchRemainingMessagesAsync(pKey, pClientId, null);
    }

    public void fetchRemainingMessagesAsync(sKey pKey, int pClientId, object userState)
    {
        if ((this.fetchRemainingMessagesOperationCompleted == null))
        {
            this.fetchRemainingMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchRemainingMessagesOperationCompleted);
        }
        // Completion reaches fetchRemainingMessagesCompleted through the cached callback.
        this.InvokeAsync("fetchRemainingMessages", new object[] {
                    pKey,
                    pClientId}, this.fetchRemainingMessagesOperationCompleted, userState);
    }

    private void OnfetchRemainingMessagesOperationCompleted(object arg)
    {
        if ((this.fetchRemainingMessagesCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.fetchRemainingMessagesCompleted(this, new fetchRemainingMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchRemainingMessagesAll", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string fetchRemainingMessagesAll(sKey pKey, int pClientId)
    {
object[] results = Invoke("fetchRemainingMessagesAll", new object[] {
                        pKey,
                        pClientId});
        // Same inputs as fetchRemainingMessages, but the reply is read as a string rather than an
        // int.
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginfetchRemainingMessagesAll(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("fetchRemainingMessagesAll", new object[] {
                    pKey,
                    pClientId}, callback, asyncState);
    }

    public string EndfetchRemainingMessagesAll(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        // String result taken from the first slot after EndInvoke.
        return ((string)(results[0]));
    }

    public void fetchRemainingMessagesAllAsync(sKey pKey, int pClientId)
    {
        this.fetchRemainingMessagesAllAsync(pKey, pClientId, null);
    }

    public void fetchRemainingMessagesAllAsync(sKey pKey, int pClientId, object userState)
    {
        if ((this.fetchRemainingMessagesAllOperationCompleted == null))
        {
            this.fetchRemainingMessagesAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchRemainingMessagesAllOperationCompleted);
        }
        // The name string here must match fetchRemainingMessagesAll exactly, not
        // fetchRemainingMessages; otherwise the lookup resolves the wrong operation.
        this.InvokeAsync("fetchRemainingMessagesAll", new object[] {
                    pKey,
                    pClientId}, this.fetchRemainingMessagesAllOperationCompleted, userState);
    }

    private void OnfetchRemainingMessagesAllOperationCompleted(object arg)
    {
        if ((this.fetchRemainingMessagesAllCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.fetchRemainingMessagesAllCompleted(this, new fetchRemainingMessagesAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/insertObserver", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool insertObserver(sKey pKey, int pSubscriptionId, int pAircraftId)
    {
// Subscription id comes before aircraft id. Both are int, so a swap compiles and sends the ids
// reversed.
object[] results = Invoke("insertObserver", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId});
        // The bool result is unboxed as returned, and its meaning is defined by the service.
        return ((bool)(results[0]));
    }

    public System.IAsyncResult BegininsertObserver(sKey pKey, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("insertObserver", new object[] {
                    pKey,
                    pSubscriptionId,
                    pAircraftId}, callback, asyncState);
    }

    /// <summary>
    /// Unboxes the bool after EndInvoke has rethrown any fault from the call.
    /// </summary>
    public bool EndinsertObserver(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }

    public void insertObserverAsync(sKey pKey, int pSubscriptionId, int pAircraftId)
    {
        this.insertObserverAsync(pKey, pSubscriptionId, pAircraftId, null);
    }

    public void insertObserverAsync(sKey pKey, int pSubscriptionId, int pAircraftId, object userState)
    {
        if ((this.insertObserverOperationCompleted == null))
        {
            this.insertObserverOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertObserverOperationCompleted);
        }
        // The userState overload carries the state through to insertObserverCompleted so
        // concurrent inserts can be matched.
        this.InvokeAsync("insertObserver", new object[] {
                    pKey,
                    pSubscriptionId,
                    pAircraftId}, this.insertObserverOperationCompleted, userState);
    }

    private void OninsertObserverOperationCompleted(object arg)
    {
        if ((this.insertObserverCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.insertObserverCompleted(this, new insertObserverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/eraseObserver", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool eraseObserver(sKey pKey, int pSubscriptionId, int pAircraftId)
    {
// Takes the same three values in the same order as insertObserver, so the two calls pair on
// identical arguments.
object[] results = Invoke("eraseObserver", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId});
        // bool result unboxed from the first slot.
        return ((bool)(results[0]));
    }

    public System.IAsyncResult BegineraseObserver(sKey pKey, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("eraseObserver", new object[] {
                    pKey,
                    pSubscriptionId,
                    pAircraftId}, callback, asyncState);
    }

    /// <summary>
    /// Must receive the IAsyncResult from BegineraseObserver.
    /// </summary>
    public bool EnderaseObserver(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }

    public void eraseObserverAsync(sKey pKey, int pSubscriptionId, int pAircraftId)
    {
        this.eraseObserverAsync(pKey, pSubscriptionId, pAircraftId, null);
    }

    public void eraseObserverAsync(sKey pKey, int pSubscriptionId, int pAircraftId, object userState)
    {
        if ((this.eraseObserverOperationCompleted == null))
        {
            this.eraseObserverOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseObserverOperationCompleted);
        }
        // Completion is routed through the cached eraseObserverOperationCompleted delegate.
        this.InvokeAsync("eraseObserver", new object[] {
                    pKey,
                    pSubscriptionId,
                    pAircraftId}, this.eraseObserverOperationCompleted, userState);
    }

    private void OneraseObserverOperationCompleted(object arg)
    {
        // If no handler is attached, the outcome is discarded.
        if ((this.eraseObserverCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.eraseObserverCompleted(this, new eraseObserverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchHiddenAircraft", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string fetchHiddenAircraft(sKey pKey)
    {
// The key is the only argument, and the string reply is returned unparsed.
object[] results = Invoke("fetchHiddenAircraft", new object[] {
                        pKey});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginfetchHiddenAircraft(sKey pKey, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("fetchHiddenAircraft", new object[] {
                    pKey}, callback, asyncState);
    }

    public string EndfetchHiddenAircraft(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void fetchHiddenAircraftAsync(sKey pKey)
    {
        this.fetchHiddenAircraftAsync(pKey, null);
    }

    public void fetchHiddenAircraftAsync(sKey pKey, object userState)
    {
        if ((this.fetchHiddenAircraftOperationCompleted == null))
        {
            this.fetchHiddenAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchHiddenAircraftOperationCompleted);
        }
        this.InvokeAsync("fetchHiddenAircraft", new object[] {
                    pKey}, this.fetchHiddenAircraftOperationCompleted, userState);
    }

    private void OnfetchHiddenAircraftOperationCompleted(object arg)
    {
        if ((this.fetchHiddenAircraftCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.fetchHiddenAircraftCompleted(this, new fetchHiddenAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchHiddenAircraftNew", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string fetchHiddenAircraftNew(sKey pKey, int pSubscriptionId)
    {
// Adds a subscription id to the request that fetchHiddenAircraft sends with the key alone.
object[] results = Invoke("fetchHiddenAircraftNew", new object[] {
                        pKey,
                        pSubscriptionId});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginfetchHiddenAircraftNew(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("fetchHiddenAircraftNew", new object[] {
                    pKey,
                    pSubscriptionId}, callback, asyncState);
    }

    public string EndfetchHiddenAircraftNew(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        // String result decoded after EndInvoke.
        return ((string)(results[0]));
    }

    public void fetchHiddenAircraftNewAsync(sKey pKey, int pSubscriptionId)
    {
        this.fetchHiddenAircraftNewAsync(pKey, pSubscriptionId, null);
    }

    public void fetchHiddenAircraftNewAsync(sKey pKey, int pSubscriptionId, object userState)
    {
        if ((this.fetchHiddenAircraftNewOperationCompleted == null))
        {
            this.fetchHiddenAircraftNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchHiddenAircraftNewOperationCompleted);
        }
        // The name string fetchHiddenAircraftNew selects this operation's metadata, not that of
        // fetchHiddenAircraft.
        this.InvokeAsync("fetchHiddenAircraftNew", new object[] {
                    pKey,
                    pSubscriptionId}, this.fetchHiddenAircraftNewOperationCompleted, userState);
    }

    private void OnfetchHiddenAircraftNewOperationCompleted(object arg)
    {
        if ((this.fetchHiddenAircraftNewCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.fetchHiddenAircraftNewCompleted(this, new fetchHiddenAircraftNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/demandAircraftAccess", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool demandAircraftAccess(sKey pKey, string pSubscription, string pEmail, string pRegistration)
    {
// Three string values follow the key. Their order is subscription, email, registration, and a swap
// compiles while sending the wrong fields.
object[] results = Invoke("demandAircraftAccess", new object[] {
                        pKey,
                        pSubscription,
                        pEmail,
                        pRegistration});
        // bool reply unboxed from the first slot.
        return ((bool)(results[0]));
    }

    public System.IAsyncResult BegindemandAircraftAccess(sKey pKey, string pSubscription, string pEmail, string pRegistration, System.AsyncCallback callback, object asyncState)
    {
        return BeginInvoke("demandAircraftAccess", new object[] {
                    pKey,
                    pSubscription,
                    pEmail,
                    pRegistration}, callback, asyncState);
    }

    public bool EnddemandAircraftAccess(System.IAsyncResult asyncResult)
    {
        object[] results = EndInvoke(asyncResult);
        // Rethrows any fault, then unboxes the bool.
        return ((bool)(results[0]));
    }

    public void demandAircraftAccessAsync(sKey pKey, string pSubscription, string pEmail, string pRegistration)
    {
        this.demandAircraftAccessAsync(pKey, pSubscription, pEmail, pRegistration, null);
    }

    public void demandAircraftAccessAsync(sKey pKey, string pSubscription, string pEmail, string pRegistration, object userState)
    {
        if ((this.demandAircraftAccessOperationCompleted == null))
        {
            this.demandAircraftAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OndemandAircraftAccessOperationCompleted);
        }
        // Same four values, with userState carried through to demandAircraftAccessCompleted.
        this.InvokeAsync("demandAircraftAccess", new object[] {
                    pKey,
                    pSubscription,
                    pEmail,
                    pRegistration}, this.demandAircraftAccessOperationCompleted, userState);
    }

    private void OndemandAircraftAccessOperationCompleted(object arg)
    {
        // No subscriber means the answer and any error are lost.
        if ((this.demandAircraftAccessCompleted != null))
        {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.demandAircraftAccessCompleted(this, new demandAircraftAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.example/fetchFactorySettings", RequestNamespace = "http://www.services.example", ResponseNamespace = "http://www.services.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string fetchFactorySettings(sKey pKey, string pHardwareType)
    {
// Sends the key and a hardware type string, and returns the settings string unchanged.
object[] results = Invoke("fetchFactorySettings", new object[] {
                        pKey,
                        pHardwareType});
        return ((string)(results[0]));
    }

    public System.IAsyncResult BeginfetchFactorySettings(sKey pKey, string pHardwareType, System.AsyncCallback callback, object asyncState)
    {
        // Begin form; keep the IAsyncResult for EndfetchFactorySettings.
        return BeginInvoke("fetchFactorySettings", new object[] {
                    pKey,
                    pHardwareType}, callback, asyncState);
    }

    public string EndfetchFactorySettings(System.IAsyncResult asyncResult)
    {
        // Waits, rethrows any fault, and returns the string from slot 0.
        object[] results = EndInvoke(asyncResult);
        return ((string)(results[0]));
    }

    public void fetchFactorySettingsAsync(sKey pKey, string pHardwareType)
    {
        // Delegates to the userState overload with null state, which allows one outstanding call
        // per instance.
        this.fetchFactorySettingsAsync(pKey, pHardwareType, null);
    }
    }
}
