/*
 * Gives callers three ways to run each remote operation on projects, categories, versions, project
 * attachments, filters, configuration strings, check-ins, preferences, profiles and tags, all over
 * the one channel held by ClientBase. The blocking methods forward straight to base.Channel and
 * wait for the reply. Each Begin/End pair forwards to the channel's IAsyncResult pattern and must
 * be ended on the same client. Each XxxAsync method packs its arguments into an object array and
 * passes it, with three cached delegates, to ClientBase.InvokeAsync. ClientBase then calls
 * OnBeginXxx to unpack the array and call BeginXxx, calls OnEndXxx to call EndXxx and wrap the
 * result in a one-element array, and finally posts OnXxxCompleted to raise the XxxCompleted event.
 * The only state touched is the per-operation delegate fields and events, and the order XxxAsync
 * packs in must always match the order OnBeginXxx reads back.
 */
namespace MantisConnector.MantisConnectService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        /// <summary>
        /// Runs once the background delete has finished, through the callback passed to
        /// InvokeAsync. ClientBase posts it to the synchronization context captured when the Async
        /// method was called. In a UI program that means the UI thread; with no context it is a
        /// pool thread. If nobody has subscribed to the event, the result and any error are dropped
        /// without notice.
        /// </summary>
        private void Onmc_project_deleteCompleted(object state) {
            if ((this.mc_project_deleteCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs built by
                // ClientBase. Error holds any exception thrown while ending the call, so a failed
                // delete arrives here instead of being thrown to the caller.
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array that the matching OnEnd method returned. For delete it is
                // handed on as-is, together with Error, Cancelled and the caller's UserState.
                this.mc_project_deleteCompleted(this, new mc_project_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_deleteAsync(string username, string password, string project_id) {
            // Passes null as user state. Calls started this way cannot be told apart in the
            // completed handler when several are in flight.
            this.mc_project_deleteAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_deleteAsync(string username, string password, string project_id, object userState) {
            // Each of the three delegates is created on first use and then cached for the life of
            // this client. The check is not locked. Two threads racing here may each build one,
            // which does no harm because the delegates are equivalent.
            if ((this.onBeginmc_project_deleteDelegate == null)) {
                // Binds the begin delegate to OnBeginmc_project_delete, which ClientBase calls
                // with the three-element array passed to InvokeAsync below.
                this.onBeginmc_project_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_delete);
            }
            if ((this.onEndmc_project_deleteDelegate == null)) {
                this.onEndmc_project_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_delete);
            }
            if ((this.onmc_project_deleteCompletedDelegate == null)) {
                // Wrapping the completion handler as a SendOrPostCallback lets ClientBase post it
                // through the AsyncOperation it creates for each call, instead of calling it on
                // the thread where the channel finished.
                this.onmc_project_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_deleteCompleted);
            }
            // The order of this array is the contract with OnBeginmc_project_delete, which reads
            // it back by index. Reordering one side without the other passes the wrong value or
            // fails the cast.
            base.InvokeAsync(this.onBeginmc_project_deleteDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_deleteDelegate, this.onmc_project_deleteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool mc_project_update(string username, string password, string project_id, ProjectData project) {
            // Blocks the calling thread until the service replies. A SOAP fault or a transport
            // failure comes back as an exception from the channel, not as a false return.
            return base.Channel.mc_project_update(username, password, project_id, project);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_update(string username, string password, string project_id, ProjectData project, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must later be passed to Endmc_project_update on this
            // same client. The callback may run on an I/O thread, with no synchronization context.
            return base.Channel.Beginmc_project_update(username, password, project_id, project, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool Endmc_project_update(System.IAsyncResult result) {
            // Blocks if the call has not yet finished. Any service fault is thrown from here.
            return base.Channel.Endmc_project_update(result);
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync. It unpacks the argument array built in
        /// mc_project_updateAsync and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indexes 0 to 3 must match the order used in mc_project_updateAsync. An element of
            // the wrong type throws InvalidCastException here, on the worker side, rather than at
            // the call site.
            string username = ((string)(inValues[0]));
            // Slots 0 to 2 are all strings, so these casts cannot tell them apart. Exchanging any
            // two of them would pass here and send the credentials or project_id in the wrong
            // places.
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // Casting null to ProjectData succeeds, so a null project reaches
            // Beginmc_project_update unchanged. Only a non-null element of some other type fails
            // at this cast.
            ProjectData project = ((ProjectData)(inValues[3]));
            // The callback and asyncState supplied by ClientBase are passed through untouched so
            // that ClientBase can complete its own bookkeeping.
            return this.Beginmc_project_update(username, password, project_id, project, callback, asyncState);
        }
        
        /// <summary>
        /// Called by ClientBase when the channel call completes. Any fault raised by
        /// Endmc_project_update propagates out of here, and ClientBase records it as the completed
        /// event's Error.
        /// </summary>
        private object[] OnEndmc_project_update(System.IAsyncResult result) {
            // Storing the bool in the object array boxes it, so code reading slot 0 must unbox it
            // as bool. If the End call throws, this array is never built and ClientBase records
            // the exception as Error.
            bool retVal = this.Endmc_project_update(result);
            // The bool result goes into slot 0 of the one-element array that becomes Results in
            // the completed event.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same pattern as the delete completion: it runs on the captured context and does nothing
        /// if no handler is attached.
        /// </summary>
        private void Onmc_project_updateCompleted(object state) {
            if ((this.mc_project_updateCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The whole Results array, not just the bool, goes into the event args, together
                // with the UserState that was given to mc_project_updateAsync.
                this.mc_project_updateCompleted(this, new mc_project_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_updateAsync(string username, string password, string project_id, ProjectData project) {
            // Null user state, as in the other short overloads.
            this.mc_project_updateAsync(username, password, project_id, project, null);
        }
        
        /// <remarks/>
        public void mc_project_updateAsync(string username, string password, string project_id, ProjectData project, object userState) {
            // Lazy, unlocked caching of the begin, end and completion delegates, shared by every
            // update started on this client.
            if ((this.onBeginmc_project_updateDelegate == null)) {
                // ClientBase calls this delegate with the four-element array. It must point at the
                // update adapter and no other, or the casts would read slots laid out for a
                // different operation.
                this.onBeginmc_project_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_update);
            }
            if ((this.onEndmc_project_updateDelegate == null)) {
                this.onEndmc_project_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_update);
            }
            if ((this.onmc_project_updateCompletedDelegate == null)) {
                // ClientBase invokes this delegate once per finished update, after
                // OnEndmc_project_update has either returned or thrown.
                this.onmc_project_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_updateCompleted);
            }
            // Four values, and OnBeginmc_project_update reads them back in exactly this order,
            // with the ProjectData last.
            base.InvokeAsync(this.onBeginmc_project_updateDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        project}, this.onEndmc_project_updateDelegate, this.onmc_project_updateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string mc_project_get_id_from_name(string username, string password, string project_name) {
            // Returns the service's answer as a string. Nothing here converts it or checks whether
            // the name was found.
            return base.Channel.mc_project_get_id_from_name(username, password, project_name);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_id_from_name(string username, string password, string project_name, System.AsyncCallback callback, object asyncState) {
            // Hands the caller's callback and asyncState to the channel unchanged. The
            // IAsyncResult returned here must later go to Endmc_project_get_id_from_name on this
            // same client.
            return base.Channel.Beginmc_project_get_id_from_name(username, password, project_name, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string Endmc_project_get_id_from_name(System.IAsyncResult result) {
            // Waits if the lookup is still running. A fault carried by the reply is thrown here,
            // not from the Begin call.
            return base.Channel.Endmc_project_get_id_from_name(result);
        }
        
        /// <summary>
        /// Three slots: username, password and project_name, in the order
        /// mc_project_get_id_from_nameAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_id_from_name(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_name = ((string)(inValues[2]));
            // asyncState here is ClientBase's own per-call state, not the caller's userState. The
            // caller's value travels separately and comes back as UserState in the completed
            // event.
            return this.Beginmc_project_get_id_from_name(username, password, project_name, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result becomes Results[0] for the completed event.
        /// </summary>
        private object[] OnEndmc_project_get_id_from_name(System.IAsyncResult result) {
            // Runs once the channel reports completion. If Endmc_project_get_id_from_name throws,
            // no array is returned and ClientBase reports the exception as Error.
            string retVal = this.Endmc_project_get_id_from_name(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no subscriber is attached, the looked-up ID is lost.
        /// </summary>
        private void Onmc_project_get_id_from_nameCompleted(object state) {
            if ((this.mc_project_get_id_from_nameCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState lets a handler match this reply to the lookup that asked for it when
                // several lookups are outstanding.
                this.mc_project_get_id_from_nameCompleted(this, new mc_project_get_id_from_nameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_get_id_from_nameAsync(string username, string password, string project_name) {
            // Passes a null user state, so replies to several lookups started through this
            // overload carry nothing that tells them apart.
            this.mc_project_get_id_from_nameAsync(username, password, project_name, null);
        }
        
        /// <remarks/>
        public void mc_project_get_id_from_nameAsync(string username, string password, string project_name, object userState) {
            // Each delegate field is filled on the first lookup and then left in place, so later
            // lookups on this client go straight to InvokeAsync.
            if ((this.onBeginmc_project_get_id_from_nameDelegate == null)) {
                this.onBeginmc_project_get_id_from_nameDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_id_from_name);
            }
            if ((this.onEndmc_project_get_id_from_nameDelegate == null)) {
                this.onEndmc_project_get_id_from_nameDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_id_from_name);
            }
            if ((this.onmc_project_get_id_from_nameCompletedDelegate == null)) {
                this.onmc_project_get_id_from_nameCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_id_from_nameCompleted);
            }
            // username, password and project_name take slots 0, 1 and 2, the indexes that
            // OnBeginmc_project_get_id_from_name reads.
            base.InvokeAsync(this.onBeginmc_project_get_id_from_nameDelegate, new object[] {
                        username,
                        password,
                        project_name}, this.onEndmc_project_get_id_from_nameDelegate, this.onmc_project_get_id_from_nameCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public IssueData[] mc_project_get_issues(string username, string password, string project_id, string page_number, string per_page) {
            // page_number and per_page are sent as strings exactly as given. No parsing or range
            // check happens on this side, so their meaning rests entirely with the service.
            return base.Channel.mc_project_get_issues(username, password, project_id, page_number, per_page);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_issues(string username, string password, string project_id, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // page_number and per_page reach the channel as the same strings the caller passed in,
            // just as in the blocking mc_project_get_issues.
            return base.Channel.Beginmc_project_get_issues(username, password, project_id, page_number, per_page, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IssueData[] Endmc_project_get_issues(System.IAsyncResult result) {
            // Waits if the listing is still in progress. A fault from the service is thrown here;
            // otherwise the IssueData array is returned unchanged.
            return base.Channel.Endmc_project_get_issues(result);
        }
        
        /// <summary>
        /// Five slots, where page_number comes before per_page. Swapping them in either place would
        /// still type-check, because both are strings, but it would request the wrong page.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_issues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // For the second page at 25 per page, the array is [username, password, project_id,
            // "2", "25"]. Slot 3 then yields "2" and slot 4 yields "25".
            string page_number = ((string)(inValues[3]));
            string per_page = ((string)(inValues[4]));
            return this.Beginmc_project_get_issues(username, password, project_id, page_number, per_page, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array, possibly null or empty, becomes Results[0] as is.
        /// </summary>
        private object[] OnEndmc_project_get_issues(System.IAsyncResult result) {
            IssueData[] retVal = this.Endmc_project_get_issues(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires on the captured context. Error is set instead of a result when the service call
        /// failed.
        /// </summary>
        private void Onmc_project_get_issuesCompleted(object state) {
            if ((this.mc_project_get_issuesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is whatever was given to mc_project_get_issuesAsync, so a handler can
                // tell apart replies for different pages requested at the same time.
                this.mc_project_get_issuesCompleted(this, new mc_project_get_issuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_get_issuesAsync(string username, string password, string project_id, string page_number, string per_page) {
            // Short overload with a null user state.
            this.mc_project_get_issuesAsync(username, password, project_id, page_number, per_page, null);
        }
        
        /// <remarks/>
        public void mc_project_get_issuesAsync(string username, string password, string project_id, string page_number, string per_page, object userState) {
            // The delegates are built once per client instance and reused for later issue-list
            // calls.
            if ((this.onBeginmc_project_get_issuesDelegate == null)) {
                this.onBeginmc_project_get_issuesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_issues);
            }
            if ((this.onEndmc_project_get_issuesDelegate == null)) {
                this.onEndmc_project_get_issuesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_issues);
            }
            if ((this.onmc_project_get_issuesCompletedDelegate == null)) {
                this.onmc_project_get_issuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_issuesCompleted);
            }
            // Argument order must stay in step with OnBeginmc_project_get_issues.
            base.InvokeAsync(this.onBeginmc_project_get_issuesDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page}, this.onEndmc_project_get_issuesDelegate, this.onmc_project_get_issuesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public IssueHeaderData[] mc_project_get_issue_headers(string username, string password, string project_id, string page_number, string per_page) {
            // Same paging parameters as mc_project_get_issues, likewise passed through as
            // unchecked strings.
            return base.Channel.mc_project_get_issue_headers(username, password, project_id, page_number, per_page);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_issue_headers(string username, string password, string project_id, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // Pass the IAsyncResult returned here to Endmc_project_get_issue_headers on this same
            // client. The callback is not routed through the caller's synchronization context.
            return base.Channel.Beginmc_project_get_issue_headers(username, password, project_id, page_number, per_page, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IssueHeaderData[] Endmc_project_get_issue_headers(System.IAsyncResult result) {
            // Waits until the header listing completes, then throws any fault carried by the reply
            // or returns the IssueHeaderData array.
            return base.Channel.Endmc_project_get_issue_headers(result);
        }
        
        /// <summary>
        /// The unpacking order mirrors mc_project_get_issue_headersAsync. page_number and per_page
        /// are both strings, so a swap would not be caught by the cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_issue_headers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            string page_number = ((string)(inValues[3]));
            // For page 1 at 100 per page, slot 3 holds "1" and slot 4 holds "100". Reading them
            // the other way round would send page "100" with "1" per page.
            string per_page = ((string)(inValues[4]));
            return this.Beginmc_project_get_issue_headers(username, password, project_id, page_number, per_page, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the header array into the one-element result array.
        /// </summary>
        private object[] OnEndmc_project_get_issue_headers(System.IAsyncResult result) {
            // An end delegate must return an object array even for a single value, so the header
            // array is wrapped as slot 0.
            IssueHeaderData[] retVal = this.Endmc_project_get_issue_headers(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised only if it has a subscriber. Otherwise completion, including any
        /// error, goes unseen.
        /// </summary>
        private void Onmc_project_get_issue_headersCompleted(object state) {
            if ((this.mc_project_get_issue_headersCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises mc_project_get_issue_headersCompleted on the context ClientBase posted
                // to, using the Error, Cancelled and UserState values that ClientBase recorded.
                this.mc_project_get_issue_headersCompleted(this, new mc_project_get_issue_headersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_get_issue_headersAsync(string username, string password, string project_id, string page_number, string per_page) {
            // Null user state.
            this.mc_project_get_issue_headersAsync(username, password, project_id, page_number, per_page, null);
        }
        
        /// <remarks/>
        public void mc_project_get_issue_headersAsync(string username, string password, string project_id, string page_number, string per_page, object userState) {
            // Delegates are cached per instance without locking.
            if ((this.onBeginmc_project_get_issue_headersDelegate == null)) {
                this.onBeginmc_project_get_issue_headersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_issue_headers);
            }
            if ((this.onEndmc_project_get_issue_headersDelegate == null)) {
                this.onEndmc_project_get_issue_headersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_issue_headers);
            }
            if ((this.onmc_project_get_issue_headersCompletedDelegate == null)) {
                this.onmc_project_get_issue_headersCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_issue_headersCompleted);
            }
            // Five values, whose order is mirrored in OnBeginmc_project_get_issue_headers.
            base.InvokeAsync(this.onBeginmc_project_get_issue_headersDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        page_number,
                        per_page}, this.onEndmc_project_get_issue_headersDelegate, this.onmc_project_get_issue_headersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public AccountData[] mc_project_get_users(string username, string password, string project_id, string access) {
            // access is forwarded as a string without validation. How it filters the returned
            // accounts is decided by the service.
            return base.Channel.mc_project_get_users(username, password, project_id, access);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_users(string username, string password, string project_id, string access, System.AsyncCallback callback, object asyncState) {
            // access is the fourth argument and reaches the channel exactly as given.
            return base.Channel.Beginmc_project_get_users(username, password, project_id, access, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public AccountData[] Endmc_project_get_users(System.IAsyncResult result) {
            // Waits until the user listing completes. A fault in the reply is thrown from here.
            return base.Channel.Endmc_project_get_users(result);
        }
        
        /// <summary>
        /// Four slots. access is last, after project_id.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_users(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // Both project_id and access are strings, so the cast would not detect them being
            // swapped.
            string access = ((string)(inValues[3]));
            return this.Beginmc_project_get_users(username, password, project_id, access, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the AccountData array in the one-element array that ClientBase expects from an end
        /// delegate. If Endmc_project_get_users throws, the exception leaves this method and
        /// ClientBase reports it as the completed event's Error.
        /// </summary>
        private object[] OnEndmc_project_get_users(System.IAsyncResult result) {
            AccountData[] retVal = this.Endmc_project_get_users(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the user list, posted to the captured context.
        /// </summary>
        private void Onmc_project_get_usersCompleted(object state) {
            if ((this.mc_project_get_usersCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the object given to the long overload of mc_project_get_usersAsync,
                // or null when the short one was used.
                this.mc_project_get_usersCompleted(this, new mc_project_get_usersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_get_usersAsync(string username, string password, string project_id, string access) {
            // Null user state.
            this.mc_project_get_usersAsync(username, password, project_id, access, null);
        }
        
        /// <remarks/>
        public void mc_project_get_usersAsync(string username, string password, string project_id, string access, object userState) {
            // These delegates are created the first time a user-list call is made on this client.
            if ((this.onBeginmc_project_get_usersDelegate == null)) {
                this.onBeginmc_project_get_usersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_users);
            }
            if ((this.onEndmc_project_get_usersDelegate == null)) {
                this.onEndmc_project_get_usersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_users);
            }
            if ((this.onmc_project_get_usersCompletedDelegate == null)) {
                this.onmc_project_get_usersCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_usersCompleted);
            }
            // Argument order must match OnBeginmc_project_get_users.
            base.InvokeAsync(this.onBeginmc_project_get_usersDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        access}, this.onEndmc_project_get_usersDelegate, this.onmc_project_get_usersCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ProjectData[] mc_projects_get_user_accessible(string username, string password) {
            // Takes only credentials. The projects returned are those the service grants to that
            // account.
            return base.Channel.mc_projects_get_user_accessible(username, password);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_projects_get_user_accessible(string username, string password, System.AsyncCallback callback, object asyncState) {
            // Only the two credential strings reach the channel. This call has no project
            // argument.
            return base.Channel.Beginmc_projects_get_user_accessible(username, password, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ProjectData[] Endmc_projects_get_user_accessible(System.IAsyncResult result) {
            // Waits until the request finishes, then throws any fault the reply carried or returns
            // the ProjectData array.
            return base.Channel.Endmc_projects_get_user_accessible(result);
        }
        
        /// <summary>
        /// Only two slots, username and password, unlike the project-scoped calls.
        /// </summary>
        private System.IAsyncResult OnBeginmc_projects_get_user_accessible(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Slot 2 is never read, because mc_projects_get_user_accessibleAsync packs only two
            // values. An index beyond them would throw IndexOutOfRangeException.
            return this.Beginmc_projects_get_user_accessible(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// The project array becomes Results[0].
        /// </summary>
        private object[] OnEndmc_projects_get_user_accessible(System.IAsyncResult result) {
            ProjectData[] retVal = this.Endmc_projects_get_user_accessible(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If there is no subscriber, the project list and any error are discarded.
        /// </summary>
        private void Onmc_projects_get_user_accessibleCompleted(object state) {
            if ((this.mc_projects_get_user_accessibleCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The project list reaches handlers only inside Results. The typed event args
                // built here receive that array unchanged.
                this.mc_projects_get_user_accessibleCompleted(this, new mc_projects_get_user_accessibleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_projects_get_user_accessibleAsync(string username, string password) {
            // Null user state.
            this.mc_projects_get_user_accessibleAsync(username, password, null);
        }
        
        /// <remarks/>
        public void mc_projects_get_user_accessibleAsync(string username, string password, object userState) {
            // Lazy per-instance delegate cache, not locked.
            if ((this.onBeginmc_projects_get_user_accessibleDelegate == null)) {
                this.onBeginmc_projects_get_user_accessibleDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_projects_get_user_accessible);
            }
            if ((this.onEndmc_projects_get_user_accessibleDelegate == null)) {
                this.onEndmc_projects_get_user_accessibleDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_projects_get_user_accessible);
            }
            if ((this.onmc_projects_get_user_accessibleCompletedDelegate == null)) {
                this.onmc_projects_get_user_accessibleCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_projects_get_user_accessibleCompleted);
            }
            // Two values, read back by OnBeginmc_projects_get_user_accessible in this order.
            base.InvokeAsync(this.onBeginmc_projects_get_user_accessibleDelegate, new object[] {
                        username,
                        password}, this.onEndmc_projects_get_user_accessibleDelegate, this.onmc_projects_get_user_accessibleCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string[] mc_project_get_categories(string username, string password, string project_id) {
            // Categories come back as plain names. No IDs are returned by this call.
            return base.Channel.mc_project_get_categories(username, password, project_id);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_categories(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // The callback passed through here may run on a pool or I/O thread. Only the
            // event-based path posts its completion to the captured context.
            return base.Channel.Beginmc_project_get_categories(username, password, project_id, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string[] Endmc_project_get_categories(System.IAsyncResult result) {
            // Waits if the category request is still running. A fault in the reply is thrown here.
            return base.Channel.Endmc_project_get_categories(result);
        }
        
        /// <summary>
        /// Three slots, in the order used by mc_project_get_categoriesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_categories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // Passing ClientBase's callback and state through is what carries completion on to
            // OnEndmc_project_get_categories.
            return this.Beginmc_project_get_categories(username, password, project_id, callback, asyncState);
        }
        
        /// <summary>
        /// The string array becomes Results[0].
        /// </summary>
        private object[] OnEndmc_project_get_categories(System.IAsyncResult result) {
            string[] retVal = this.Endmc_project_get_categories(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context, and only when a handler is attached.
        /// </summary>
        private void Onmc_project_get_categoriesCompleted(object state) {
            if ((this.mc_project_get_categoriesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The category names stay inside Results. This method only re-wraps the four
                // values into mc_project_get_categoriesCompletedEventArgs.
                this.mc_project_get_categoriesCompleted(this, new mc_project_get_categoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_get_categoriesAsync(string username, string password, string project_id) {
            // Null user state.
            this.mc_project_get_categoriesAsync(username, password, project_id, null);
        }
        
        /// <remarks/>
        public void mc_project_get_categoriesAsync(string username, string password, string project_id, object userState) {
            // Delegates are built once and reused for later category-list calls.
            if ((this.onBeginmc_project_get_categoriesDelegate == null)) {
                this.onBeginmc_project_get_categoriesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_categories);
            }
            if ((this.onEndmc_project_get_categoriesDelegate == null)) {
                this.onEndmc_project_get_categoriesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_categories);
            }
            if ((this.onmc_project_get_categoriesCompletedDelegate == null)) {
                this.onmc_project_get_categoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_categoriesCompleted);
            }
            // The order must match OnBeginmc_project_get_categories.
            base.InvokeAsync(this.onBeginmc_project_get_categoriesDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_categoriesDelegate, this.onmc_project_get_categoriesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string mc_project_add_category(string username, string password, string project_id, string p_category_name) {
            // The service reply is returned as a string and is not interpreted here.
            return base.Channel.mc_project_add_category(username, password, project_id, p_category_name);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_add_category(string username, string password, string project_id, string p_category_name, System.AsyncCallback callback, object asyncState) {
            // The channel receives project_id first and then p_category_name, both strings,
            // exactly as they were passed in.
            return base.Channel.Beginmc_project_add_category(username, password, project_id, p_category_name, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string Endmc_project_add_category(System.IAsyncResult result) {
            // Waits until the call completes. A fault is thrown here; otherwise the string reply
            // is returned without interpretation.
            return base.Channel.Endmc_project_add_category(result);
        }
        
        /// <summary>
        /// Four slots. p_category_name is last.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_add_category(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            string p_category_name = ((string)(inValues[3]));
            // For project "3" and category "UI", the array is [username, password, "3", "UI"].
            // Slot 2 then yields "3" and slot 3 yields "UI".
            return this.Beginmc_project_add_category(username, password, project_id, p_category_name, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes into slot 0.
        /// </summary>
        private object[] OnEndmc_project_add_category(System.IAsyncResult result) {
            string retVal = this.Endmc_project_add_category(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// An add whose completion is not observed still takes effect on the server, but its
        /// outcome is never reported.
        /// </summary>
        private void Onmc_project_add_categoryCompleted(object state) {
            if ((this.mc_project_add_categoryCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The string reply travels inside Results. UserState is whatever
                // mc_project_add_categoryAsync received, or null when the short overload was used.
                this.mc_project_add_categoryCompleted(this, new mc_project_add_categoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_add_categoryAsync(string username, string password, string project_id, string p_category_name) {
            // Null user state.
            this.mc_project_add_categoryAsync(username, password, project_id, p_category_name, null);
        }
        
        /// <remarks/>
        public void mc_project_add_categoryAsync(string username, string password, string project_id, string p_category_name, object userState) {
            // Per-instance delegate cache without locking.
            if ((this.onBeginmc_project_add_categoryDelegate == null)) {
                this.onBeginmc_project_add_categoryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_add_category);
            }
            if ((this.onEndmc_project_add_categoryDelegate == null)) {
                this.onEndmc_project_add_categoryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_add_category);
            }
            if ((this.onmc_project_add_categoryCompletedDelegate == null)) {
                this.onmc_project_add_categoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_add_categoryCompleted);
            }
            // Four values, mirrored in OnBeginmc_project_add_category.
            base.InvokeAsync(this.onBeginmc_project_add_categoryDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name}, this.onEndmc_project_add_categoryDelegate, this.onmc_project_add_categoryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string mc_project_delete_category(string username, string password, string project_id, string p_category_name) {
            // The category is identified by name within the given project.
            return base.Channel.mc_project_delete_category(username, password, project_id, p_category_name);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_delete_category(string username, string password, string project_id, string p_category_name, System.AsyncCallback callback, object asyncState) {
            // Forwards project_id and then p_category_name. The returned IAsyncResult must be
            // ended on this client.
            return base.Channel.Beginmc_project_delete_category(username, password, project_id, p_category_name, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string Endmc_project_delete_category(System.IAsyncResult result) {
            // Waits until the delete finishes and throws any fault the reply carried.
            return base.Channel.Endmc_project_delete_category(result);
        }
        
        /// <summary>
        /// Four slots. project_id and p_category_name are both strings, so an order slip would not
        /// be caught by the cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_delete_category(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            string p_category_name = ((string)(inValues[3]));
            // The four strings go on in the same order that the blocking
            // mc_project_delete_category uses.
            return this.Beginmc_project_delete_category(username, password, project_id, p_category_name, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes into slot 0.
        /// </summary>
        private object[] OnEndmc_project_delete_category(System.IAsyncResult result) {
            string retVal = this.Endmc_project_delete_category(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the category delete. With no subscriber, its result and any error are
        /// discarded.
        /// </summary>
        private void Onmc_project_delete_categoryCompleted(object state) {
            if ((this.mc_project_delete_categoryCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises mc_project_delete_categoryCompleted with Results, Error, Cancelled and
                // UserState exactly as ClientBase recorded them.
                this.mc_project_delete_categoryCompleted(this, new mc_project_delete_categoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void mc_project_delete_categoryAsync(string username, string password, string project_id, string p_category_name) {
            // Null user state.
            this.mc_project_delete_categoryAsync(username, password, project_id, p_category_name, null);
        }
        
        /// <remarks/>
        public void mc_project_delete_categoryAsync(string username, string password, string project_id, string p_category_name, object userState) {
            // Delegates are created on the first delete-category call and then reused.
            if ((this.onBeginmc_project_delete_categoryDelegate == null)) {
                this.onBeginmc_project_delete_categoryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_delete_category);
            }
            if ((this.onEndmc_project_delete_categoryDelegate == null)) {
                this.onEndmc_project_delete_categoryDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_delete_category);
            }
            if ((this.onmc_project_delete_categoryCompletedDelegate == null)) {
                this.onmc_project_delete_categoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_delete_categoryCompleted);
            }
            // Argument order must stay in step with OnBeginmc_project_delete_category.
            base.InvokeAsync(this.onBeginmc_project_delete_categoryDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name}, this.onEndmc_project_delete_categoryDelegate, this.onmc_project_delete_categoryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string mc_project_rename_category_by_name(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to) {
            // Takes both the old and the new name, plus p_assigned_to. All three are strings, so
            // the argument order is the only safeguard against mixing them up.
            return base.Channel.mc_project_rename_category_by_name(username, password, project_id, p_category_name, p_category_name_new, p_assigned_to);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_rename_category_by_name(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to, System.AsyncCallback callback, object asyncState) {
            // Must be paired with Endmc_project_rename_category_by_name on this same client.
            return base.Channel.Beginmc_project_rename_category_by_name(username, password, project_id, p_category_name, p_category_name_new, p_assigned_to, callback, asyncState);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string Endmc_project_rename_category_by_name(System.IAsyncResult result) {
            // Blocks until the rename finishes. Any service fault is thrown from here.
            return base.Channel.Endmc_project_rename_category_by_name(result);
        }

        /// <summary>
        /// Adapter for ClientBase.InvokeAsync. It unpacks the six-slot array built in
        /// mc_project_rename_category_by_nameAsync and starts the channel call. Slots 3, 4 and 5
        /// hold p_category_name, p_category_name_new and p_assigned_to, all of them strings, so a
        /// swap among them would pass every cast and send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_rename_category_by_name(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // For "Bugs" becoming "Defects", slot 3 must yield "Bugs" and slot 4 "Defects".
            // Reversing these two reads would send "Defects" as p_category_name and "Bugs" as
            // p_category_name_new.
            string p_category_name = ((string)(inValues[3]));
            string p_category_name_new = ((string)(inValues[4]));
            // p_assigned_to is read last, from slot 5. An array with fewer than six entries would
            // throw IndexOutOfRangeException here.
            string p_assigned_to = ((string)(inValues[5]));
            // callback and asyncState belong to ClientBase and are passed through unchanged so
            // that it can finish its own bookkeeping for the call.
            return this.Beginmc_project_rename_category_by_name(username, password, project_id, p_category_name, p_category_name_new, p_assigned_to, callback, asyncState);
        }

        /// <summary>
        /// Called by ClientBase when the rename completes. A fault from
        /// Endmc_project_rename_category_by_name leaves this method and becomes the event's Error;
        /// otherwise the string reply goes into slot 0.
        /// </summary>
        private object[] OnEndmc_project_rename_category_by_name(System.IAsyncResult result) {
            string retVal = this.Endmc_project_rename_category_by_name(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured when the rename was started. If no handler is attached to
        /// mc_project_rename_category_by_nameCompleted, the reply and any error are dropped.
        /// </summary>
        private void Onmc_project_rename_category_by_nameCompleted(object state) {
            if ((this.mc_project_rename_category_by_nameCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps Results, Error, Cancelled and UserState in the rename's own event args
                // type before raising the event.
                this.mc_project_rename_category_by_nameCompleted(this, new mc_project_rename_category_by_nameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_rename_category_by_nameAsync(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to) {
            // Passes a null user state, so completions of several renames started this way cannot
            // be told apart.
            this.mc_project_rename_category_by_nameAsync(username, password, project_id, p_category_name, p_category_name_new, p_assigned_to, null);
        }

        /// <remarks/>
        public void mc_project_rename_category_by_nameAsync(string username, string password, string project_id, string p_category_name, string p_category_name_new, string p_assigned_to, object userState) {
            // The begin, end and completion delegates are created on the first rename and reused
            // afterwards. The checks are unlocked, so two threads may each build an equivalent
            // delegate.
            if ((this.onBeginmc_project_rename_category_by_nameDelegate == null)) {
                this.onBeginmc_project_rename_category_by_nameDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_rename_category_by_name);
            }
            if ((this.onEndmc_project_rename_category_by_nameDelegate == null)) {
                this.onEndmc_project_rename_category_by_nameDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_rename_category_by_name);
            }
            if ((this.onmc_project_rename_category_by_nameCompletedDelegate == null)) {
                this.onmc_project_rename_category_by_nameCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_rename_category_by_nameCompleted);
            }
            // Six values, in the order OnBeginmc_project_rename_category_by_name reads them back:
            // the credentials, project_id, the old name, the new name, then p_assigned_to.
            base.InvokeAsync(this.onBeginmc_project_rename_category_by_nameDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        p_category_name,
                        p_category_name_new,
                        p_assigned_to}, this.onEndmc_project_rename_category_by_nameDelegate, this.onmc_project_rename_category_by_nameCompletedDelegate, userState);
        }

        /// <remarks/>
        public ProjectVersionData[] mc_project_get_versions(string username, string password, string project_id) {
            // Blocks until the service replies with a ProjectVersionData array. Faults arrive as
            // exceptions from the channel, not as an empty result.
            return base.Channel.mc_project_get_versions(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_versions(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Returns the channel's IAsyncResult, which must be handed to
            // Endmc_project_get_versions on this client.
            return base.Channel.Beginmc_project_get_versions(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProjectVersionData[] Endmc_project_get_versions(System.IAsyncResult result) {
            // Waits if the version request is still running. A fault in the reply is thrown here.
            return base.Channel.Endmc_project_get_versions(result);
        }

        /// <summary>
        /// Unpacks username, password and project_id from slots 0 to 2, the order
        /// mc_project_get_versionsAsync uses, then starts the channel call with ClientBase's
        /// callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_versions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            return this.Beginmc_project_get_versions(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the ProjectVersionData array as slot 0 of the result array. A fault from the End
        /// call escapes instead and is reported as Error.
        /// </summary>
        private object[] OnEndmc_project_get_versions(System.IAsyncResult result) {
            ProjectVersionData[] retVal = this.Endmc_project_get_versions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted to the captured context. It raises mc_project_get_versionsCompleted only when a
        /// handler is attached; otherwise the version list is discarded.
        /// </summary>
        private void Onmc_project_get_versionsCompleted(object state) {
            if ((this.mc_project_get_versionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the raw Results array together with Error,
                // Cancelled and the caller's UserState.
                this.mc_project_get_versionsCompleted(this, new mc_project_get_versionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_versionsAsync(string username, string password, string project_id) {
            // Forwards to the full overload with a null user state.
            this.mc_project_get_versionsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_versionsAsync(string username, string password, string project_id, object userState) {
            // The first version-list call on this client creates the three delegates, and the
            // fields are reused from then on.
            if ((this.onBeginmc_project_get_versionsDelegate == null)) {
                this.onBeginmc_project_get_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_versions);
            }
            if ((this.onEndmc_project_get_versionsDelegate == null)) {
                this.onEndmc_project_get_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_versions);
            }
            if ((this.onmc_project_get_versionsCompletedDelegate == null)) {
                this.onmc_project_get_versionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_versionsCompleted);
            }
            // Three values, read back by index in OnBeginmc_project_get_versions.
            base.InvokeAsync(this.onBeginmc_project_get_versionsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_versionsDelegate, this.onmc_project_get_versionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_project_version_add(string username, string password, ProjectVersionData version) {
            // Sends the whole ProjectVersionData object. No field of it is checked or filled in on
            // this side, and the string reply is returned unchanged.
            return base.Channel.mc_project_version_add(username, password, version);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_version_add(string username, string password, ProjectVersionData version, System.AsyncCallback callback, object asyncState) {
            // The version object goes to the channel as the caller supplied it. End the call with
            // Endmc_project_version_add on this client.
            return base.Channel.Beginmc_project_version_add(username, password, version, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_project_version_add(System.IAsyncResult result) {
            // Waits if the add is still running, then throws any fault or returns the string
            // reply.
            return base.Channel.Endmc_project_version_add(result);
        }

        /// <summary>
        /// Reads the two credential strings and then a ProjectVersionData from slot 2. An element
        /// of another type there throws InvalidCastException, while null passes the cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_version_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            ProjectVersionData version = ((ProjectVersionData)(inValues[2]));
            return this.Beginmc_project_version_add(username, password, version, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes slot 0. A fault from Endmc_project_version_add escapes and
        /// becomes the completed event's Error.
        /// </summary>
        private object[] OnEndmc_project_version_add(System.IAsyncResult result) {
            string retVal = this.Endmc_project_version_add(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context and only with a subscriber, so an unobserved add leaves
        /// its reply and any error unreported.
        /// </summary>
        private void Onmc_project_version_addCompleted(object state) {
            if ((this.mc_project_version_addCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_project_version_addCompleted(this, new mc_project_version_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_version_addAsync(string username, string password, ProjectVersionData version) {
            // Forwards to the full overload with a null user state.
            this.mc_project_version_addAsync(username, password, version, null);
        }

        /// <remarks/>
        public void mc_project_version_addAsync(string username, string password, ProjectVersionData version, object userState) {
            // The delegates are created on the first version add and kept for the life of this
            // client.
            if ((this.onBeginmc_project_version_addDelegate == null)) {
                this.onBeginmc_project_version_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_version_add);
            }
            if ((this.onEndmc_project_version_addDelegate == null)) {
                this.onEndmc_project_version_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_version_add);
            }
            if ((this.onmc_project_version_addCompletedDelegate == null)) {
                this.onmc_project_version_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_version_addCompleted);
            }
            // version is stored in the array by reference, so the object passed in here is the one
            // that OnBeginmc_project_version_add later reads from slot 2.
            base.InvokeAsync(this.onBeginmc_project_version_addDelegate, new object[] {
                        username,
                        password,
                        version}, this.onEndmc_project_version_addDelegate, this.onmc_project_version_addCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_project_version_update(string username, string password, string version_id, ProjectVersionData version) {
            // version_id and version travel as separate arguments. Nothing here checks that they
            // refer to the same version.
            return base.Channel.mc_project_version_update(username, password, version_id, version);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_version_update(string username, string password, string version_id, ProjectVersionData version, System.AsyncCallback callback, object asyncState) {
            // Forwards version_id and version in that order. The IAsyncResult must be ended on
            // this client.
            return base.Channel.Beginmc_project_version_update(username, password, version_id, version, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_project_version_update(System.IAsyncResult result) {
            // Waits for the update to finish. A fault is thrown rather than returned as false.
            return base.Channel.Endmc_project_version_update(result);
        }

        /// <summary>
        /// Slot 2 is the version_id string and slot 3 the ProjectVersionData. If the two were
        /// swapped, the string cast on slot 2 would throw InvalidCastException first, unless the
        /// object in that slot were null.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_version_update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string version_id = ((string)(inValues[2]));
            ProjectVersionData version = ((ProjectVersionData)(inValues[3]));
            return this.Beginmc_project_version_update(username, password, version_id, version, callback, asyncState);
        }

        private object[] OnEndmc_project_version_update(System.IAsyncResult result) {
            // The bool reply is boxed into slot 0 of the result array.
            bool retVal = this.Endmc_project_version_update(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the update's bool result and any error are dropped after the
        /// call completes.
        /// </summary>
        private void Onmc_project_version_updateCompleted(object state) {
            if ((this.mc_project_version_updateCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the raw Results, with the boxed bool in slot 0, to
                // mc_project_version_updateCompletedEventArgs.
                this.mc_project_version_updateCompleted(this, new mc_project_version_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_version_updateAsync(string username, string password, string version_id, ProjectVersionData version) {
            // Forwards to the full overload with a null user state.
            this.mc_project_version_updateAsync(username, password, version_id, version, null);
        }

        /// <remarks/>
        public void mc_project_version_updateAsync(string username, string password, string version_id, ProjectVersionData version, object userState) {
            // The delegates are built on first use and shared by every later version update on
            // this client.
            if ((this.onBeginmc_project_version_updateDelegate == null)) {
                this.onBeginmc_project_version_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_version_update);
            }
            if ((this.onEndmc_project_version_updateDelegate == null)) {
                this.onEndmc_project_version_updateDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_version_update);
            }
            if ((this.onmc_project_version_updateCompletedDelegate == null)) {
                this.onmc_project_version_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_version_updateCompleted);
            }
            // Four values: the two credentials, version_id, then the ProjectVersionData, matching
            // indexes 0 to 3 in OnBeginmc_project_version_update.
            base.InvokeAsync(this.onBeginmc_project_version_updateDelegate, new object[] {
                        username,
                        password,
                        version_id,
                        version}, this.onEndmc_project_version_updateDelegate, this.onmc_project_version_updateCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_project_version_delete(string username, string password, string version_id) {
            // Returns the service's bool. A fault or a transport failure throws instead of
            // producing false.
            return base.Channel.mc_project_version_delete(username, password, version_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_version_delete(string username, string password, string version_id, System.AsyncCallback callback, object asyncState) {
            // Only version_id identifies what is deleted. No project argument is sent.
            return base.Channel.Beginmc_project_version_delete(username, password, version_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_project_version_delete(System.IAsyncResult result) {
            // Waits until the delete completes, then throws any fault or returns the bool reply.
            return base.Channel.Endmc_project_version_delete(result);
        }

        /// <summary>
        /// Three string slots, with version_id in slot 2. None of the casts can detect a reordering
        /// among them.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_version_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string version_id = ((string)(inValues[2]));
            return this.Beginmc_project_version_delete(username, password, version_id, callback, asyncState);
        }

        private object[] OnEndmc_project_version_delete(System.IAsyncResult result) {
            // The bool is boxed into slot 0. A thrown fault skips this and is reported as Error.
            bool retVal = this.Endmc_project_version_delete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context. If no handler is attached to
        /// mc_project_version_deleteCompleted, the result is lost.
        /// </summary>
        private void Onmc_project_version_deleteCompleted(object state) {
            if ((this.mc_project_version_deleteCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed on exactly as ClientBase collected
                // them.
                this.mc_project_version_deleteCompleted(this, new mc_project_version_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_version_deleteAsync(string username, string password, string version_id) {
            // Forwards with a null user state.
            this.mc_project_version_deleteAsync(username, password, version_id, null);
        }

        /// <remarks/>
        public void mc_project_version_deleteAsync(string username, string password, string version_id, object userState) {
            // The first version delete on this client creates the delegates, and later deletes
            // reuse them.
            if ((this.onBeginmc_project_version_deleteDelegate == null)) {
                this.onBeginmc_project_version_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_version_delete);
            }
            if ((this.onEndmc_project_version_deleteDelegate == null)) {
                this.onEndmc_project_version_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_version_delete);
            }
            if ((this.onmc_project_version_deleteCompletedDelegate == null)) {
                this.onmc_project_version_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_version_deleteCompleted);
            }
            // Three values, matching slots 0 to 2 in OnBeginmc_project_version_delete.
            base.InvokeAsync(this.onBeginmc_project_version_deleteDelegate, new object[] {
                        username,
                        password,
                        version_id}, this.onEndmc_project_version_deleteDelegate, this.onmc_project_version_deleteCompletedDelegate, userState);
        }

        /// <remarks/>
        public ProjectVersionData[] mc_project_get_released_versions(string username, string password, string project_id) {
            // Same arguments as mc_project_get_versions. Only the channel operation differs, so
            // the two are easy to mix up when editing.
            return base.Channel.mc_project_get_released_versions(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_released_versions(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Must be ended with Endmc_project_get_released_versions, not the end method of
            // another version list, because each IAsyncResult belongs to its own operation.
            return base.Channel.Beginmc_project_get_released_versions(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProjectVersionData[] Endmc_project_get_released_versions(System.IAsyncResult result) {
            // Waits if the request is still running and throws any fault from the reply.
            return base.Channel.Endmc_project_get_released_versions(result);
        }

        /// <summary>
        /// Has the same three-slot layout as the other version-list adapters. Only the Begin method
        /// called at the end decides which list is requested.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_released_versions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // ClientBase's callback and state go through untouched so that completion reaches
            // OnEndmc_project_get_released_versions.
            return this.Beginmc_project_get_released_versions(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the ProjectVersionData array as slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_project_get_released_versions(System.IAsyncResult result) {
            ProjectVersionData[] retVal = this.Endmc_project_get_released_versions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises mc_project_get_released_versionsCompleted on the captured context, and only if a
        /// handler is attached.
        /// </summary>
        private void Onmc_project_get_released_versionsCompleted(object state) {
            if ((this.mc_project_get_released_versionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event args from the four values ClientBase recorded for this
                // call.
                this.mc_project_get_released_versionsCompleted(this, new mc_project_get_released_versionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_released_versionsAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_project_get_released_versionsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_released_versionsAsync(string username, string password, string project_id, object userState) {
            // Cached per client. Pointing this delegate at another version adapter would still
            // pass every cast, because the argument layout is identical, yet the wrong list would
            // be requested.
            if ((this.onBeginmc_project_get_released_versionsDelegate == null)) {
                this.onBeginmc_project_get_released_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_released_versions);
            }
            if ((this.onEndmc_project_get_released_versionsDelegate == null)) {
                this.onEndmc_project_get_released_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_released_versions);
            }
            if ((this.onmc_project_get_released_versionsCompletedDelegate == null)) {
                this.onmc_project_get_released_versionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_released_versionsCompleted);
            }
            // Three values in the order OnBeginmc_project_get_released_versions reads them.
            base.InvokeAsync(this.onBeginmc_project_get_released_versionsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_released_versionsDelegate, this.onmc_project_get_released_versionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ProjectVersionData[] mc_project_get_unreleased_versions(string username, string password, string project_id) {
            // Blocks until the service replies. Faults arrive as exceptions from the channel.
            return base.Channel.mc_project_get_unreleased_versions(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_unreleased_versions(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Forwards the three strings. The IAsyncResult must go to
            // Endmc_project_get_unreleased_versions on this client.
            return base.Channel.Beginmc_project_get_unreleased_versions(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProjectVersionData[] Endmc_project_get_unreleased_versions(System.IAsyncResult result) {
            // Waits for completion and throws any fault carried by the reply.
            return base.Channel.Endmc_project_get_unreleased_versions(result);
        }

        /// <summary>
        /// Reads the same three slots as the released-version adapter. The Begin method it calls is
        /// the only difference.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_unreleased_versions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // Passes ClientBase's callback and state through unchanged.
            return this.Beginmc_project_get_unreleased_versions(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// The ProjectVersionData array becomes slot 0. A fault from the End call escapes and
        /// becomes Error.
        /// </summary>
        private object[] OnEndmc_project_get_unreleased_versions(System.IAsyncResult result) {
            ProjectVersionData[] retVal = this.Endmc_project_get_unreleased_versions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the unreleased list and any error are dropped.
        /// </summary>
        private void Onmc_project_get_unreleased_versionsCompleted(object state) {
            if ((this.mc_project_get_unreleased_versionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the values ClientBase recorded into
                // mc_project_get_unreleased_versionsCompletedEventArgs.
                this.mc_project_get_unreleased_versionsCompleted(this, new mc_project_get_unreleased_versionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_unreleased_versionsAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_project_get_unreleased_versionsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_unreleased_versionsAsync(string username, string password, string project_id, object userState) {
            // The delegates are created on the first call and reused. The checks are not locked.
            if ((this.onBeginmc_project_get_unreleased_versionsDelegate == null)) {
                this.onBeginmc_project_get_unreleased_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_unreleased_versions);
            }
            if ((this.onEndmc_project_get_unreleased_versionsDelegate == null)) {
                this.onEndmc_project_get_unreleased_versionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_unreleased_versions);
            }
            if ((this.onmc_project_get_unreleased_versionsCompletedDelegate == null)) {
                this.onmc_project_get_unreleased_versionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_unreleased_versionsCompleted);
            }
            // Three values, matching slots 0 to 2 in OnBeginmc_project_get_unreleased_versions.
            base.InvokeAsync(this.onBeginmc_project_get_unreleased_versionsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_unreleased_versionsDelegate, this.onmc_project_get_unreleased_versionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ProjectAttachmentData[] mc_project_get_attachments(string username, string password, string project_id) {
            // Returns the attachment descriptions for the project as a ProjectAttachmentData
            // array. Any fault is thrown from the channel.
            return base.Channel.mc_project_get_attachments(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_attachments(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Forwards project_id and the caller's callback and state. End the call on this same
            // client.
            return base.Channel.Beginmc_project_get_attachments(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProjectAttachmentData[] Endmc_project_get_attachments(System.IAsyncResult result) {
            // Waits until the list arrives, then throws any fault or returns the array.
            return base.Channel.Endmc_project_get_attachments(result);
        }

        /// <summary>
        /// Unpacks three strings in the order mc_project_get_attachmentsAsync packs them, then
        /// starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_attachments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // ClientBase's callback is what later leads to OnEndmc_project_get_attachments.
            return this.Beginmc_project_get_attachments(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// The attachment array is wrapped as slot 0. A fault escapes and becomes the completed
        /// event's Error.
        /// </summary>
        private object[] OnEndmc_project_get_attachments(System.IAsyncResult result) {
            ProjectAttachmentData[] retVal = this.Endmc_project_get_attachments(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Fires on the captured context, and only with a subscriber attached.
        /// </summary>
        private void Onmc_project_get_attachmentsCompleted(object state) {
            if ((this.mc_project_get_attachmentsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed on unchanged.
                this.mc_project_get_attachmentsCompleted(this, new mc_project_get_attachmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_attachmentsAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_project_get_attachmentsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_attachmentsAsync(string username, string password, string project_id, object userState) {
            // The first attachment-list call on this client creates the three delegates.
            if ((this.onBeginmc_project_get_attachmentsDelegate == null)) {
                this.onBeginmc_project_get_attachmentsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_attachments);
            }
            if ((this.onEndmc_project_get_attachmentsDelegate == null)) {
                this.onEndmc_project_get_attachmentsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_attachments);
            }
            if ((this.onmc_project_get_attachmentsCompletedDelegate == null)) {
                this.onmc_project_get_attachmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_attachmentsCompleted);
            }
            // The array layout must stay in step with OnBeginmc_project_get_attachments.
            base.InvokeAsync(this.onBeginmc_project_get_attachmentsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_attachmentsDelegate, this.onmc_project_get_attachmentsCompletedDelegate, userState);
        }

        /// <remarks/>
        public CustomFieldDefinitionData[] mc_project_get_custom_fields(string username, string password, string project_id) {
            // Returns the project's custom field definitions as a CustomFieldDefinitionData array.
            // Faults arrive as exceptions.
            return base.Channel.mc_project_get_custom_fields(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_custom_fields(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Forwards the three strings. The IAsyncResult must be passed to
            // Endmc_project_get_custom_fields on this client.
            return base.Channel.Beginmc_project_get_custom_fields(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CustomFieldDefinitionData[] Endmc_project_get_custom_fields(System.IAsyncResult result) {
            // Waits for completion and throws any fault carried by the reply.
            return base.Channel.Endmc_project_get_custom_fields(result);
        }

        /// <summary>
        /// Three string slots. A reorder among them would pass every cast and send the values to
        /// the wrong parameters.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_custom_fields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // The callback and state supplied by ClientBase are passed straight through.
            return this.Beginmc_project_get_custom_fields(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the definitions array as slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_project_get_custom_fields(System.IAsyncResult result) {
            CustomFieldDefinitionData[] retVal = this.Endmc_project_get_custom_fields(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If no handler is attached to mc_project_get_custom_fieldsCompleted, the definitions and
        /// any error are discarded.
        /// </summary>
        private void Onmc_project_get_custom_fieldsCompleted(object state) {
            if ((this.mc_project_get_custom_fieldsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed event args from the values ClientBase recorded and raises the
                // event on the posting context.
                this.mc_project_get_custom_fieldsCompleted(this, new mc_project_get_custom_fieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_custom_fieldsAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_project_get_custom_fieldsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_custom_fieldsAsync(string username, string password, string project_id, object userState) {
            // The delegates are built on first use and kept for the life of this client.
            if ((this.onBeginmc_project_get_custom_fieldsDelegate == null)) {
                this.onBeginmc_project_get_custom_fieldsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_custom_fields);
            }
            if ((this.onEndmc_project_get_custom_fieldsDelegate == null)) {
                this.onEndmc_project_get_custom_fieldsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_custom_fields);
            }
            if ((this.onmc_project_get_custom_fieldsCompletedDelegate == null)) {
                this.onmc_project_get_custom_fieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_custom_fieldsCompleted);
            }
            // Three values, read back by index in OnBeginmc_project_get_custom_fields.
            base.InvokeAsync(this.onBeginmc_project_get_custom_fieldsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_custom_fieldsDelegate, this.onmc_project_get_custom_fieldsCompletedDelegate, userState);
        }

        /// <remarks/>
        public byte[] mc_project_attachment_get(string username, string password, string project_attachment_id) {
            // The id passed here is project_attachment_id, not a project id. The content comes
            // back as one byte array, so the whole attachment is held in memory at once.
            return base.Channel.mc_project_attachment_get(username, password, project_attachment_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_attachment_get(string username, string password, string project_attachment_id, System.AsyncCallback callback, object asyncState) {
            // Forwards the attachment id. End the call with Endmc_project_attachment_get on this
            // client.
            return base.Channel.Beginmc_project_attachment_get(username, password, project_attachment_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] Endmc_project_attachment_get(System.IAsyncResult result) {
            // Waits until the download completes, then throws any fault or returns the full byte
            // array.
            return base.Channel.Endmc_project_attachment_get(result);
        }

        /// <summary>
        /// Slot 2 carries project_attachment_id. The slot position matches the project_id slot of
        /// other operations, but the value names an attachment.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_attachment_get(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // The attachment id is the third and last argument that reaches the channel.
            string project_attachment_id = ((string)(inValues[2]));
            return this.Beginmc_project_attachment_get(username, password, project_attachment_id, callback, asyncState);
        }

        /// <summary>
        /// The whole byte array goes into slot 0 of the result array as a single object.
        /// </summary>
        private object[] OnEndmc_project_attachment_get(System.IAsyncResult result) {
            byte[] retVal = this.Endmc_project_attachment_get(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted to the captured context. With no handler attached, the downloaded bytes are
        /// dropped.
        /// </summary>
        private void Onmc_project_attachment_getCompleted(object state) {
            if ((this.mc_project_attachment_getCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The byte array stays inside Results when it is handed to the event args.
                this.mc_project_attachment_getCompleted(this, new mc_project_attachment_getCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_attachment_getAsync(string username, string password, string project_attachment_id) {
            // Forwards with a null user state.
            this.mc_project_attachment_getAsync(username, password, project_attachment_id, null);
        }

        /// <remarks/>
        public void mc_project_attachment_getAsync(string username, string password, string project_attachment_id, object userState) {
            // The delegates are created on the first download call and reused afterwards.
            if ((this.onBeginmc_project_attachment_getDelegate == null)) {
                this.onBeginmc_project_attachment_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_attachment_get);
            }
            if ((this.onEndmc_project_attachment_getDelegate == null)) {
                this.onEndmc_project_attachment_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_attachment_get);
            }
            if ((this.onmc_project_attachment_getCompletedDelegate == null)) {
                this.onmc_project_attachment_getCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_getCompleted);
            }
            // Three values, matching the slots OnBeginmc_project_attachment_get reads.
            base.InvokeAsync(this.onBeginmc_project_attachment_getDelegate, new object[] {
                        username,
                        password,
                        project_attachment_id}, this.onEndmc_project_attachment_getDelegate, this.onmc_project_attachment_getCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_project_attachment_add(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content) {
            // Takes the full content as one byte array alongside four descriptive strings. All of
            // them go out in a single request without any checks here, and the string reply is
            // returned as-is.
            return base.Channel.mc_project_attachment_add(username, password, project_id, name, title, description, file_type, content);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_attachment_add(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content, System.AsyncCallback callback, object asyncState) {
            // Forwards all eight values in order. The IAsyncResult must be ended on this same
            // client.
            return base.Channel.Beginmc_project_attachment_add(username, password, project_id, name, title, description, file_type, content, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_project_attachment_add(System.IAsyncResult result) {
            // Waits until the upload completes, then throws any fault or returns the string reply.
            return base.Channel.Endmc_project_attachment_add(result);
        }

        /// <summary>
        /// Unpacks eight slots: the credentials, project_id, then name, title, description and
        /// file_type as strings, and content at slot 7. The four descriptive strings share a type,
        /// so a slip in their order would pass every cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_attachment_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            string name = ((string)(inValues[3]));
            string title = ((string)(inValues[4]));
            string description = ((string)(inValues[5]));
            // file_type is read from slot 6, immediately before content. Shifting it by one slot
            // would make the byte-array cast below fail.
            string file_type = ((string)(inValues[6]));
            // A null content passes this cast. An element that is not a byte array throws
            // InvalidCastException.
            byte[] content = ((byte[])(inValues[7]));
            return this.Beginmc_project_attachment_add(username, password, project_id, name, title, description, file_type, content, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes slot 0. A fault from the upload escapes and becomes Error.
        /// </summary>
        private object[] OnEndmc_project_attachment_add(System.IAsyncResult result) {
            string retVal = this.Endmc_project_attachment_add(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the outcome of the upload is never reported, although the
        /// request was still sent.
        /// </summary>
        private void Onmc_project_attachment_addCompleted(object state) {
            if ((this.mc_project_attachment_addCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState on to
                // mc_project_attachment_addCompletedEventArgs.
                this.mc_project_attachment_addCompleted(this, new mc_project_attachment_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_attachment_addAsync(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content) {
            // Forwards with a null user state.
            this.mc_project_attachment_addAsync(username, password, project_id, name, title, description, file_type, content, null);
        }

        /// <remarks/>
        public void mc_project_attachment_addAsync(string username, string password, string project_id, string name, string title, string description, string file_type, byte[] content, object userState) {
            // The delegates are created on the first upload and shared by later ones on this
            // client.
            if ((this.onBeginmc_project_attachment_addDelegate == null)) {
                this.onBeginmc_project_attachment_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_attachment_add);
            }
            if ((this.onEndmc_project_attachment_addDelegate == null)) {
                this.onEndmc_project_attachment_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_attachment_add);
            }
            if ((this.onmc_project_attachment_addCompletedDelegate == null)) {
                this.onmc_project_attachment_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_addCompleted);
            }
            // content goes into the array as a reference to the caller's byte array. Nothing here
            // copies it.
            base.InvokeAsync(this.onBeginmc_project_attachment_addDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        name,
                        title,
                        description,
                        file_type,
                        content}, this.onEndmc_project_attachment_addDelegate, this.onmc_project_attachment_addCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_project_attachment_delete(string username, string password, string project_attachment_id) {
            // Returns the service's bool for the deletion. A fault throws instead of producing
            // false.
            return base.Channel.mc_project_attachment_delete(username, password, project_attachment_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_attachment_delete(string username, string password, string project_attachment_id, System.AsyncCallback callback, object asyncState) {
            // Forwards the attachment id. Pair the call with Endmc_project_attachment_delete on
            // this client.
            return base.Channel.Beginmc_project_attachment_delete(username, password, project_attachment_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_project_attachment_delete(System.IAsyncResult result) {
            // Waits until the delete completes and throws any fault from the reply.
            return base.Channel.Endmc_project_attachment_delete(result);
        }

        /// <summary>
        /// Three string slots, with the attachment id in slot 2.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_attachment_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // The attachment id is read last and passed on as the third argument.
            string project_attachment_id = ((string)(inValues[2]));
            return this.Beginmc_project_attachment_delete(username, password, project_attachment_id, callback, asyncState);
        }

        /// <summary>
        /// The bool reply is boxed into slot 0.
        /// </summary>
        private object[] OnEndmc_project_attachment_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_project_attachment_delete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context. Without a subscriber, the bool and any error are lost.
        /// </summary>
        private void Onmc_project_attachment_deleteCompleted(object state) {
            if ((this.mc_project_attachment_deleteCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, holding the boxed bool, reaches the event args unchanged.
                this.mc_project_attachment_deleteCompleted(this, new mc_project_attachment_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_attachment_deleteAsync(string username, string password, string project_attachment_id) {
            // Forwards with a null user state.
            this.mc_project_attachment_deleteAsync(username, password, project_attachment_id, null);
        }

        /// <remarks/>
        public void mc_project_attachment_deleteAsync(string username, string password, string project_attachment_id, object userState) {
            // The first attachment delete creates the delegates, and later deletes reuse them.
            if ((this.onBeginmc_project_attachment_deleteDelegate == null)) {
                this.onBeginmc_project_attachment_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_attachment_delete);
            }
            if ((this.onEndmc_project_attachment_deleteDelegate == null)) {
                this.onEndmc_project_attachment_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_attachment_delete);
            }
            if ((this.onmc_project_attachment_deleteCompletedDelegate == null)) {
                this.onmc_project_attachment_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_attachment_deleteCompleted);
            }
            // Three values in the order OnBeginmc_project_attachment_delete reads them.
            base.InvokeAsync(this.onBeginmc_project_attachment_deleteDelegate, new object[] {
                        username,
                        password,
                        project_attachment_id}, this.onEndmc_project_attachment_deleteDelegate, this.onmc_project_attachment_deleteCompletedDelegate, userState);
        }

        /// <remarks/>
        public string[] mc_project_get_all_subprojects(string username, string password, string project_id) {
            // Returns the subprojects as a plain string array. Nothing here converts the entries.
            return base.Channel.mc_project_get_all_subprojects(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_get_all_subprojects(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Forwards the three strings. End the call on this client with
            // Endmc_project_get_all_subprojects.
            return base.Channel.Beginmc_project_get_all_subprojects(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] Endmc_project_get_all_subprojects(System.IAsyncResult result) {
            // Waits for completion, then throws any fault or returns the string array.
            return base.Channel.Endmc_project_get_all_subprojects(result);
        }

        /// <summary>
        /// Unpacks the three strings packed by mc_project_get_all_subprojectsAsync and starts the
        /// channel call.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_get_all_subprojects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            return this.Beginmc_project_get_all_subprojects(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// The string array is wrapped as slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_project_get_all_subprojects(System.IAsyncResult result) {
            string[] retVal = this.Endmc_project_get_all_subprojects(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the subproject list and any error are discarded.
        /// </summary>
        private void Onmc_project_get_all_subprojectsCompleted(object state) {
            if ((this.mc_project_get_all_subprojectsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds mc_project_get_all_subprojectsCompletedEventArgs from the values
                // ClientBase recorded.
                this.mc_project_get_all_subprojectsCompleted(this, new mc_project_get_all_subprojectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_project_get_all_subprojectsAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_project_get_all_subprojectsAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_project_get_all_subprojectsAsync(string username, string password, string project_id, object userState) {
            // The delegates are cached per client once the first call creates them.
            if ((this.onBeginmc_project_get_all_subprojectsDelegate == null)) {
                this.onBeginmc_project_get_all_subprojectsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_project_get_all_subprojects);
            }
            if ((this.onEndmc_project_get_all_subprojectsDelegate == null)) {
                this.onEndmc_project_get_all_subprojectsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_project_get_all_subprojects);
            }
            if ((this.onmc_project_get_all_subprojectsCompletedDelegate == null)) {
                this.onmc_project_get_all_subprojectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_get_all_subprojectsCompleted);
            }
            // Three values, matching slots 0 to 2 in OnBeginmc_project_get_all_subprojects.
            base.InvokeAsync(this.onBeginmc_project_get_all_subprojectsDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_project_get_all_subprojectsDelegate, this.onmc_project_get_all_subprojectsCompletedDelegate, userState);
        }

        /// <remarks/>
        public FilterData[] mc_filter_get(string username, string password, string project_id) {
            // Returns the FilterData array for the project. A fault arrives as an exception from
            // the channel.
            return base.Channel.mc_filter_get(username, password, project_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_filter_get(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            // Forwards project_id with the caller's callback and state. End the call on this same
            // client.
            return base.Channel.Beginmc_filter_get(username, password, project_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FilterData[] Endmc_filter_get(System.IAsyncResult result) {
            // Waits until the filter list arrives and throws any fault carried by the reply.
            return base.Channel.Endmc_filter_get(result);
        }

        /// <summary>
        /// Three string slots, in the order mc_filter_getAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginmc_filter_get(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            return this.Beginmc_filter_get(username, password, project_id, callback, asyncState);
        }

        /// <summary>
        /// The FilterData array becomes slot 0. A fault escapes and is reported as Error.
        /// </summary>
        private object[] OnEndmc_filter_get(System.IAsyncResult result) {
            FilterData[] retVal = this.Endmc_filter_get(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context, and only if mc_filter_getCompleted has a handler.
        /// </summary>
        private void Onmc_filter_getCompleted(object state) {
            if ((this.mc_filter_getCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive Results, Error, Cancelled and UserState unchanged.
                this.mc_filter_getCompleted(this, new mc_filter_getCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_filter_getAsync(string username, string password, string project_id) {
            // Forwards with a null user state.
            this.mc_filter_getAsync(username, password, project_id, null);
        }

        /// <remarks/>
        public void mc_filter_getAsync(string username, string password, string project_id, object userState) {
            // The first filter-list call on this client creates the delegates.
            if ((this.onBeginmc_filter_getDelegate == null)) {
                this.onBeginmc_filter_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_filter_get);
            }
            if ((this.onEndmc_filter_getDelegate == null)) {
                this.onEndmc_filter_getDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_filter_get);
            }
            if ((this.onmc_filter_getCompletedDelegate == null)) {
                this.onmc_filter_getCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_filter_getCompleted);
            }
            // Three values, read back by index in OnBeginmc_filter_get.
            base.InvokeAsync(this.onBeginmc_filter_getDelegate, new object[] {
                        username,
                        password,
                        project_id}, this.onEndmc_filter_getDelegate, this.onmc_filter_getCompletedDelegate, userState);
        }

        /// <remarks/>
        public IssueData[] mc_filter_get_issues(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            // filter_id, page_number and per_page are all passed through as unchecked strings
            // after project_id.
            return base.Channel.mc_filter_get_issues(username, password, project_id, filter_id, page_number, per_page);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_filter_get_issues(string username, string password, string project_id, string filter_id, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // Forwards the six strings in order. The IAsyncResult must be ended with
            // Endmc_filter_get_issues on this client.
            return base.Channel.Beginmc_filter_get_issues(username, password, project_id, filter_id, page_number, per_page, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IssueData[] Endmc_filter_get_issues(System.IAsyncResult result) {
            // Waits if the filtered listing is still running, then throws any fault or returns the
            // IssueData array.
            return base.Channel.Endmc_filter_get_issues(result);
        }

        /// <summary>
        /// Six string slots. filter_id sits in slot 3, so the paging values come one slot later
        /// than in OnBeginmc_project_get_issues.
        /// </summary>
        private System.IAsyncResult OnBeginmc_filter_get_issues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // With filter "4", page "3" and 20 per page, the array is [username, password,
            // project_id, "4", "3", "20"]. Slots 3, 4 and 5 yield those three values in that
            // order.
            string filter_id = ((string)(inValues[3]));
            string page_number = ((string)(inValues[4]));
            // per_page is read from slot 5. Copying the five-slot reads from the unfiltered
            // adapter would take page_number from slot 4 but leave per_page unread.
            string per_page = ((string)(inValues[5]));
            return this.Beginmc_filter_get_issues(username, password, project_id, filter_id, page_number, per_page, callback, asyncState);
        }

        /// <summary>
        /// Wraps the IssueData array as slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_filter_get_issues(System.IAsyncResult result) {
            IssueData[] retVal = this.Endmc_filter_get_issues(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the filtered issues and any error are dropped.
        /// </summary>
        private void Onmc_filter_get_issuesCompleted(object state) {
            if ((this.mc_filter_get_issuesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState lets a handler match each reply to the filter and page it asked for.
                this.mc_filter_get_issuesCompleted(this, new mc_filter_get_issuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_filter_get_issuesAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            // Forwards with a null user state, so concurrent page requests made this way cannot be
            // told apart.
            this.mc_filter_get_issuesAsync(username, password, project_id, filter_id, page_number, per_page, null);
        }

        /// <remarks/>
        public void mc_filter_get_issuesAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page, object userState) {
            // The delegates are built on the first filtered listing and reused for later pages.
            if ((this.onBeginmc_filter_get_issuesDelegate == null)) {
                this.onBeginmc_filter_get_issuesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_filter_get_issues);
            }
            if ((this.onEndmc_filter_get_issuesDelegate == null)) {
                this.onEndmc_filter_get_issuesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_filter_get_issues);
            }
            if ((this.onmc_filter_get_issuesCompletedDelegate == null)) {
                this.onmc_filter_get_issuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_filter_get_issuesCompleted);
            }
            // Six values, whose order OnBeginmc_filter_get_issues mirrors, with filter_id before
            // the two paging strings.
            base.InvokeAsync(this.onBeginmc_filter_get_issuesDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page}, this.onEndmc_filter_get_issuesDelegate, this.onmc_filter_get_issuesCompletedDelegate, userState);
        }

        /// <remarks/>
        public IssueHeaderData[] mc_filter_get_issue_headers(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            // Same six arguments as mc_filter_get_issues. The reply is an IssueHeaderData array
            // instead.
            return base.Channel.mc_filter_get_issue_headers(username, password, project_id, filter_id, page_number, per_page);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_filter_get_issue_headers(string username, string password, string project_id, string filter_id, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // Forwards the six strings in order. End the call on this same client.
            return base.Channel.Beginmc_filter_get_issue_headers(username, password, project_id, filter_id, page_number, per_page, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IssueHeaderData[] Endmc_filter_get_issue_headers(System.IAsyncResult result) {
            // Waits for completion and throws any fault carried by the reply.
            return base.Channel.Endmc_filter_get_issue_headers(result);
        }

        /// <summary>
        /// Six string slots in the same layout as the filtered issue adapter: filter_id in slot 3,
        /// page_number in slot 4, per_page in slot 5.
        /// </summary>
        private System.IAsyncResult OnBeginmc_filter_get_issue_headers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            string filter_id = ((string)(inValues[3]));
            string page_number = ((string)(inValues[4]));
            string per_page = ((string)(inValues[5]));
            // ClientBase's callback and state are passed through so that completion reaches
            // OnEndmc_filter_get_issue_headers.
            return this.Beginmc_filter_get_issue_headers(username, password, project_id, filter_id, page_number, per_page, callback, asyncState);
        }

        /// <summary>
        /// The header array becomes slot 0. A fault from the End call escapes and becomes Error.
        /// </summary>
        private object[] OnEndmc_filter_get_issue_headers(System.IAsyncResult result) {
            IssueHeaderData[] retVal = this.Endmc_filter_get_issue_headers(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Fires on the captured context, and only when a handler is attached.
        /// </summary>
        private void Onmc_filter_get_issue_headersCompleted(object state) {
            if ((this.mc_filter_get_issue_headersCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState go into the typed event args unchanged.
                this.mc_filter_get_issue_headersCompleted(this, new mc_filter_get_issue_headersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_filter_get_issue_headersAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page) {
            // Forwards with a null user state.
            this.mc_filter_get_issue_headersAsync(username, password, project_id, filter_id, page_number, per_page, null);
        }

        /// <remarks/>
        public void mc_filter_get_issue_headersAsync(string username, string password, string project_id, string filter_id, string page_number, string per_page, object userState) {
            // The delegates are cached per client after the first call creates them.
            if ((this.onBeginmc_filter_get_issue_headersDelegate == null)) {
                this.onBeginmc_filter_get_issue_headersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_filter_get_issue_headers);
            }
            if ((this.onEndmc_filter_get_issue_headersDelegate == null)) {
                this.onEndmc_filter_get_issue_headersDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_filter_get_issue_headers);
            }
            if ((this.onmc_filter_get_issue_headersCompletedDelegate == null)) {
                this.onmc_filter_get_issue_headersCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_filter_get_issue_headersCompleted);
            }
            // The argument order must stay in step with OnBeginmc_filter_get_issue_headers.
            base.InvokeAsync(this.onBeginmc_filter_get_issue_headersDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        filter_id,
                        page_number,
                        per_page}, this.onEndmc_filter_get_issue_headersDelegate, this.onmc_filter_get_issue_headersCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_config_get_string(string username, string password, string config_var) {
            // config_var is passed through unchanged, and the service's answer always comes back
            // as a string, with no conversion to other types here.
            return base.Channel.mc_config_get_string(username, password, config_var);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_config_get_string(string username, string password, string config_var, System.AsyncCallback callback, object asyncState) {
            // Forwards config_var. The IAsyncResult must be ended on this client.
            return base.Channel.Beginmc_config_get_string(username, password, config_var, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_config_get_string(System.IAsyncResult result) {
            // Waits for the reply, then throws any fault or returns the string.
            return base.Channel.Endmc_config_get_string(result);
        }

        /// <summary>
        /// Three string slots, with config_var last.
        /// </summary>
        private System.IAsyncResult OnBeginmc_config_get_string(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string config_var = ((string)(inValues[2]));
            return this.Beginmc_config_get_string(username, password, config_var, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_config_get_string(System.IAsyncResult result) {
            string retVal = this.Endmc_config_get_string(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the configuration value and any error are discarded.
        /// </summary>
        private void Onmc_config_get_stringCompleted(object state) {
            if ((this.mc_config_get_stringCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds mc_config_get_stringCompletedEventArgs from the four values ClientBase
                // recorded.
                this.mc_config_get_stringCompleted(this, new mc_config_get_stringCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_config_get_stringAsync(string username, string password, string config_var) {
            // Forwards with a null user state.
            this.mc_config_get_stringAsync(username, password, config_var, null);
        }

        /// <remarks/>
        public void mc_config_get_stringAsync(string username, string password, string config_var, object userState) {
            // The delegates are created on the first call and reused afterwards.
            if ((this.onBeginmc_config_get_stringDelegate == null)) {
                this.onBeginmc_config_get_stringDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_config_get_string);
            }
            if ((this.onEndmc_config_get_stringDelegate == null)) {
                this.onEndmc_config_get_stringDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_config_get_string);
            }
            if ((this.onmc_config_get_stringCompletedDelegate == null)) {
                this.onmc_config_get_stringCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_config_get_stringCompleted);
            }
            // Three values, matching slots 0 to 2 in OnBeginmc_config_get_string.
            base.InvokeAsync(this.onBeginmc_config_get_stringDelegate, new object[] {
                        username,
                        password,
                        config_var}, this.onEndmc_config_get_stringDelegate, this.onmc_config_get_stringCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_issue_checkin(string username, string password, string issue_id, string comment, bool @fixed) {
            // The @ prefix lets the keyword fixed serve as a parameter name. The @ is not part of
            // the name itself. A fault throws instead of producing false.
            return base.Channel.mc_issue_checkin(username, password, issue_id, comment, @fixed);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_checkin(string username, string password, string issue_id, string comment, bool @fixed, System.AsyncCallback callback, object asyncState) {
            // Forwards the bool along with the issue id and comment. End the call on this same
            // client.
            return base.Channel.Beginmc_issue_checkin(username, password, issue_id, comment, @fixed, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_checkin(System.IAsyncResult result) {
            // Waits until the call completes, then throws any fault or returns the bool reply.
            return base.Channel.Endmc_issue_checkin(result);
        }

        /// <summary>
        /// Four string slots followed by a boxed bool in slot 4. This is the only adapter in this
        /// class that unboxes a value type.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_checkin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            // Unboxing needs slot 4 to hold a boxed bool. mc_issue_checkinAsync always stores one
            // from its bool parameter. A null in that slot would throw NullReferenceException, and
            // any other type would throw InvalidCastException.
            bool @fixed = ((bool)(inValues[4]));
            return this.Beginmc_issue_checkin(username, password, issue_id, comment, @fixed, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bool reply for ClientBase. A fault from Endmc_issue_checkin escapes and
        /// becomes Error.
        /// </summary>
        private object[] OnEndmc_issue_checkin(System.IAsyncResult result) {
            // The bool is boxed again when it goes into the result array.
            bool retVal = this.Endmc_issue_checkin(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the bool and any error are dropped.
        /// </summary>
        private void Onmc_issue_checkinCompleted(object state) {
            if ((this.mc_issue_checkinCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, holding the boxed bool, reaches mc_issue_checkinCompletedEventArgs
                // unchanged.
                this.mc_issue_checkinCompleted(this, new mc_issue_checkinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_issue_checkinAsync(string username, string password, string issue_id, string comment, bool @fixed) {
            // Forwards with a null user state.
            this.mc_issue_checkinAsync(username, password, issue_id, comment, @fixed, null);
        }

        /// <remarks/>
        public void mc_issue_checkinAsync(string username, string password, string issue_id, string comment, bool @fixed, object userState) {
            // The delegates are created on the first call and kept for the life of this client.
            if ((this.onBeginmc_issue_checkinDelegate == null)) {
                this.onBeginmc_issue_checkinDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_issue_checkin);
            }
            if ((this.onEndmc_issue_checkinDelegate == null)) {
                this.onEndmc_issue_checkinDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_issue_checkin);
            }
            if ((this.onmc_issue_checkinCompletedDelegate == null)) {
                this.onmc_issue_checkinCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_checkinCompleted);
            }
            // @fixed is boxed as it goes into the object array, and slot 4 is later unboxed from
            // that value.
            base.InvokeAsync(this.onBeginmc_issue_checkinDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        comment,
                        @fixed}, this.onEndmc_issue_checkinDelegate, this.onmc_issue_checkinCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_user_pref_get_pref(string username, string password, string project_id, string pref_name) {
            // Returns the preference value as a string. pref_name and project_id go to the channel
            // unchecked.
            return base.Channel.mc_user_pref_get_pref(username, password, project_id, pref_name);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_user_pref_get_pref(string username, string password, string project_id, string pref_name, System.AsyncCallback callback, object asyncState) {
            // Forwards project_id and then pref_name. End the call on this client.
            return base.Channel.Beginmc_user_pref_get_pref(username, password, project_id, pref_name, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_user_pref_get_pref(System.IAsyncResult result) {
            // Waits for the reply and throws any fault it carried.
            return base.Channel.Endmc_user_pref_get_pref(result);
        }

        /// <summary>
        /// Four string slots. project_id and pref_name are both strings, so a swap would pass the
        /// casts.
        /// </summary>
        private System.IAsyncResult OnBeginmc_user_pref_get_pref(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            // pref_name is read from slot 3, after project_id.
            string pref_name = ((string)(inValues[3]));
            return this.Beginmc_user_pref_get_pref(username, password, project_id, pref_name, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_user_pref_get_pref(System.IAsyncResult result) {
            string retVal = this.Endmc_user_pref_get_pref(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context, and only with a subscriber attached.
        /// </summary>
        private void Onmc_user_pref_get_prefCompleted(object state) {
            if ((this.mc_user_pref_get_prefCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the values ClientBase recorded to
                // mc_user_pref_get_prefCompletedEventArgs.
                this.mc_user_pref_get_prefCompleted(this, new mc_user_pref_get_prefCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_user_pref_get_prefAsync(string username, string password, string project_id, string pref_name) {
            // Forwards with a null user state.
            this.mc_user_pref_get_prefAsync(username, password, project_id, pref_name, null);
        }

        /// <remarks/>
        public void mc_user_pref_get_prefAsync(string username, string password, string project_id, string pref_name, object userState) {
            // The delegates are created on the first preference lookup and reused.
            if ((this.onBeginmc_user_pref_get_prefDelegate == null)) {
                this.onBeginmc_user_pref_get_prefDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_user_pref_get_pref);
            }
            if ((this.onEndmc_user_pref_get_prefDelegate == null)) {
                this.onEndmc_user_pref_get_prefDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_user_pref_get_pref);
            }
            if ((this.onmc_user_pref_get_prefCompletedDelegate == null)) {
                this.onmc_user_pref_get_prefCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_user_pref_get_prefCompleted);
            }
            // Four values in the order OnBeginmc_user_pref_get_pref reads them back.
            base.InvokeAsync(this.onBeginmc_user_pref_get_prefDelegate, new object[] {
                        username,
                        password,
                        project_id,
                        pref_name}, this.onEndmc_user_pref_get_prefDelegate, this.onmc_user_pref_get_prefCompletedDelegate, userState);
        }

        /// <remarks/>
        public ProfileDataSearchResult mc_user_profiles_get_all(string username, string password, string page_number, string per_page) {
            // Returns a single ProfileDataSearchResult object rather than an array. The paging
            // strings are forwarded unchecked.
            return base.Channel.mc_user_profiles_get_all(username, password, page_number, per_page);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_user_profiles_get_all(string username, string password, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // No project argument is sent. Only the credentials and the two paging strings go to
            // the channel.
            return base.Channel.Beginmc_user_profiles_get_all(username, password, page_number, per_page, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProfileDataSearchResult Endmc_user_profiles_get_all(System.IAsyncResult result) {
            // Waits for completion, then throws any fault or returns the search result object.
            return base.Channel.Endmc_user_profiles_get_all(result);
        }

        /// <summary>
        /// Four string slots. Because there is no project_id, paging starts at slot 2 rather than
        /// slot 3.
        /// </summary>
        private System.IAsyncResult OnBeginmc_user_profiles_get_all(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // For page "1" at 50 per page, the array is [username, password, "1", "50"]. Slot 2
            // yields "1" and slot 3 yields "50".
            string page_number = ((string)(inValues[2]));
            string per_page = ((string)(inValues[3]));
            return this.Beginmc_user_profiles_get_all(username, password, page_number, per_page, callback, asyncState);
        }

        /// <summary>
        /// The result object is wrapped as slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_user_profiles_get_all(System.IAsyncResult result) {
            ProfileDataSearchResult retVal = this.Endmc_user_profiles_get_all(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the profile page and any error are lost.
        /// </summary>
        private void Onmc_user_profiles_get_allCompleted(object state) {
            if ((this.mc_user_profiles_get_allCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState lets a handler match the reply to the page it requested.
                this.mc_user_profiles_get_allCompleted(this, new mc_user_profiles_get_allCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_user_profiles_get_allAsync(string username, string password, string page_number, string per_page) {
            // Forwards with a null user state.
            this.mc_user_profiles_get_allAsync(username, password, page_number, per_page, null);
        }

        /// <remarks/>
        public void mc_user_profiles_get_allAsync(string username, string password, string page_number, string per_page, object userState) {
            // The delegates are built on the first call and reused for later pages.
            if ((this.onBeginmc_user_profiles_get_allDelegate == null)) {
                this.onBeginmc_user_profiles_get_allDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_user_profiles_get_all);
            }
            if ((this.onEndmc_user_profiles_get_allDelegate == null)) {
                this.onEndmc_user_profiles_get_allDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_user_profiles_get_all);
            }
            if ((this.onmc_user_profiles_get_allCompletedDelegate == null)) {
                this.onmc_user_profiles_get_allCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_user_profiles_get_allCompleted);
            }
            // Four values, matching slots 0 to 3 in OnBeginmc_user_profiles_get_all.
            base.InvokeAsync(this.onBeginmc_user_profiles_get_allDelegate, new object[] {
                        username,
                        password,
                        page_number,
                        per_page}, this.onEndmc_user_profiles_get_allDelegate, this.onmc_user_profiles_get_allCompletedDelegate, userState);
        }

        /// <remarks/>
        public TagDataSearchResult mc_tag_get_all(string username, string password, string page_number, string per_page) {
            // Returns one TagDataSearchResult object. page_number and per_page are forwarded
            // unchecked.
            return base.Channel.mc_tag_get_all(username, password, page_number, per_page);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_tag_get_all(string username, string password, string page_number, string per_page, System.AsyncCallback callback, object asyncState) {
            // Sends only the credentials and the paging strings. End the call on this client.
            return base.Channel.Beginmc_tag_get_all(username, password, page_number, per_page, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TagDataSearchResult Endmc_tag_get_all(System.IAsyncResult result) {
            // Waits for the reply, then throws any fault or returns the search result.
            return base.Channel.Endmc_tag_get_all(result);
        }

        /// <summary>
        /// Same slot layout as the profile listing: page_number in slot 2 and per_page in slot 3.
        /// </summary>
        private System.IAsyncResult OnBeginmc_tag_get_all(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // Reading per_page from slot 3 is correct here only because no project_id precedes the
            // paging values.
            string page_number = ((string)(inValues[2]));
            string per_page = ((string)(inValues[3]));
            return this.Beginmc_tag_get_all(username, password, page_number, per_page, callback, asyncState);
        }

        /// <summary>
        /// The TagDataSearchResult becomes slot 0 of the result array.
        /// </summary>
        private object[] OnEndmc_tag_get_all(System.IAsyncResult result) {
            TagDataSearchResult retVal = this.Endmc_tag_get_all(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Fires on the captured context, and only with a subscriber attached.
        /// </summary>
        private void Onmc_tag_get_allCompleted(object state) {
            if ((this.mc_tag_get_allCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed on unchanged.
                this.mc_tag_get_allCompleted(this, new mc_tag_get_allCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_tag_get_allAsync(string username, string password, string page_number, string per_page) {
            // Forwards with a null user state.
            this.mc_tag_get_allAsync(username, password, page_number, per_page, null);
        }

        /// <remarks/>
        public void mc_tag_get_allAsync(string username, string password, string page_number, string per_page, object userState) {
            // The delegates are cached per client after the first tag listing.
            if ((this.onBeginmc_tag_get_allDelegate == null)) {
                this.onBeginmc_tag_get_allDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_tag_get_all);
            }
            if ((this.onEndmc_tag_get_allDelegate == null)) {
                this.onEndmc_tag_get_allDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_tag_get_all);
            }
            if ((this.onmc_tag_get_allCompletedDelegate == null)) {
                this.onmc_tag_get_allCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_tag_get_allCompleted);
            }
            // Four values in the order OnBeginmc_tag_get_all reads them.
            base.InvokeAsync(this.onBeginmc_tag_get_allDelegate, new object[] {
                        username,
                        password,
                        page_number,
                        per_page}, this.onEndmc_tag_get_allDelegate, this.onmc_tag_get_allCompletedDelegate, userState);
        }

        /// <remarks/>
        public string mc_tag_add(string username, string password, TagData tag) {
            // Sends the whole TagData object and returns the string reply without interpreting it.
            return base.Channel.mc_tag_add(username, password, tag);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_tag_add(string username, string password, TagData tag, System.AsyncCallback callback, object asyncState) {
            // Forwards the tag object as the caller supplied it. End the call on this same client.
            return base.Channel.Beginmc_tag_add(username, password, tag, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_tag_add(System.IAsyncResult result) {
            // Waits until the add completes, then throws any fault or returns the string reply.
            return base.Channel.Endmc_tag_add(result);
        }

        /// <summary>
        /// Two credential strings are followed by a TagData in slot 2.
        /// </summary>
        private System.IAsyncResult OnBeginmc_tag_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            // A null tag passes this cast. An element of any other type throws
            // InvalidCastException.
            TagData tag = ((TagData)(inValues[2]));
            return this.Beginmc_tag_add(username, password, tag, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes slot 0. A fault escapes and is reported as Error.
        /// </summary>
        private object[] OnEndmc_tag_add(System.IAsyncResult result) {
            string retVal = this.Endmc_tag_add(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached, the outcome of the add is never reported.
        /// </summary>
        private void Onmc_tag_addCompleted(object state) {
            if ((this.mc_tag_addCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds mc_tag_addCompletedEventArgs from the values ClientBase recorded.
                this.mc_tag_addCompleted(this, new mc_tag_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_tag_addAsync(string username, string password, TagData tag) {
            // Forwards with a null user state.
            this.mc_tag_addAsync(username, password, tag, null);
        }

        /// <remarks/>
        public void mc_tag_addAsync(string username, string password, TagData tag, object userState) {
            // The delegates are created on the first tag add and reused afterwards.
            if ((this.onBeginmc_tag_addDelegate == null)) {
                this.onBeginmc_tag_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_tag_add);
            }
            if ((this.onEndmc_tag_addDelegate == null)) {
                this.onEndmc_tag_addDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_tag_add);
            }
            if ((this.onmc_tag_addCompletedDelegate == null)) {
                this.onmc_tag_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_tag_addCompleted);
            }
            // tag is stored by reference, so OnBeginmc_tag_add reads back the same object from
            // slot 2.
            base.InvokeAsync(this.onBeginmc_tag_addDelegate, new object[] {
                        username,
                        password,
                        tag}, this.onEndmc_tag_addDelegate, this.onmc_tag_addCompletedDelegate, userState);
        }

        /// <remarks/>
        public bool mc_tag_delete(string username, string password, string tag_id) {
            // Returns the service's bool for the tag_id given. A fault throws instead of producing
            // false.
            return base.Channel.mc_tag_delete(username, password, tag_id);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_tag_delete(string username, string password, string tag_id, System.AsyncCallback callback, object asyncState) {
            // Forwards tag_id. Pair the call with Endmc_tag_delete on this client.
            return base.Channel.Beginmc_tag_delete(username, password, tag_id, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_tag_delete(System.IAsyncResult result) {
            // Waits until the delete completes and throws any fault from the reply.
            return base.Channel.Endmc_tag_delete(result);
        }

        /// <summary>
        /// Three string slots, with tag_id last.
        /// </summary>
        private System.IAsyncResult OnBeginmc_tag_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string tag_id = ((string)(inValues[2]));
            // tag_id goes to the channel as the third argument, exactly as packed.
            return this.Beginmc_tag_delete(username, password, tag_id, callback, asyncState);
        }

        /// <summary>
        /// The bool reply is boxed into slot 0.
        /// </summary>
        private object[] OnEndmc_tag_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_tag_delete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context. Without a subscriber, the bool and any error are dropped.
        /// </summary>
        private void Onmc_tag_deleteCompleted(object state) {
            if ((this.mc_tag_deleteCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, holding the boxed bool, reaches mc_tag_deleteCompletedEventArgs
                // unchanged.
                this.mc_tag_deleteCompleted(this, new mc_tag_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_tag_deleteAsync(string username, string password, string tag_id) {
            // Forwards with a null user state.
            this.mc_tag_deleteAsync(username, password, tag_id, null);
        }

        /// <remarks/>
        public void mc_tag_deleteAsync(string username, string password, string tag_id, object userState) {
            // The first tag delete on this client creates the delegates, and later deletes reuse
            // them.
            if ((this.onBeginmc_tag_deleteDelegate == null)) {
                this.onBeginmc_tag_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_tag_delete);
            }
            if ((this.onEndmc_tag_deleteDelegate == null)) {
                this.onEndmc_tag_deleteDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_tag_delete);
            }
            if ((this.onmc_tag_deleteCompletedDelegate == null)) {
                this.onmc_tag_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_tag_deleteCompleted);
            }
            // Three values, matching slots 0 to 2 in OnBeginmc_tag_delete.
            base.InvokeAsync(this.onBeginmc_tag_deleteDelegate, new object[] {
                        username,
                        password,
                        tag_id}, this.onEndmc_tag_deleteDelegate, this.onmc_tag_deleteCompletedDelegate, userState);
        }
    }
}
