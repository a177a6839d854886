/*
 * A WCF client proxy exposing the service's version and login operations in up to three styles.
 * The blocking call and the Begin/End pair go straight to the base channel. For version,
 * mc_versionAsync also offers an event-based style: it hands cached adapter delegates to
 * ClientBase.InvokeAsync, which starts the Begin call, unpacks the End result into an object array
 * and raises mc_versionCompleted through a SendOrPostCallback.
 */
namespace MantisConnector.MantisConnectService {
    
    
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        
        /// <summary>
        /// Blocks until the service replies; channel faults surface as exceptions here.
        /// </summary>
        public string mc_version() {
            return base.Channel.mc_version();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_version(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_version(callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by Beginmc_version and yields the same string the
        /// blocking call would.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string Endmc_version(System.IAsyncResult result) {
            return base.Channel.Endmc_version(result);
        }
        
        /// <summary>
        /// Fits the BeginOperationDelegate shape; inValues is ignored because mc_version takes no
        /// arguments, and mc_versionAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginmc_version(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.Beginmc_version(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array, which reaches the completion handler as
        /// e.Results.
        /// </summary>
        private object[] OnEndmc_version(System.IAsyncResult result) {
            string retVal = this.Endmc_version(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state object is the InvokeAsyncCompletedEventArgs built by InvokeAsync. No event
        /// args are created when nobody is subscribed.
        /// </summary>
        private void Onmc_versionCompleted(object state) {
            if ((this.mc_versionCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_versionCompleted(this, new mc_versionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mc_versionAsync() {
            this.mc_versionAsync(null);
        }
        
        public void mc_versionAsync(object userState) {
            // Each delegate is built on the first call and reused by later ones.
            if ((this.onBeginmc_versionDelegate == null)) {
                this.onBeginmc_versionDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_version);
            }
            if ((this.onEndmc_versionDelegate == null)) {
                this.onEndmc_versionDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_version);
            }
            if ((this.onmc_versionCompletedDelegate == null)) {
                this.onmc_versionCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_versionCompleted);
            }
            base.InvokeAsync(this.onBeginmc_versionDelegate, null, this.onEndmc_versionDelegate, this.onmc_versionCompletedDelegate, userState);
        }
        
        public UserData mc_login(string username, string password) {
            return base.Channel.mc_login(username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_login(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_login(username, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UserData Endmc_login(System.IAsyncResult result) {
            return base.Channel.Endmc_login(result);
        }
        
        /// <summary>
        /// Reads inValues by position, so the array must hold username at index 0 and password at
        /// index 1, e.g. { "alice", "secret" }.
        /// </summary>
        private System.IAsyncResult OnBeginmc_login(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_login(username, password, callback, asyncState);
        }
        
        private object[] OnEndmc_login(System.IAsyncResult result) {
            // Mirrors OnEndmc_version, but wraps the UserData result.
            UserData retVal = this.Endmc_login(result);
            return new object[] {
                    retVal};
        }
    }
}
