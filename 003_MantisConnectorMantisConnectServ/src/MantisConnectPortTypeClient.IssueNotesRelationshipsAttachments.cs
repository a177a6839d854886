/*
 * Client-side proxy operations for a SOAP issue-tracking service, covering issue deletion, issue
 * notes, relationships, attachments and projects. Each operation is exposed in three forms: a
 * blocking call, a Begin/End pair, and an event-based Async method. All three forward to
 * base.Channel, and every call carries the username and password. The event-based path runs
 * through ClientBase.InvokeAsync. That path packs the arguments into an object array, unpacks them
 * in an OnBegin helper, wraps the result in an OnEnd helper, and raises a Completed event from an
 * On...Completed helper. The delegates for that path are created on first use and cached in
 * per-operation fields on the client instance.
 */
namespace MantisConnector.MantisConnectService {
    
    
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so a Completed handler cannot tell
        /// overlapping deletes apart by state.
        /// </summary>
        public void mc_issue_deleteAsync(string username, string password, string issue_id) {
            this.mc_issue_deleteAsync(username, password, issue_id, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. Completion is reported through the
        /// onmc_issue_deleteCompletedDelegate callback rather than a return value, so any failure
        /// reaches the caller only through the completion path.
        /// </summary>
        public void mc_issue_deleteAsync(string username, string password, string issue_id, object userState) {
            // Each delegate is built only when its field is still null, so repeated calls on the
            // same client reuse one delegate instance per role instead of allocating three new
            // ones per call.
            if ((this.onBeginmc_issue_deleteDelegate == null)) {
                this.onBeginmc_issue_deleteDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_delete);
            }
            if ((this.onEndmc_issue_deleteDelegate == null)) {
                this.onEndmc_issue_deleteDelegate = new EndOperationDelegate(this.OnEndmc_issue_delete);
            }
            if ((this.onmc_issue_deleteCompletedDelegate == null)) {
                this.onmc_issue_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_deleteCompleted);
            }
            // InvokeAsync calls the begin delegate with the object array and calls the end
            // delegate when the channel finishes. It then posts the completion callback through
            // the synchronization context captured for the operation, which is typically the UI
            // thread in a forms application. The array order here (username, password, issue_id)
            // must match the indices the begin delegate reads.
            base.InvokeAsync(this.onBeginmc_issue_deleteDelegate, new object[] {
                        username,
                        password,
                        issue_id}, this.onEndmc_issue_deleteDelegate, this.onmc_issue_deleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that waits for the service reply and returns the string it sends back for
        /// the added note. Service faults and transport errors surface here as exceptions from the
        /// channel.
        /// </summary>
        public string mc_issue_note_add(string username, string password, string issue_id, IssueNoteData note) {
            return base.Channel.mc_issue_note_add(username, password, issue_id, note);
        }
        
        /// <summary>
        /// Marked Advanced so editors hide it from default completion lists. The event-based Async
        /// method below is the intended non-blocking entry point, but this pair remains public for
        /// callers who manage IAsyncResult themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_note_add(string username, string password, string issue_id, IssueNoteData note, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_note_add(username, password, issue_id, note, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_note_add(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_note_add(result);
        }
        
        /// <summary>
        /// Unpacks positionally: index 0 is username, 1 is password, 2 is issue_id and 3 is note.
        /// The casts succeed only because mc_issue_note_addAsync builds the array in exactly that
        /// order; reordering either side gives an InvalidCastException or silently swaps the two
        /// credential strings.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_note_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            IssueNoteData note = ((IssueNoteData)(inValues[3]));
            return this.Beginmc_issue_note_add(username, password, issue_id, note, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the single string result into a one-element array. InvokeAsync stores this array
        /// and it becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndmc_issue_note_add(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_note_add(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context InvokeAsync posted to. If nothing is subscribed to
        /// mc_issue_note_addCompleted, the result and any captured error are dropped without
        /// notice.
        /// </summary>
        private void Onmc_issue_note_addCompleted(object state) {
            if ((this.mc_issue_note_addCompleted != null)) {
                // The state passed to a SendOrPostCallback is untyped. InvokeAsync supplies an
                // InvokeAsyncCompletedEventArgs, so this cast holds on this path; calling the
                // helper directly with other state would throw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Repackages Results, Error, Cancelled and UserState into the operation-specific
                // event args so subscribers receive the note result with a typed signature.
                this.mc_issue_note_addCompleted(this, new mc_issue_note_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_note_addAsync(string username, string password, string issue_id, IssueNoteData note) {
            this.mc_issue_note_addAsync(username, password, issue_id, note, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the delete operation. The four-element array below feeds
        /// OnBeginmc_issue_note_add, and the one-element result from OnEndmc_issue_note_add ends up
        /// in the Completed event args.
        /// </summary>
        public void mc_issue_note_addAsync(string username, string password, string issue_id, IssueNoteData note, object userState) {
            if ((this.onBeginmc_issue_note_addDelegate == null)) {
                this.onBeginmc_issue_note_addDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_note_add);
            }
            if ((this.onEndmc_issue_note_addDelegate == null)) {
                this.onEndmc_issue_note_addDelegate = new EndOperationDelegate(this.OnEndmc_issue_note_add);
            }
            if ((this.onmc_issue_note_addCompletedDelegate == null)) {
                this.onmc_issue_note_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_addCompleted);
            }
            // Array order username, password, issue_id, note matches indices 0 to 3 in
            // OnBeginmc_issue_note_add.
            base.InvokeAsync(this.onBeginmc_issue_note_addDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        note}, this.onEndmc_issue_note_addDelegate, this.onmc_issue_note_addCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of a single note, identified by its own note id rather than an issue id.
        /// The service's bool reply is returned unchanged.
        /// </summary>
        public bool mc_issue_note_delete(string username, string password, string issue_note_id) {
            return base.Channel.mc_issue_note_delete(username, password, issue_note_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_note_delete(string username, string password, string issue_note_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_note_delete(username, password, issue_note_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_note_delete(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_note_delete(result);
        }
        
        /// <summary>
        /// Three positional values: index 0 username, 1 password, 2 issue_note_id. These are the
        /// same indices used by the other id-only operations, so the array layout is consistent
        /// across them.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_note_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_note_id = ((string)(inValues[2]));
            return this.Beginmc_issue_note_delete(username, password, issue_note_id, callback, asyncState);
        }
        
        /// <summary>
        /// A bool result is boxed here; for example, a false reply becomes new object[] { false }
        /// and reaches the event args as Results[0] boxed.
        /// </summary>
        private object[] OnEndmc_issue_note_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_note_delete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same guard as the other completion helpers: the event is raised only when a handler is
        /// attached, otherwise the outcome is discarded.
        /// </summary>
        private void Onmc_issue_note_deleteCompleted(object state) {
            if ((this.mc_issue_note_deleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_note_deleteCompleted(this, new mc_issue_note_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_note_deleteAsync(string username, string password, string issue_note_id) {
            this.mc_issue_note_deleteAsync(username, password, issue_note_id, null);
        }
        
        /// <summary>
        /// Event-based delete of a note. Creating the three delegates lazily means the first call
        /// on a client does slightly more work than later ones, and all later calls share the
        /// cached instances.
        /// </summary>
        public void mc_issue_note_deleteAsync(string username, string password, string issue_note_id, object userState) {
            if ((this.onBeginmc_issue_note_deleteDelegate == null)) {
                this.onBeginmc_issue_note_deleteDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_note_delete);
            }
            if ((this.onEndmc_issue_note_deleteDelegate == null)) {
                this.onEndmc_issue_note_deleteDelegate = new EndOperationDelegate(this.OnEndmc_issue_note_delete);
            }
            if ((this.onmc_issue_note_deleteCompletedDelegate == null)) {
                this.onmc_issue_note_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_deleteCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_note_deleteDelegate, new object[] {
                        username,
                        password,
                        issue_note_id}, this.onEndmc_issue_note_deleteDelegate, this.onmc_issue_note_deleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike note_add, update takes no issue id; the note value itself is sent with the
        /// credentials. The service's bool reply is returned as is.
        /// </summary>
        public bool mc_issue_note_update(string username, string password, IssueNoteData note) {
            return base.Channel.mc_issue_note_update(username, password, note);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_note_update(string username, string password, IssueNoteData note, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_note_update(username, password, note, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_note_update(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_note_update(result);
        }
        
        /// <summary>
        /// Here index 2 is the IssueNoteData, not a string id. Passing a string in that slot from
        /// the Async method would fail at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_note_update(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            IssueNoteData note = ((IssueNoteData)(inValues[2]));
            return this.Beginmc_issue_note_update(username, password, note, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bool reply in a one-element array for the completion event.
        /// </summary>
        private object[] OnEndmc_issue_note_update(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_note_update(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises mc_issue_note_updateCompleted with the stored results, error and cancel flag;
        /// subscribers must inspect Error before reading the result.
        /// </summary>
        private void Onmc_issue_note_updateCompleted(object state) {
            if ((this.mc_issue_note_updateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_note_updateCompleted(this, new mc_issue_note_updateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_note_updateAsync(string username, string password, IssueNoteData note) {
            this.mc_issue_note_updateAsync(username, password, note, null);
        }
        
        /// <summary>
        /// Three-element array (username, password, note) matching the indices in
        /// OnBeginmc_issue_note_update.
        /// </summary>
        public void mc_issue_note_updateAsync(string username, string password, IssueNoteData note, object userState) {
            if ((this.onBeginmc_issue_note_updateDelegate == null)) {
                this.onBeginmc_issue_note_updateDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_note_update);
            }
            if ((this.onEndmc_issue_note_updateDelegate == null)) {
                this.onEndmc_issue_note_updateDelegate = new EndOperationDelegate(this.OnEndmc_issue_note_update);
            }
            if ((this.onmc_issue_note_updateCompletedDelegate == null)) {
                this.onmc_issue_note_updateCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_note_updateCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_note_updateDelegate, new object[] {
                        username,
                        password,
                        note}, this.onEndmc_issue_note_updateDelegate, this.onmc_issue_note_updateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds a relationship to the issue named by issue_id and returns the string the service
        /// replies with.
        /// </summary>
        public string mc_issue_relationship_add(string username, string password, string issue_id, RelationshipData relationship) {
            return base.Channel.mc_issue_relationship_add(username, password, issue_id, relationship);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_relationship_add(string username, string password, string issue_id, RelationshipData relationship, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_relationship_add(username, password, issue_id, relationship, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_relationship_add(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_relationship_add(result);
        }
        
        /// <summary>
        /// Index 3 carries the RelationshipData object. Indices 0 to 2 are the two credentials and
        /// the issue id, as in note_add.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_relationship_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            RelationshipData relationship = ((RelationshipData)(inValues[3]));
            return this.Beginmc_issue_relationship_add(username, password, issue_id, relationship, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is the only element of the results array handed to the completion path.
        /// </summary>
        private object[] OnEndmc_issue_relationship_add(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_relationship_add(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into mc_issue_relationship_addCompletedEventArgs,
        /// only when a handler is attached.
        /// </summary>
        private void Onmc_issue_relationship_addCompleted(object state) {
            if ((this.mc_issue_relationship_addCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_relationship_addCompleted(this, new mc_issue_relationship_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_relationship_addAsync(string username, string password, string issue_id, RelationshipData relationship) {
            this.mc_issue_relationship_addAsync(username, password, issue_id, relationship, null);
        }
        
        /// <summary>
        /// Packs username, password, issue_id and relationship in that order for
        /// OnBeginmc_issue_relationship_add.
        /// </summary>
        public void mc_issue_relationship_addAsync(string username, string password, string issue_id, RelationshipData relationship, object userState) {
            if ((this.onBeginmc_issue_relationship_addDelegate == null)) {
                this.onBeginmc_issue_relationship_addDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_relationship_add);
            }
            if ((this.onEndmc_issue_relationship_addDelegate == null)) {
                this.onEndmc_issue_relationship_addDelegate = new EndOperationDelegate(this.OnEndmc_issue_relationship_add);
            }
            if ((this.onmc_issue_relationship_addCompletedDelegate == null)) {
                this.onmc_issue_relationship_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_relationship_addCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_relationship_addDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        relationship}, this.onEndmc_issue_relationship_addDelegate, this.onmc_issue_relationship_addCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes two separate string ids, the issue and the relationship. Both are passed through
        /// without checks, so swapping them compiles and is sent as given.
        /// </summary>
        public bool mc_issue_relationship_delete(string username, string password, string issue_id, string relationship_id) {
            return base.Channel.mc_issue_relationship_delete(username, password, issue_id, relationship_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_relationship_delete(string username, string password, string issue_id, string relationship_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_relationship_delete(username, password, issue_id, relationship_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_relationship_delete(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_relationship_delete(result);
        }
        
        /// <summary>
        /// Both ids are strings, so an ordering mistake between index 2 (issue_id) and index 3
        /// (relationship_id) would not fail a cast. It would send swapped ids to the service.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_relationship_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            string relationship_id = ((string)(inValues[3]));
            return this.Beginmc_issue_relationship_delete(username, password, issue_id, relationship_id, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply for the completion event.
        /// </summary>
        private object[] OnEndmc_issue_relationship_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_relationship_delete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches to mc_issue_relationship_deleteCompleted when subscribed; otherwise the reply
        /// is discarded.
        /// </summary>
        private void Onmc_issue_relationship_deleteCompleted(object state) {
            if ((this.mc_issue_relationship_deleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_relationship_deleteCompleted(this, new mc_issue_relationship_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_relationship_deleteAsync(string username, string password, string issue_id, string relationship_id) {
            this.mc_issue_relationship_deleteAsync(username, password, issue_id, relationship_id, null);
        }
        
        /// <summary>
        /// Four-element array whose order must match OnBeginmc_issue_relationship_delete,
        /// especially the two string ids, which a cast would not catch.
        /// </summary>
        public void mc_issue_relationship_deleteAsync(string username, string password, string issue_id, string relationship_id, object userState) {
            if ((this.onBeginmc_issue_relationship_deleteDelegate == null)) {
                this.onBeginmc_issue_relationship_deleteDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_relationship_delete);
            }
            if ((this.onEndmc_issue_relationship_deleteDelegate == null)) {
                this.onEndmc_issue_relationship_deleteDelegate = new EndOperationDelegate(this.OnEndmc_issue_relationship_delete);
            }
            if ((this.onmc_issue_relationship_deleteCompletedDelegate == null)) {
                this.onmc_issue_relationship_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_relationship_deleteCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_relationship_deleteDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        relationship_id}, this.onEndmc_issue_relationship_deleteDelegate, this.onmc_issue_relationship_deleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole attachment content as a byte array in one call, so the full file is held
        /// in memory and included in the request message.
        /// </summary>
        public string mc_issue_attachment_add(string username, string password, string issue_id, string name, string file_type, byte[] content) {
            return base.Channel.mc_issue_attachment_add(username, password, issue_id, name, file_type, content);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_attachment_add(string username, string password, string issue_id, string name, string file_type, byte[] content, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_attachment_add(username, password, issue_id, name, file_type, content, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_issue_attachment_add(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_attachment_add(result);
        }
        
        /// <summary>
        /// Six positional values: 0 username, 1 password, 2 issue_id, 3 name, 4 file_type, 5
        /// content. Indices 2 to 4 are all strings, so only the byte[] cast at index 5 would catch
        /// a misordered array.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_attachment_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_id = ((string)(inValues[2]));
            string name = ((string)(inValues[3]));
            string file_type = ((string)(inValues[4]));
            // The content array is passed on by reference, not copied. A caller changing it before
            // the begin call serializes it could change what is sent.
            byte[] content = ((byte[])(inValues[5]));
            return this.Beginmc_issue_attachment_add(username, password, issue_id, name, file_type, content, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for the attachment add so the completion event can expose it.
        /// </summary>
        private object[] OnEndmc_issue_attachment_add(System.IAsyncResult result) {
            string retVal = this.Endmc_issue_attachment_add(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises mc_issue_attachment_addCompleted with the results array produced by
        /// OnEndmc_issue_attachment_add.
        /// </summary>
        private void Onmc_issue_attachment_addCompleted(object state) {
            if ((this.mc_issue_attachment_addCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_attachment_addCompleted(this, new mc_issue_attachment_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_attachment_addAsync(string username, string password, string issue_id, string name, string file_type, byte[] content) {
            this.mc_issue_attachment_addAsync(username, password, issue_id, name, file_type, content, null);
        }
        
        /// <summary>
        /// Builds the six-element argument array in the exact order OnBeginmc_issue_attachment_add
        /// unpacks. Adding a parameter requires changing both places together.
        /// </summary>
        public void mc_issue_attachment_addAsync(string username, string password, string issue_id, string name, string file_type, byte[] content, object userState) {
            if ((this.onBeginmc_issue_attachment_addDelegate == null)) {
                this.onBeginmc_issue_attachment_addDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_attachment_add);
            }
            if ((this.onEndmc_issue_attachment_addDelegate == null)) {
                this.onEndmc_issue_attachment_addDelegate = new EndOperationDelegate(this.OnEndmc_issue_attachment_add);
            }
            if ((this.onmc_issue_attachment_addCompletedDelegate == null)) {
                this.onmc_issue_attachment_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_addCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_attachment_addDelegate, new object[] {
                        username,
                        password,
                        issue_id,
                        name,
                        file_type,
                        content}, this.onEndmc_issue_attachment_addDelegate, this.onmc_issue_attachment_addCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes one attachment by its own id and returns the service's bool reply.
        /// </summary>
        public bool mc_issue_attachment_delete(string username, string password, string issue_attachment_id) {
            return base.Channel.mc_issue_attachment_delete(username, password, issue_attachment_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_attachment_delete(string username, string password, string issue_attachment_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_attachment_delete(username, password, issue_attachment_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_issue_attachment_delete(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_attachment_delete(result);
        }
        
        /// <summary>
        /// Index 2 is the attachment id; there is no issue id in this call.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_attachment_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_attachment_id = ((string)(inValues[2]));
            return this.Beginmc_issue_attachment_delete(username, password, issue_attachment_id, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply into the one-element results array.
        /// </summary>
        private object[] OnEndmc_issue_attachment_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_issue_attachment_delete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only fires when a handler is attached, so an error from a fire-and-forget delete is
        /// never observed.
        /// </summary>
        private void Onmc_issue_attachment_deleteCompleted(object state) {
            if ((this.mc_issue_attachment_deleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_attachment_deleteCompleted(this, new mc_issue_attachment_deleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_attachment_deleteAsync(string username, string password, string issue_attachment_id) {
            this.mc_issue_attachment_deleteAsync(username, password, issue_attachment_id, null);
        }
        
        /// <summary>
        /// Event-based delete of an attachment using the same cached-delegate pattern, keyed on its
        /// own three fields.
        /// </summary>
        public void mc_issue_attachment_deleteAsync(string username, string password, string issue_attachment_id, object userState) {
            if ((this.onBeginmc_issue_attachment_deleteDelegate == null)) {
                this.onBeginmc_issue_attachment_deleteDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_attachment_delete);
            }
            if ((this.onEndmc_issue_attachment_deleteDelegate == null)) {
                this.onEndmc_issue_attachment_deleteDelegate = new EndOperationDelegate(this.OnEndmc_issue_attachment_delete);
            }
            if ((this.onmc_issue_attachment_deleteCompletedDelegate == null)) {
                this.onmc_issue_attachment_deleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_deleteCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_attachment_deleteDelegate, new object[] {
                        username,
                        password,
                        issue_attachment_id}, this.onEndmc_issue_attachment_deleteDelegate, this.onmc_issue_attachment_deleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the attachment's content as the raw byte array sent by the service.
        /// </summary>
        public byte[] mc_issue_attachment_get(string username, string password, string issue_attachment_id) {
            return base.Channel.mc_issue_attachment_get(username, password, issue_attachment_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_issue_attachment_get(string username, string password, string issue_attachment_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_issue_attachment_get(username, password, issue_attachment_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] Endmc_issue_attachment_get(System.IAsyncResult result) {
            return base.Channel.Endmc_issue_attachment_get(result);
        }
        
        /// <summary>
        /// Same three-value layout as attachment delete: credentials at 0 and 1, attachment id at
        /// 2.
        /// </summary>
        private System.IAsyncResult OnBeginmc_issue_attachment_get(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string issue_attachment_id = ((string)(inValues[2]));
            return this.Beginmc_issue_attachment_get(username, password, issue_attachment_id, callback, asyncState);
        }
        
        /// <summary>
        /// The byte array becomes the single element of an object array, so a subscriber gets the
        /// content as Results[0] cast back to byte[] rather than as the array itself.
        /// </summary>
        private object[] OnEndmc_issue_attachment_get(System.IAsyncResult result) {
            byte[] retVal = this.Endmc_issue_attachment_get(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the results, error, cancel flag and user state to
        /// mc_issue_attachment_getCompletedEventArgs for typed access to the downloaded bytes.
        /// </summary>
        private void Onmc_issue_attachment_getCompleted(object state) {
            if ((this.mc_issue_attachment_getCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_issue_attachment_getCompleted(this, new mc_issue_attachment_getCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_issue_attachment_getAsync(string username, string password, string issue_attachment_id) {
            this.mc_issue_attachment_getAsync(username, password, issue_attachment_id, null);
        }
        
        /// <summary>
        /// Three-element array in the order OnBeginmc_issue_attachment_get expects; the downloaded
        /// content arrives only through mc_issue_attachment_getCompleted.
        /// </summary>
        public void mc_issue_attachment_getAsync(string username, string password, string issue_attachment_id, object userState) {
            if ((this.onBeginmc_issue_attachment_getDelegate == null)) {
                this.onBeginmc_issue_attachment_getDelegate = new BeginOperationDelegate(this.OnBeginmc_issue_attachment_get);
            }
            if ((this.onEndmc_issue_attachment_getDelegate == null)) {
                this.onEndmc_issue_attachment_getDelegate = new EndOperationDelegate(this.OnEndmc_issue_attachment_get);
            }
            if ((this.onmc_issue_attachment_getCompletedDelegate == null)) {
                this.onmc_issue_attachment_getCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_issue_attachment_getCompleted);
            }
            base.InvokeAsync(this.onBeginmc_issue_attachment_getDelegate, new object[] {
                        username,
                        password,
                        issue_attachment_id}, this.onEndmc_issue_attachment_getDelegate, this.onmc_issue_attachment_getCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Creates a project from a ProjectData value and returns the service's string reply.
        /// </summary>
        public string mc_project_add(string username, string password, ProjectData project) {
            return base.Channel.mc_project_add(username, password, project);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_add(string username, string password, ProjectData project, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_project_add(username, password, project, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_project_add(System.IAsyncResult result) {
            return base.Channel.Endmc_project_add(result);
        }
        
        /// <summary>
        /// Index 2 is a ProjectData object, so a wrong value type in that slot fails at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_add(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            ProjectData project = ((ProjectData)(inValues[2]));
            return this.Beginmc_project_add(username, password, project, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array for the completion event.
        /// </summary>
        private object[] OnEndmc_project_add(System.IAsyncResult result) {
            string retVal = this.Endmc_project_add(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises mc_project_addCompleted only when subscribed; without a handler the new project's
        /// returned string is lost.
        /// </summary>
        private void Onmc_project_addCompleted(object state) {
            if ((this.mc_project_addCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.mc_project_addCompleted(this, new mc_project_addCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_project_addAsync(string username, string password, ProjectData project) {
            this.mc_project_addAsync(username, password, project, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the project-add delegates, then packs username, password and
        /// project for OnBeginmc_project_add.
        /// </summary>
        public void mc_project_addAsync(string username, string password, ProjectData project, object userState) {
            if ((this.onBeginmc_project_addDelegate == null)) {
                this.onBeginmc_project_addDelegate = new BeginOperationDelegate(this.OnBeginmc_project_add);
            }
            if ((this.onEndmc_project_addDelegate == null)) {
                this.onEndmc_project_addDelegate = new EndOperationDelegate(this.OnEndmc_project_add);
            }
            if ((this.onmc_project_addCompletedDelegate == null)) {
                this.onmc_project_addCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_project_addCompleted);
            }
            base.InvokeAsync(this.onBeginmc_project_addDelegate, new object[] {
                        username,
                        password,
                        project}, this.onEndmc_project_addDelegate, this.onmc_project_addCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes a project by string id and returns the service's bool reply.
        /// </summary>
        public bool mc_project_delete(string username, string password, string project_id) {
            return base.Channel.mc_project_delete(username, password, project_id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_project_delete(string username, string password, string project_id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_project_delete(username, password, project_id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool Endmc_project_delete(System.IAsyncResult result) {
            return base.Channel.Endmc_project_delete(result);
        }
        
        /// <summary>
        /// Credentials at indices 0 and 1, project id at 2, the same layout as the other id-only
        /// operations.
        /// </summary>
        private System.IAsyncResult OnBeginmc_project_delete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string project_id = ((string)(inValues[2]));
            return this.Beginmc_project_delete(username, password, project_id, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool reply so the generic completion machinery can carry it in an object
        /// array.
        /// </summary>
        private object[] OnEndmc_project_delete(System.IAsyncResult result) {
            bool retVal = this.Endmc_project_delete(result);
            return new object[] {
                    retVal};
        }
    }
}
