/*
 * Forwards each remote operation of the service contract to a channel in three shapes: a blocking
 * call, a Begin/End pair, and an event-based XAsync method that later raises an XCompleted event.
 * Every event-based call goes through ClientBase.InvokeAsync. The XAsync method packs its
 * arguments into an object array, OnBeginX unpacks them by index and calls BeginX, and OnEndX
 * calls EndX and wraps the single return value in a one-element array. OnXCompleted then turns the
 * completion state into typed event args. Each operation caches its three delegates in fields on
 * first use, and credentials travel with every call because this class keeps no login state.
 */
namespace MantisConnector.MantisConnectService {
    /// <remarks/>
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        /// <summary>
        /// Completion callback for mc_loginAsync. InvokeAsync posts it through the synchronization
        /// context captured when the call started, so in a UI application it runs on the thread
        /// that issued the call. If no handler is attached to mc_loginCompleted, the result and any
        /// error are dropped without notice.
        /// </summary>
        private void Onmc_loginCompleted(object state) {
            if ((this.mc_loginCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that InvokeAsync builds,
                // so this cast holds as long as this method is registered only as the
                // SendOrPostCallback in mc_loginAsync.
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the one-element array returned by OnEndmc_login. If the end call
                // threw, InvokeAsync reports the exception through Error instead of letting it
                // escape on this thread.
                this.mc_loginCompleted(this, new mc_loginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_loginAsync(string username, string password) {
            // Passing null as userState means completions started through this overload cannot be
            // told apart by UserState. Overlapping logins should use the three-argument overload
            // with a distinct state object for each call.
            this.mc_loginAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_loginAsync(string username, string password, object userState) {
            // Creates the begin delegate only when the field is still null and keeps it, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.onBeginmc_loginDelegate == null)) {
                this.onBeginmc_loginDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_login);
            }
            // The end delegate is cached the same way. InvokeAsync calls it once the channel
            // signals completion, to collect the result as an object array.
            if ((this.onEndmc_loginDelegate == null)) {
                this.onEndmc_loginDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_login);
            }
            // The completion method is wrapped as a SendOrPostCallback because InvokeAsync posts
            // it to the captured context rather than calling it directly on the I/O thread.
            if ((this.onmc_loginCompletedDelegate == null)) {
                this.onmc_loginCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_loginCompleted);
            }
            // The array order, username then password, must match the indexes read back in the
            // begin adapter for login. userState is carried through unchanged and surfaces as
            // UserState in the completed event args.
            base.InvokeAsync(this.onBeginmc_loginDelegate, new object[] {
                        username,
                        password}, this.onEndmc_loginDelegate, this.onmc_loginCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_status(string username, string password) {
            // Blocks until the service answers and returns the ObjectRef array exactly as the
            // channel produced it. Any fault or communication exception raised by the channel
            // propagates straight to the caller.
            return base.Channel.mc_enum_status(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_status(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The callback fires on completion, and asyncState
            // reaches it through the returned IAsyncResult. Every successful Begin must be paired
            // with Endmc_enum_status on the same IAsyncResult to obtain the result or its error.
            return base.Channel.Beginmc_enum_status(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_status(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by Beginmc_enum_status. It waits if the call
            // has not yet finished and rethrows any failure of the call at this point.
            return base.Channel.Endmc_enum_status(result);
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. inValues is the array built in mc_enum_statusAsync, so
        /// index 0 is the user name and index 1 the password. Because both are strings, swapping
        /// the order there would not fail the cast; it would silently send the credentials
        /// reversed.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_status(username, password, callback, asyncState);
        }

        /// <summary>
        /// End adapter. It wraps the ObjectRef array in a one-element object array because
        /// InvokeAsync passes results on as object[], and that array becomes Results for
        /// mc_enum_statusCompletedEventArgs.
        /// </summary>
        private object[] OnEndmc_enum_status(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_status(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_enum_statusCompleted with typed args. Like every completion handler here, it
        /// does nothing when no handler is attached.
        /// </summary>
        private void Onmc_enum_statusCompleted(object state) {
            if ((this.mc_enum_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied through unchanged, so a handler checks
                // Error before using the result carried in Results.
                this.mc_enum_statusCompleted(this, new mc_enum_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_statusAsync(string username, string password) {
            // Overload without user state; it forwards null, which is fine when only one status
            // request is outstanding at a time.
            this.mc_enum_statusAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_statusAsync(string username, string password, object userState) {
            // These three null checks run on every call, but only the first call on a client
            // instance creates the delegates. Each operation has its own set of fields, so the
            // status and priority calls never share delegates.
            if ((this.onBeginmc_enum_statusDelegate == null)) {
                this.onBeginmc_enum_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_status);
            }
            if ((this.onEndmc_enum_statusDelegate == null)) {
                this.onEndmc_enum_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_status);
            }
            if ((this.onmc_enum_statusCompletedDelegate == null)) {
                this.onmc_enum_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_statusCompleted);
            }
            // Example: mc_enum_statusAsync("u", "p", token) hands {"u", "p"} to
            // OnBeginmc_enum_status and later raises mc_enum_statusCompleted with UserState equal
            // to token.
            base.InvokeAsync(this.onBeginmc_enum_statusDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_statusDelegate, this.onmc_enum_statusCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_priorities(string username, string password) {
            // The credentials are sent again with this call; nothing from an earlier login call is
            // reused by this class.
            return base.Channel.mc_enum_priorities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_priorities(string username, string password, System.AsyncCallback callback, object asyncState) {
            // EditorBrowsable Advanced hides this Begin/End pair from default editor completion,
            // which steers callers toward the event-based mc_enum_prioritiesAsync. The pair stays
            // fully usable.
            return base.Channel.Beginmc_enum_priorities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_priorities(System.IAsyncResult result) {
            // Rethrows here any exception raised while the request was in flight, so code using
            // the Begin/End pattern must wrap this call rather than the Begin call alone.
            return base.Channel.Endmc_enum_priorities(result);
        }

        /// <summary>
        /// Casting an element to string leaves a null element null, so null credentials reach the
        /// channel unchanged. A non-string element at index 0 or 1 would throw InvalidCastException
        /// inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_priorities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_priorities(username, password, callback, asyncState);
        }

        /// <summary>
        /// The priority array is stored as element 0 of the result array. If the service returns
        /// null, the array holds a single null rather than being empty.
        /// </summary>
        private object[] OnEndmc_enum_priorities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_priorities(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the posted context after the end adapter has finished or after a failure. The
        /// subscriber check comes first, so no event args are allocated when nobody listens.
        /// </summary>
        private void Onmc_enum_prioritiesCompleted(object state) {
            if ((this.mc_enum_prioritiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_prioritiesCompleted(this, new mc_enum_prioritiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_prioritiesAsync(string username, string password) {
            // Forwards with a null user state to the full overload below.
            this.mc_enum_prioritiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_prioritiesAsync(string username, string password, object userState) {
            // Same lazy caching as the other operations. The delegates bind to this instance's
            // adapters, so they live as long as the client does.
            if ((this.onBeginmc_enum_prioritiesDelegate == null)) {
                this.onBeginmc_enum_prioritiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_priorities);
            }
            if ((this.onEndmc_enum_prioritiesDelegate == null)) {
                this.onEndmc_enum_prioritiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_priorities);
            }
            if ((this.onmc_enum_prioritiesCompletedDelegate == null)) {
                this.onmc_enum_prioritiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_prioritiesCompleted);
            }
            // Packs the two credentials in the order OnBeginmc_enum_priorities expects, then
            // returns at once; the outcome arrives only through mc_enum_prioritiesCompleted.
            base.InvokeAsync(this.onBeginmc_enum_prioritiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_prioritiesDelegate, this.onmc_enum_prioritiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_severities(string username, string password) {
            // Synchronous variant. It ties up the calling thread for the full round trip, so on a
            // UI thread the event-based overload below avoids blocking.
            return base.Channel.mc_enum_severities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_severities(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Thin pass-through to the channel's Begin method. The returned IAsyncResult is the
            // channel's own, so its AsyncState is the asyncState given here.
            return base.Channel.Beginmc_enum_severities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_severities(System.IAsyncResult result) {
            // Pass the IAsyncResult from the matching Begin call; an IAsyncResult from a different
            // operation is not meant for this method.
            return base.Channel.Endmc_enum_severities(result);
        }

        /// <summary>
        /// Reads two strings by position. The array always has exactly two elements when it comes
        /// from mc_enum_severitiesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_severities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_severities(username, password, callback, asyncState);
        }

        /// <summary>
        /// Boxing is not involved because the result is a reference type; the array simply
        /// references the returned ObjectRef array.
        /// </summary>
        private object[] OnEndmc_enum_severities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_severities(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The cast below relies on InvokeAsync passing its own completion args as the state
        /// object.
        /// </summary>
        private void Onmc_enum_severitiesCompleted(object state) {
            if ((this.mc_enum_severitiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_severitiesCompleted(this, new mc_enum_severitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_severitiesAsync(string username, string password) {
            // Null user state; concurrent severity requests started this way are indistinguishable
            // in their completed handlers.
            this.mc_enum_severitiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_severitiesAsync(string username, string password, object userState) {
            // The first call on an instance allocates the three delegates for severities; later
            // calls find them set and go straight to InvokeAsync.
            if ((this.onBeginmc_enum_severitiesDelegate == null)) {
                this.onBeginmc_enum_severitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_severities);
            }
            if ((this.onEndmc_enum_severitiesDelegate == null)) {
                this.onEndmc_enum_severitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_severities);
            }
            if ((this.onmc_enum_severitiesCompletedDelegate == null)) {
                this.onmc_enum_severitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_severitiesCompleted);
            }
            // Starts the operation. InvokeAsync calls the begin adapter, and when the channel
            // completes it calls the end adapter and posts the completion callback.
            base.InvokeAsync(this.onBeginmc_enum_severitiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_severitiesDelegate, this.onmc_enum_severitiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_reproducibilities(string username, string password) {
            // Returns the ObjectRef array for reproducibilities directly from the channel, with no
            // caching, so each call makes a fresh request.
            return base.Channel.mc_enum_reproducibilities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_reproducibilities(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The channel invokes callback when the reply or a failure
            // arrives.
            return base.Channel.Beginmc_enum_reproducibilities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_reproducibilities(System.IAsyncResult result) {
            // End half; it blocks until completion if called early and surfaces any fault of the
            // call.
            return base.Channel.Endmc_enum_reproducibilities(result);
        }

        /// <summary>
        /// Index 0 is username and index 1 is password, matching the array built in
        /// mc_enum_reproducibilitiesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_reproducibilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_reproducibilities(username, password, callback, asyncState);
        }

        /// <summary>
        /// One-element result array whose single entry is the reproducibility ObjectRef array, or
        /// null if the service returned none.
        /// </summary>
        private object[] OnEndmc_enum_reproducibilities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_reproducibilities(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Skips all work when no handler is attached to mc_enum_reproducibilitiesCompleted.
        /// </summary>
        private void Onmc_enum_reproducibilitiesCompleted(object state) {
            if ((this.mc_enum_reproducibilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_reproducibilitiesCompleted(this, new mc_enum_reproducibilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_reproducibilitiesAsync(string username, string password) {
            // Delegates to the overload with userState, passing null.
            this.mc_enum_reproducibilitiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_reproducibilitiesAsync(string username, string password, object userState) {
            // Delegate fields are filled once per client instance and then reused for every later
            // reproducibility request.
            if ((this.onBeginmc_enum_reproducibilitiesDelegate == null)) {
                this.onBeginmc_enum_reproducibilitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_reproducibilities);
            }
            if ((this.onEndmc_enum_reproducibilitiesDelegate == null)) {
                this.onEndmc_enum_reproducibilitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_reproducibilities);
            }
            if ((this.onmc_enum_reproducibilitiesCompletedDelegate == null)) {
                this.onmc_enum_reproducibilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_reproducibilitiesCompleted);
            }
            // The two credentials are sent as the inValues array; the caller's userState comes
            // back unchanged in the completed event.
            base.InvokeAsync(this.onBeginmc_enum_reproducibilitiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_reproducibilitiesDelegate, this.onmc_enum_reproducibilitiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_projections(string username, string password) {
            // Synchronous request for the projection values; the returned array is whatever the
            // channel deserialised.
            return base.Channel.mc_enum_projections(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_projections(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Passes callback and asyncState to the channel untouched, so the callback sees the
            // same state object the caller supplied.
            return base.Channel.Beginmc_enum_projections(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_projections(System.IAsyncResult result) {
            // Collects the projection result; if the call faulted, the exception is thrown here
            // instead.
            return base.Channel.Endmc_enum_projections(result);
        }

        /// <summary>
        /// Adapter invoked by InvokeAsync with the packed credentials; it returns the channel's
        /// IAsyncResult so that InvokeAsync can track completion.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_projections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_projections(username, password, callback, asyncState);
        }

        /// <summary>
        /// Turns the typed result into the object[] that InvokeAsync expects from an end delegate.
        /// </summary>
        private object[] OnEndmc_enum_projections(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_projections(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds mc_enum_projectionsCompletedEventArgs from the fields of the completion state,
        /// then raises the event.
        /// </summary>
        private void Onmc_enum_projectionsCompleted(object state) {
            if ((this.mc_enum_projectionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_projectionsCompleted(this, new mc_enum_projectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_projectionsAsync(string username, string password) {
            // Overload without user state.
            this.mc_enum_projectionsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_projectionsAsync(string username, string password, object userState) {
            // Lazy, per-instance delegate creation, identical in shape to the other enumeration
            // calls.
            if ((this.onBeginmc_enum_projectionsDelegate == null)) {
                this.onBeginmc_enum_projectionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_projections);
            }
            if ((this.onEndmc_enum_projectionsDelegate == null)) {
                this.onEndmc_enum_projectionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_projections);
            }
            if ((this.onmc_enum_projectionsCompletedDelegate == null)) {
                this.onmc_enum_projectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_projectionsCompleted);
            }
            // Arguments go in as {username, password}; the order is fixed by the reads in
            // OnBeginmc_enum_projections.
            base.InvokeAsync(this.onBeginmc_enum_projectionsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_projectionsDelegate, this.onmc_enum_projectionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_etas(string username, string password) {
            // Blocking call for the etas enumeration; exceptions from the channel are not caught
            // here.
            return base.Channel.mc_enum_etas(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_etas(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin call forwarded to the channel with the same two credentials.
            return base.Channel.Beginmc_enum_etas(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_etas(System.IAsyncResult result) {
            // Ends the etas call and yields its ObjectRef array.
            return base.Channel.Endmc_enum_etas(result);
        }

        /// <summary>
        /// Unpacks the two credentials by index before starting the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_etas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_etas(username, password, callback, asyncState);
        }

        /// <summary>
        /// Wraps the etas array in a single-slot object array for InvokeAsync.
        /// </summary>
        private object[] OnEndmc_enum_etas(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_etas(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion for mc_enum_etasAsync; it raises the event only when a handler exists.
        /// </summary>
        private void Onmc_enum_etasCompleted(object state) {
            if ((this.mc_enum_etasCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_etasCompleted(this, new mc_enum_etasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_etasAsync(string username, string password) {
            // Forwards with null user state.
            this.mc_enum_etasAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_etasAsync(string username, string password, object userState) {
            // Reuses cached delegates after the first call, so the only per-call allocation is the
            // argument array.
            if ((this.onBeginmc_enum_etasDelegate == null)) {
                this.onBeginmc_enum_etasDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_etas);
            }
            if ((this.onEndmc_enum_etasDelegate == null)) {
                this.onEndmc_enum_etasDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_etas);
            }
            if ((this.onmc_enum_etasCompletedDelegate == null)) {
                this.onmc_enum_etasCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_etasCompleted);
            }
            // Packs the credentials and hands everything to InvokeAsync, which runs begin, end and
            // completion in that order.
            base.InvokeAsync(this.onBeginmc_enum_etasDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_etasDelegate, this.onmc_enum_etasCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_resolutions(string username, string password) {
            // Returns the resolution values from the channel in one blocking round trip.
            return base.Channel.mc_enum_resolutions(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_resolutions(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the resolution request.
            return base.Channel.Beginmc_enum_resolutions(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_resolutions(System.IAsyncResult result) {
            // Waits for and returns the resolution array, or rethrows the call's failure.
            return base.Channel.Endmc_enum_resolutions(result);
        }

        /// <summary>
        /// Reads the user name at index 0 and the password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_resolutions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_resolutions(username, password, callback, asyncState);
        }

        /// <summary>
        /// Element 0 of the returned array carries the resolution result to the completed args.
        /// </summary>
        private object[] OnEndmc_enum_resolutions(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_resolutions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the completion state into mc_enum_resolutionsCompletedEventArgs for subscribers
        /// of mc_enum_resolutionsCompleted.
        /// </summary>
        private void Onmc_enum_resolutionsCompleted(object state) {
            if ((this.mc_enum_resolutionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_resolutionsCompleted(this, new mc_enum_resolutionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_resolutionsAsync(string username, string password) {
            // Null user state overload.
            this.mc_enum_resolutionsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_resolutionsAsync(string username, string password, object userState) {
            // Per-operation delegate fields; creating them here rather than in a constructor
            // defers the cost until an async call is actually made.
            if ((this.onBeginmc_enum_resolutionsDelegate == null)) {
                this.onBeginmc_enum_resolutionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_resolutions);
            }
            if ((this.onEndmc_enum_resolutionsDelegate == null)) {
                this.onEndmc_enum_resolutionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_resolutions);
            }
            if ((this.onmc_enum_resolutionsCompletedDelegate == null)) {
                this.onmc_enum_resolutionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_resolutionsCompleted);
            }
            // Starts the resolution request; this method returns before any network work
            // completes.
            base.InvokeAsync(this.onBeginmc_enum_resolutionsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_resolutionsDelegate, this.onmc_enum_resolutionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_access_levels(string username, string password) {
            // Blocking call that returns the access-level values as an ObjectRef array.
            return base.Channel.mc_enum_access_levels(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_access_levels(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half for access levels.
            return base.Channel.Beginmc_enum_access_levels(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_access_levels(System.IAsyncResult result) {
            // End half for access levels; it must be called exactly once for each Begin.
            return base.Channel.Endmc_enum_access_levels(result);
        }

        /// <summary>
        /// Index order matches the array built in mc_enum_access_levelsAsync: user name first, then
        /// password.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_access_levels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_access_levels(username, password, callback, asyncState);
        }

        /// <summary>
        /// Single-element wrap of the access-level array.
        /// </summary>
        private object[] OnEndmc_enum_access_levels(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_access_levels(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The event handler receives the original UserState, which lets one handler serve several
        /// outstanding access-level requests.
        /// </summary>
        private void Onmc_enum_access_levelsCompleted(object state) {
            if ((this.mc_enum_access_levelsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_access_levelsCompleted(this, new mc_enum_access_levelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_access_levelsAsync(string username, string password) {
            // Forwards with null user state.
            this.mc_enum_access_levelsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_access_levelsAsync(string username, string password, object userState) {
            // Builds the three delegates once per instance, as for the other operations.
            if ((this.onBeginmc_enum_access_levelsDelegate == null)) {
                this.onBeginmc_enum_access_levelsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_access_levels);
            }
            if ((this.onEndmc_enum_access_levelsDelegate == null)) {
                this.onEndmc_enum_access_levelsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_access_levels);
            }
            if ((this.onmc_enum_access_levelsCompletedDelegate == null)) {
                this.onmc_enum_access_levelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_access_levelsCompleted);
            }
            // Two-element argument array; the end adapter and completion callback are supplied
            // alongside it.
            base.InvokeAsync(this.onBeginmc_enum_access_levelsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_access_levelsDelegate, this.onmc_enum_access_levelsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_project_status(string username, string password) {
            // Synchronous call for project status values, returned as an ObjectRef array.
            return base.Channel.mc_enum_project_status(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_project_status(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half for project status.
            return base.Channel.Beginmc_enum_project_status(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_project_status(System.IAsyncResult result) {
            // End half for project status; any fault from the call appears here.
            return base.Channel.Endmc_enum_project_status(result);
        }

        /// <summary>
        /// Positional unpacking of the two credentials passed through InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_project_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_project_status(username, password, callback, asyncState);
        }

        /// <summary>
        /// Wraps the project status array so that InvokeAsync can forward it as Results.
        /// </summary>
        private object[] OnEndmc_enum_project_status(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_project_status(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_enum_project_statusCompleted only when at least one handler is attached.
        /// </summary>
        private void Onmc_enum_project_statusCompleted(object state) {
            if ((this.mc_enum_project_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_project_statusCompleted(this, new mc_enum_project_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_project_statusAsync(string username, string password) {
            // Overload that supplies null user state.
            this.mc_enum_project_statusAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_project_statusAsync(string username, string password, object userState) {
            // Lazy creation of the project status delegates; after the first call all three fields
            // stay set.
            if ((this.onBeginmc_enum_project_statusDelegate == null)) {
                this.onBeginmc_enum_project_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_project_status);
            }
            if ((this.onEndmc_enum_project_statusDelegate == null)) {
                this.onEndmc_enum_project_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_project_status);
            }
            if ((this.onmc_enum_project_statusCompletedDelegate == null)) {
                this.onmc_enum_project_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_statusCompleted);
            }
            // Dispatches the project status request with the packed credentials.
            base.InvokeAsync(this.onBeginmc_enum_project_statusDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_project_statusDelegate, this.onmc_enum_project_statusCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_project_view_states(string username, string password) {
            // Blocking call returning the project view-state values.
            return base.Channel.mc_enum_project_view_states(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_project_view_states(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half for project view states.
            return base.Channel.Beginmc_enum_project_view_states(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_project_view_states(System.IAsyncResult result) {
            // End half for project view states.
            return base.Channel.Endmc_enum_project_view_states(result);
        }

        /// <summary>
        /// Index 0 is the user name and index 1 the password, as packed by
        /// mc_enum_project_view_statesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_project_view_states(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_project_view_states(username, password, callback, asyncState);
        }

        /// <summary>
        /// The one-element array becomes the Results of the completed args.
        /// </summary>
        private object[] OnEndmc_enum_project_view_states(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_project_view_states(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for project view states. The cast assumes InvokeAsync is the only
        /// code that posts this callback.
        /// </summary>
        private void Onmc_enum_project_view_statesCompleted(object state) {
            if ((this.mc_enum_project_view_statesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_project_view_statesCompleted(this, new mc_enum_project_view_statesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_project_view_statesAsync(string username, string password) {
            // Forwards with null user state.
            this.mc_enum_project_view_statesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_project_view_statesAsync(string username, string password, object userState) {
            // Caches the project view-state delegates on first use.
            if ((this.onBeginmc_enum_project_view_statesDelegate == null)) {
                this.onBeginmc_enum_project_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_project_view_states);
            }
            if ((this.onEndmc_enum_project_view_statesDelegate == null)) {
                this.onEndmc_enum_project_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_project_view_states);
            }
            if ((this.onmc_enum_project_view_statesCompletedDelegate == null)) {
                this.onmc_enum_project_view_statesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_view_statesCompleted);
            }
            // Starts the project view-state request and returns immediately.
            base.InvokeAsync(this.onBeginmc_enum_project_view_statesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_project_view_statesDelegate, this.onmc_enum_project_view_statesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_view_states(string username, string password) {
            // Blocking call returning the view-state values. It is a separate operation from
            // mc_enum_project_view_states above, with its own delegates and event.
            return base.Channel.mc_enum_view_states(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_view_states(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half for view states.
            return base.Channel.Beginmc_enum_view_states(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_view_states(System.IAsyncResult result) {
            // End half for view states.
            return base.Channel.Endmc_enum_view_states(result);
        }

        /// <summary>
        /// Unpacks the two credentials by position.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_view_states(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_view_states(username, password, callback, asyncState);
        }

        /// <summary>
        /// Wraps the view-state array for InvokeAsync.
        /// </summary>
        private object[] OnEndmc_enum_view_states(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_view_states(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_enum_view_statesCompleted with args built from the completion state.
        /// </summary>
        private void Onmc_enum_view_statesCompleted(object state) {
            if ((this.mc_enum_view_statesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_view_statesCompleted(this, new mc_enum_view_statesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_view_statesAsync(string username, string password) {
            // Overload without user state.
            this.mc_enum_view_statesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_view_statesAsync(string username, string password, object userState) {
            // Lazy delegate setup for view states, independent of the project view-state fields.
            if ((this.onBeginmc_enum_view_statesDelegate == null)) {
                this.onBeginmc_enum_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_view_states);
            }
            if ((this.onEndmc_enum_view_statesDelegate == null)) {
                this.onEndmc_enum_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_view_states);
            }
            if ((this.onmc_enum_view_statesCompletedDelegate == null)) {
                this.onmc_enum_view_statesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_view_statesCompleted);
            }
            // Packs the credentials and starts the view-state request.
            base.InvokeAsync(this.onBeginmc_enum_view_statesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_view_statesDelegate, this.onmc_enum_view_statesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_custom_field_types(string username, string password) {
            // Blocking call returning the custom field type values; it is the last of the
            // enumerations that take only credentials.
            return base.Channel.mc_enum_custom_field_types(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_custom_field_types(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Begin half for custom field types.
            return base.Channel.Beginmc_enum_custom_field_types(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_custom_field_types(System.IAsyncResult result) {
            // End half for custom field types.
            return base.Channel.Endmc_enum_custom_field_types(result);
        }

        /// <summary>
        /// Reads two strings from inValues in the order they were packed.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_custom_field_types(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_custom_field_types(username, password, callback, asyncState);
        }

        /// <summary>
        /// Single-slot object array carrying the custom field type result.
        /// </summary>
        private object[] OnEndmc_enum_custom_field_types(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_custom_field_types(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback; nothing happens when no handler is attached.
        /// </summary>
        private void Onmc_enum_custom_field_typesCompleted(object state) {
            if ((this.mc_enum_custom_field_typesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_custom_field_typesCompleted(this, new mc_enum_custom_field_typesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_custom_field_typesAsync(string username, string password) {
            // Forwards with null user state.
            this.mc_enum_custom_field_typesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_custom_field_typesAsync(string username, string password, object userState) {
            // Creates the custom field type delegates on the first async call.
            if ((this.onBeginmc_enum_custom_field_typesDelegate == null)) {
                this.onBeginmc_enum_custom_field_typesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_custom_field_types);
            }
            if ((this.onEndmc_enum_custom_field_typesDelegate == null)) {
                this.onEndmc_enum_custom_field_typesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_custom_field_types);
            }
            if ((this.onmc_enum_custom_field_typesCompletedDelegate == null)) {
                this.onmc_enum_custom_field_typesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_custom_field_typesCompleted);
            }
            // Starts the request; the result arrives only through
            // mc_enum_custom_field_typesCompleted.
            base.InvokeAsync(this.onBeginmc_enum_custom_field_typesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_custom_field_typesDelegate, this.onmc_enum_custom_field_typesCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_enum_get(string username, string password, string enumeration) {
            // Unlike the calls above, this one takes a third argument, enumeration, and returns a
            // plain string instead of an ObjectRef array. The string is passed to the service
            // unchanged.
            return base.Channel.mc_enum_get(username, password, enumeration);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_get(string username, string password, string enumeration, System.AsyncCallback callback, object asyncState) {
            // Begin half. The enumeration argument sits between the credentials and the callback,
            // matching the contract's parameter order.
            return base.Channel.Beginmc_enum_get(username, password, enumeration, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_enum_get(System.IAsyncResult result) {
            // Returns the string produced by the call, or rethrows its failure.
            return base.Channel.Endmc_enum_get(result);
        }

        /// <summary>
        /// Three positional reads: 0 user name, 1 password, 2 enumeration. All three are strings,
        /// so a packing mistake would not fail the casts and would send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginmc_enum_get(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string enumeration = ((string)(inValues[2]));
            return this.Beginmc_enum_get(username, password, enumeration, callback, asyncState);
        }

        /// <summary>
        /// The string result, possibly null, becomes the only element of the result array.
        /// </summary>
        private object[] OnEndmc_enum_get(System.IAsyncResult result) {
            string retVal = this.Endmc_enum_get(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_enum_getCompleted with args built from the completion state.
        /// </summary>
        private void Onmc_enum_getCompleted(object state) {
            if ((this.mc_enum_getCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_getCompleted(this, new mc_enum_getCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_getAsync(string username, string password, string enumeration) {
            // Forwards all three inputs with null user state.
            this.mc_enum_getAsync(username, password, enumeration, null);
        }

        /// <remarks/>
        public void mc_enum_getAsync(string username, string password, string enumeration, object userState) {
            // Caches the mc_enum_get delegates the same way as the credential-only calls.
            if ((this.onBeginmc_enum_getDelegate == null)) {
                this.onBeginmc_enum_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_get);
            }
            if ((this.onEndmc_enum_getDelegate == null)) {
                this.onEndmc_enum_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_get);
            }
            if ((this.onmc_enum_getCompletedDelegate == null)) {
                this.onmc_enum_getCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_getCompleted);
            }
            // Example: mc_enum_getAsync("u", "p", "x") builds {"u", "p", "x"}, and
            // OnBeginmc_enum_get reads "x" back from index 2.
            base.InvokeAsync(this.onBeginmc_enum_getDelegate, new object[] {
                        username,
                        password,
                        enumeration}, this.onEndmc_enum_getDelegate, this.onmc_enum_getCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_issue_exists(string username, string password, string issue_id) {
            // Returns the service's bool answer for issue_id directly. A communication failure
            // throws rather than returning false.
            return base.Channel.mc_issue_exists(username, password, issue_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_exists(string username, string password, string issue_id, System.AsyncCallback callback, object asyncState) {
            // Begin half; issue_id is passed as a string and is never parsed on the client side.
            return base.Channel.Beginmc_issue_exists(username, password, issue_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_exists(System.IAsyncResult result) {
            // End half, which yields the bool result.
            return base.Channel.Endmc_issue_exists(result);
        }

        /// <summary>
        /// Reads the issue id from index 2, after the two credentials.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_exists(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            return this.Beginmc_issue_exists(username, password, issue_id, callback, asyncState);
        }

        /// <summary>
        /// The bool is boxed into the single element of the result array, so completed args that
        /// read it back must unbox it to bool.
        /// </summary>
        private object[] OnEndmc_issue_exists(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_exists(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the existence check.
        /// </summary>
        private void Onmc_issue_existsCompleted(object state) {
            if ((this.mc_issue_existsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_existsCompleted(this, new mc_issue_existsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_existsAsync(string username, string password, string issue_id) {
            // Forwards with null user state. Parallel existence checks for several ids need
            // distinct userState values if the handler must know which id a result belongs to.
            this.mc_issue_existsAsync(username, password, issue_id, null);
        }

        /// <remarks/>
        public void mc_issue_existsAsync(string username, string password, string issue_id, object userState) {
            // Lazy setup of the existence-check delegates.
            if ((this.onBeginmc_issue_existsDelegate == null)) {
                this.onBeginmc_issue_existsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_exists);
            }
            if ((this.onEndmc_issue_existsDelegate == null)) {
                this.onEndmc_issue_existsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_exists);
            }
            if ((this.onmc_issue_existsCompletedDelegate == null)) {
                this.onmc_issue_existsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_existsCompleted);
            }
            // Three-element argument array ending with issue_id; its order matches the reads in
            // OnBeginmc_issue_exists.
            base.InvokeAsync(this.onBeginmc_issue_existsDelegate, new object[] {
                        username,
                        password,
                        issue_id}, this.onEndmc_issue_existsDelegate, this.onmc_issue_existsCompletedDelegate, userState);
        }

        /// <remarks/>
        public IssueData mc_issue_get(string username, string password, string issue_id) {
            // Fetches one issue as an IssueData graph deserialised by the channel; exceptions from
            // the service propagate to the caller.
            return base.Channel.mc_issue_get(username, password, issue_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_get(string username, string password, string issue_id, System.AsyncCallback callback, object asyncState) {
            // Begin half for fetching an issue.
            return base.Channel.Beginmc_issue_get(username, password, issue_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IssueData Endmc_issue_get(System.IAsyncResult result) {
            // End half, which returns the IssueData.
            return base.Channel.Endmc_issue_get(result);
        }

        /// <summary>
        /// Index 2 carries the issue id as a string, after the credentials.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_get(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            return this.Beginmc_issue_get(username, password, issue_id, callback, asyncState);
        }

        /// <summary>
        /// Stores the IssueData reference as element 0 of the result array.
        /// </summary>
        private object[] OnEndmc_issue_get(System.IAsyncResult result) {
            IssueData retVal = this.Endmc_issue_get(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_issue_getCompleted with the fetched issue in Results, or with Error set if the
        /// call failed.
        /// </summary>
        private void Onmc_issue_getCompleted(object state) {
            if ((this.mc_issue_getCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_getCompleted(this, new mc_issue_getCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_getAsync(string username, string password, string issue_id) {
            // Overload without user state.
            this.mc_issue_getAsync(username, password, issue_id, null);
        }

        /// <remarks/>
        public void mc_issue_getAsync(string username, string password, string issue_id, object userState) {
            // Creates the issue-fetch delegates on first use.
            if ((this.onBeginmc_issue_getDelegate == null)) {
                this.onBeginmc_issue_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_get);
            }
            if ((this.onEndmc_issue_getDelegate == null)) {
                this.onEndmc_issue_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_get);
            }
            if ((this.onmc_issue_getCompletedDelegate == null)) {
                this.onmc_issue_getCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_getCompleted);
            }
            // Starts the fetch and returns immediately.
            base.InvokeAsync(this.onBeginmc_issue_getDelegate, new object[] {
                        username,
                        password,
                        issue_id}, this.onEndmc_issue_getDelegate, this.onmc_issue_getCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_issue_get_biggest_id(string username, string password, string project_id) {
            // Takes project_id and returns the service's string result unchanged; no numeric
            // conversion is done on the client side.
            return base.Channel.mc_issue_get_biggest_id(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_get_biggest_id(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Begin half; project_id is forwarded as given.
            return base.Channel.Beginmc_issue_get_biggest_id(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_get_biggest_id(System.IAsyncResult result) {
            // End half, which returns the string result.
            return base.Channel.Endmc_issue_get_biggest_id(result);
        }

        /// <summary>
        /// Index 2 is project_id here, not an issue id, although the array otherwise has the same
        /// shape as the issue calls.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_get_biggest_id(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            return this.Beginmc_issue_get_biggest_id(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result for InvokeAsync.
        /// </summary>
        private object[] OnEndmc_issue_get_biggest_id(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_get_biggest_id(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_issue_get_biggest_idCompleted when subscribed.
        /// </summary>
        private void Onmc_issue_get_biggest_idCompleted(object state) {
            if ((this.mc_issue_get_biggest_idCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_get_biggest_idCompleted(this, new mc_issue_get_biggest_idCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_get_biggest_idAsync(string username, string password, string project_id) {
            // Forwards with null user state.
            this.mc_issue_get_biggest_idAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_issue_get_biggest_idAsync(string username, string password, string project_id, object userState) {
            // Lazy delegate setup for this operation.
            if ((this.onBeginmc_issue_get_biggest_idDelegate == null)) {
                this.onBeginmc_issue_get_biggest_idDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_get_biggest_id);
            }
            if ((this.onEndmc_issue_get_biggest_idDelegate == null)) {
                this.onEndmc_issue_get_biggest_idDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_get_biggest_id);
            }
            if ((this.onmc_issue_get_biggest_idCompletedDelegate == null)) {
                this.onmc_issue_get_biggest_idCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_get_biggest_idCompleted);
            }
            // Packs the credentials and project_id, in that order.
            base.InvokeAsync(this.onBeginmc_issue_get_biggest_idDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_issue_get_biggest_idDelegate, this.onmc_issue_get_biggest_idCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_issue_get_id_from_summary(string username, string password, string summary) {
            // Sends summary as the third argument and returns the service's string result
            // unchanged.
            return base.Channel.mc_issue_get_id_from_summary(username, password, summary);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_get_id_from_summary(string username, string password, string summary, System.AsyncCallback callback, object asyncState) {
            // Begin half; summary is passed through without trimming or escaping.
            return base.Channel.Beginmc_issue_get_id_from_summary(username, password, summary, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_get_id_from_summary(System.IAsyncResult result) {
            // End half, which returns the string result.
            return base.Channel.Endmc_issue_get_id_from_summary(result);
        }

        /// <summary>
        /// The summary is read from index 2 and cast to string.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_get_id_from_summary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string summary = ((string)(inValues[2]));
            return this.Beginmc_issue_get_id_from_summary(username, password, summary, callback, asyncState);
        }

        /// <summary>
        /// The string result becomes the single element of the result array.
        /// </summary>
        private object[] OnEndmc_issue_get_id_from_summary(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_get_id_from_summary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the summary lookup.
        /// </summary>
        private void Onmc_issue_get_id_from_summaryCompleted(object state) {
            if ((this.mc_issue_get_id_from_summaryCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_get_id_from_summaryCompleted(this, new mc_issue_get_id_from_summaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_get_id_from_summaryAsync(string username, string password, string summary) {
            // Overload without user state.
            this.mc_issue_get_id_from_summaryAsync(username, password, summary, null);
        }

        /// <remarks/>
        public void mc_issue_get_id_from_summaryAsync(string username, string password, string summary, object userState) {
            // Creates the three summary-lookup delegates on the first call.
            if ((this.onBeginmc_issue_get_id_from_summaryDelegate == null)) {
                this.onBeginmc_issue_get_id_from_summaryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_get_id_from_summary);
            }
            if ((this.onEndmc_issue_get_id_from_summaryDelegate == null)) {
                this.onEndmc_issue_get_id_from_summaryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_get_id_from_summary);
            }
            if ((this.onmc_issue_get_id_from_summaryCompletedDelegate == null)) {
                this.onmc_issue_get_id_from_summaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_get_id_from_summaryCompleted);
            }
            // Starts the summary lookup with the three string arguments.
            base.InvokeAsync(this.onBeginmc_issue_get_id_from_summaryDelegate, new object[] {
                        username,
                        password,
                        summary}, this.onEndmc_issue_get_id_from_summaryDelegate, this.onmc_issue_get_id_from_summaryCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_issue_add(string username, string password, IssueData issue) {
            // Sends a whole IssueData object and returns the service's string result. The object
            // is serialised as it stands when the call is made.
            return base.Channel.mc_issue_add(username, password, issue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_add(string username, string password, IssueData issue, System.AsyncCallback callback, object asyncState) {
            // Begin half. The IssueData is handed to the channel, so changing it before the
            // request has been sent may affect what goes out.
            return base.Channel.Beginmc_issue_add(username, password, issue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_add(System.IAsyncResult result) {
            // End half, which returns the string result.
            return base.Channel.Endmc_issue_add(result);
        }

        /// <summary>
        /// The third element is cast to IssueData. If anything other than an IssueData or null sat
        /// at index 2, the cast would throw InvalidCastException inside InvokeAsync, and the error
        /// would reach the completed event through Error.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            IssueData issue = ((IssueData)(inValues[2]));
            return this.Beginmc_issue_add(username, password, issue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string for the completed args.
        /// </summary>
        private object[] OnEndmc_issue_add(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_add(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_issue_addCompleted when a handler is attached.
        /// </summary>
        private void Onmc_issue_addCompleted(object state) {
            if ((this.mc_issue_addCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_addCompleted(this, new mc_issue_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_addAsync(string username, string password, IssueData issue) {
            // Forwards with null user state.
            this.mc_issue_addAsync(username, password, issue, null);
        }

        /// <remarks/>
        public void mc_issue_addAsync(string username, string password, IssueData issue, object userState) {
            // Lazy setup of the add-issue delegates.
            if ((this.onBeginmc_issue_addDelegate == null)) {
                this.onBeginmc_issue_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_add);
            }
            if ((this.onEndmc_issue_addDelegate == null)) {
                this.onEndmc_issue_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_add);
            }
            if ((this.onmc_issue_addCompletedDelegate == null)) {
                this.onmc_issue_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_addCompleted);
            }
            // Packs the credentials followed by the IssueData; the array order matches the casts
            // in OnBeginmc_issue_add.
            base.InvokeAsync(this.onBeginmc_issue_addDelegate, new object[] {
                        username,
                        password,
                        issue}, this.onEndmc_issue_addDelegate, this.onmc_issue_addCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_issue_update(string username, string password, string issueId, IssueData issue) {
            // Takes the target issue id separately from the IssueData and returns the service's
            // bool result. Any mismatch between issueId and data inside issue is not checked here.
            return base.Channel.mc_issue_update(username, password, issueId, issue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_update(string username, string password, string issueId, IssueData issue, System.AsyncCallback callback, object asyncState) {
            // Begin half with four data arguments before callback and asyncState.
            return base.Channel.Beginmc_issue_update(username, password, issueId, issue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_update(System.IAsyncResult result) {
            // End half, which returns the bool result.
            return base.Channel.Endmc_issue_update(result);
        }

        /// <summary>
        /// Four positional reads: 0 user name, 1 password, 2 issueId, 3 issue. Index 3 is cast to
        /// IssueData, so swapping issueId and issue when packing would throw at that cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issueId = ((string)(inValues[2]));
            IssueData issue = ((IssueData)(inValues[3]));
            return this.Beginmc_issue_update(username, password, issueId, issue, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool result into the single-element result array.
        /// </summary>
        private object[] OnEndmc_issue_update(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_update(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for the update call.
        /// </summary>
        private void Onmc_issue_updateCompleted(object state) {
            if ((this.mc_issue_updateCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_updateCompleted(this, new mc_issue_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_updateAsync(string username, string password, string issueId, IssueData issue) {
            // Forwards all four inputs with null user state.
            this.mc_issue_updateAsync(username, password, issueId, issue, null);
        }

        /// <remarks/>
        public void mc_issue_updateAsync(string username, string password, string issueId, IssueData issue, object userState) {
            // Creates the update delegates the first time an async update is started.
            if ((this.onBeginmc_issue_updateDelegate == null)) {
                this.onBeginmc_issue_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_update);
            }
            if ((this.onEndmc_issue_updateDelegate == null)) {
                this.onEndmc_issue_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_update);
            }
            if ((this.onmc_issue_updateCompletedDelegate == null)) {
                this.onmc_issue_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_updateCompleted);
            }
            // Example: mc_issue_updateAsync("u", "p", "7", data) builds {"u", "p", "7", data}, and
            // the begin adapter reads "7" from index 2 and data from index 3.
            base.InvokeAsync(this.onBeginmc_issue_updateDelegate, new object[] {
                        username,
                        password,
                        issueId,
                        issue}, this.onEndmc_issue_updateDelegate, this.onmc_issue_updateCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_issue_set_tags(string username, string password, string issue_id, TagData[] tags) {
            // Sends the tag array for issue_id and returns the service's bool result. The array is
            // passed as given, including when it is empty or null.
            return base.Channel.mc_issue_set_tags(username, password, issue_id, tags);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_set_tags(string username, string password, string issue_id, TagData[] tags, System.AsyncCallback callback, object asyncState) {
            // Begin half with the tag array as the fourth argument.
            return base.Channel.Beginmc_issue_set_tags(username, password, issue_id, tags, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_set_tags(System.IAsyncResult result) {
            // End half, which returns the bool result.
            return base.Channel.Endmc_issue_set_tags(result);
        }

        /// <summary>
        /// Index 3 is cast to TagData[]. An array of another element type would fail this cast,
        /// while null passes through.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_set_tags(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            TagData[] tags = ((TagData[])(inValues[3]));
            return this.Beginmc_issue_set_tags(username, password, issue_id, tags, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool into the result array.
        /// </summary>
        private object[] OnEndmc_issue_set_tags(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_set_tags(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_issue_set_tagsCompleted when subscribed.
        /// </summary>
        private void Onmc_issue_set_tagsCompleted(object state) {
            if ((this.mc_issue_set_tagsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_set_tagsCompleted(this, new mc_issue_set_tagsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_set_tagsAsync(string username, string password, string issue_id, TagData[] tags) {
            // Forwards with null user state.
            this.mc_issue_set_tagsAsync(username, password, issue_id, tags, null);
        }

        /// <remarks/>
        public void mc_issue_set_tagsAsync(string username, string password, string issue_id, TagData[] tags, object userState) {
            // Lazy delegate setup for setting tags.
            if ((this.onBeginmc_issue_set_tagsDelegate == null)) {
                this.onBeginmc_issue_set_tagsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_set_tags);
            }
            if ((this.onEndmc_issue_set_tagsDelegate == null)) {
                this.onEndmc_issue_set_tagsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_set_tags);
            }
            if ((this.onmc_issue_set_tagsCompletedDelegate == null)) {
                this.onmc_issue_set_tagsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_set_tagsCompleted);
            }
            // Four-element argument array whose last entry is the tag array, in the order the
            // begin adapter reads it.
            base.InvokeAsync(this.onBeginmc_issue_set_tagsDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        tags}, this.onEndmc_issue_set_tagsDelegate, this.onmc_issue_set_tagsCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_issue_delete(string username, string password, string issue_id) {
            // Sends issue_id and returns the service's bool result. Channel failures throw instead
            // of returning false.
            return base.Channel.mc_issue_delete(username, password, issue_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_delete(string username, string password, string issue_id, System.AsyncCallback callback, object asyncState) {
            // Begin half of the delete operation.
            return base.Channel.Beginmc_issue_delete(username, password, issue_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_delete(System.IAsyncResult result) {
            // End half, which returns the bool result.
            return base.Channel.Endmc_issue_delete(result);
        }

        /// <summary>
        /// Reads the credentials and issue_id from indexes 0 to 2, following the same layout as the
        /// other single-id calls.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            return this.Beginmc_issue_delete(username, password, issue_id, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool result as element 0 of the result array.
        /// </summary>
        private object[] OnEndmc_issue_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_delete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for delete. It follows the same shape as the others: it casts the
        /// state, builds mc_issue_deleteCompletedEventArgs and raises the event only when
        /// subscribed.
        /// </summary>
        private void Onmc_issue_deleteCompleted(object state) {
            if ((this.mc_issue_deleteCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_deleteCompleted(this, new mc_issue_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
