namespace MantisConnector.MantisConnectService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        private void Onmc_loginCompleted(object state) {
            if ((this.mc_loginCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_loginCompleted(this, new mc_loginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_loginAsync(string username, string password) {
            this.mc_loginAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_loginAsync(string username, string password, object userState) {
            if ((this.onBeginmc_loginDelegate == null)) {
                this.onBeginmc_loginDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_login);
            }
            if ((this.onEndmc_loginDelegate == null)) {
                this.onEndmc_loginDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_login);
            }
            if ((this.onmc_loginCompletedDelegate == null)) {
                this.onmc_loginCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_loginCompleted);
            }
            base.InvokeAsync(this.onBeginmc_loginDelegate, new object[] {
                        username,
                        password}, this.onEndmc_loginDelegate, this.onmc_loginCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_status(string username, string password) {
            return base.Channel.mc_enum_status(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_status(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_status(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_status(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_status(result);
        }

        private System.IAsyncResult OnBeginmc_enum_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_status(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_status(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_status(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_statusCompleted(object state) {
            if ((this.mc_enum_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_statusCompleted(this, new mc_enum_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_statusAsync(string username, string password) {
            this.mc_enum_statusAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_statusAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_statusDelegate == null)) {
                this.onBeginmc_enum_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_status);
            }
            if ((this.onEndmc_enum_statusDelegate == null)) {
                this.onEndmc_enum_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_status);
            }
            if ((this.onmc_enum_statusCompletedDelegate == null)) {
                this.onmc_enum_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_statusCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_statusDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_statusDelegate, this.onmc_enum_statusCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_priorities(string username, string password) {
            return base.Channel.mc_enum_priorities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_priorities(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_priorities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_priorities(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_priorities(result);
        }

        private System.IAsyncResult OnBeginmc_enum_priorities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_priorities(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_priorities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_priorities(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_prioritiesCompleted(object state) {
            if ((this.mc_enum_prioritiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_prioritiesCompleted(this, new mc_enum_prioritiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_prioritiesAsync(string username, string password) {
            this.mc_enum_prioritiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_prioritiesAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_prioritiesDelegate == null)) {
                this.onBeginmc_enum_prioritiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_priorities);
            }
            if ((this.onEndmc_enum_prioritiesDelegate == null)) {
                this.onEndmc_enum_prioritiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_priorities);
            }
            if ((this.onmc_enum_prioritiesCompletedDelegate == null)) {
                this.onmc_enum_prioritiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_prioritiesCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_prioritiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_prioritiesDelegate, this.onmc_enum_prioritiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_severities(string username, string password) {
            return base.Channel.mc_enum_severities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_severities(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_severities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_severities(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_severities(result);
        }

        private System.IAsyncResult OnBeginmc_enum_severities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_severities(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_severities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_severities(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_severitiesCompleted(object state) {
            if ((this.mc_enum_severitiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_severitiesCompleted(this, new mc_enum_severitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_severitiesAsync(string username, string password) {
            this.mc_enum_severitiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_severitiesAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_severitiesDelegate == null)) {
                this.onBeginmc_enum_severitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_severities);
            }
            if ((this.onEndmc_enum_severitiesDelegate == null)) {
                this.onEndmc_enum_severitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_severities);
            }
            if ((this.onmc_enum_severitiesCompletedDelegate == null)) {
                this.onmc_enum_severitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_severitiesCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_severitiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_severitiesDelegate, this.onmc_enum_severitiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_reproducibilities(string username, string password) {
            return base.Channel.mc_enum_reproducibilities(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_reproducibilities(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_reproducibilities(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_reproducibilities(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_reproducibilities(result);
        }

        private System.IAsyncResult OnBeginmc_enum_reproducibilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_reproducibilities(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_reproducibilities(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_reproducibilities(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_reproducibilitiesCompleted(object state) {
            if ((this.mc_enum_reproducibilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_reproducibilitiesCompleted(this, new mc_enum_reproducibilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_reproducibilitiesAsync(string username, string password) {
            this.mc_enum_reproducibilitiesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_reproducibilitiesAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_reproducibilitiesDelegate == null)) {
                this.onBeginmc_enum_reproducibilitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_reproducibilities);
            }
            if ((this.onEndmc_enum_reproducibilitiesDelegate == null)) {
                this.onEndmc_enum_reproducibilitiesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_reproducibilities);
            }
            if ((this.onmc_enum_reproducibilitiesCompletedDelegate == null)) {
                this.onmc_enum_reproducibilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_reproducibilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_reproducibilitiesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_reproducibilitiesDelegate, this.onmc_enum_reproducibilitiesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_projections(string username, string password) {
            return base.Channel.mc_enum_projections(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_projections(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_projections(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_projections(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_projections(result);
        }

        private System.IAsyncResult OnBeginmc_enum_projections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_projections(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_projections(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_projections(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_projectionsCompleted(object state) {
            if ((this.mc_enum_projectionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_projectionsCompleted(this, new mc_enum_projectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_projectionsAsync(string username, string password) {
            this.mc_enum_projectionsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_projectionsAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_projectionsDelegate == null)) {
                this.onBeginmc_enum_projectionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_projections);
            }
            if ((this.onEndmc_enum_projectionsDelegate == null)) {
                this.onEndmc_enum_projectionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_projections);
            }
            if ((this.onmc_enum_projectionsCompletedDelegate == null)) {
                this.onmc_enum_projectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_projectionsCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_projectionsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_projectionsDelegate, this.onmc_enum_projectionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_etas(string username, string password) {
            return base.Channel.mc_enum_etas(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_etas(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_etas(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_etas(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_etas(result);
        }

        private System.IAsyncResult OnBeginmc_enum_etas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_etas(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_etas(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_etas(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_etasCompleted(object state) {
            if ((this.mc_enum_etasCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_etasCompleted(this, new mc_enum_etasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_etasAsync(string username, string password) {
            this.mc_enum_etasAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_etasAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_etasDelegate == null)) {
                this.onBeginmc_enum_etasDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_etas);
            }
            if ((this.onEndmc_enum_etasDelegate == null)) {
                this.onEndmc_enum_etasDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_etas);
            }
            if ((this.onmc_enum_etasCompletedDelegate == null)) {
                this.onmc_enum_etasCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_etasCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_etasDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_etasDelegate, this.onmc_enum_etasCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_resolutions(string username, string password) {
            return base.Channel.mc_enum_resolutions(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_resolutions(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_resolutions(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_resolutions(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_resolutions(result);
        }

        private System.IAsyncResult OnBeginmc_enum_resolutions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_resolutions(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_resolutions(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_resolutions(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_resolutionsCompleted(object state) {
            if ((this.mc_enum_resolutionsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_resolutionsCompleted(this, new mc_enum_resolutionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_resolutionsAsync(string username, string password) {
            this.mc_enum_resolutionsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_resolutionsAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_resolutionsDelegate == null)) {
                this.onBeginmc_enum_resolutionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_resolutions);
            }
            if ((this.onEndmc_enum_resolutionsDelegate == null)) {
                this.onEndmc_enum_resolutionsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_resolutions);
            }
            if ((this.onmc_enum_resolutionsCompletedDelegate == null)) {
                this.onmc_enum_resolutionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_resolutionsCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_resolutionsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_resolutionsDelegate, this.onmc_enum_resolutionsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_access_levels(string username, string password) {
            return base.Channel.mc_enum_access_levels(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_access_levels(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_access_levels(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_access_levels(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_access_levels(result);
        }

        private System.IAsyncResult OnBeginmc_enum_access_levels(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_access_levels(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_access_levels(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_access_levels(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_access_levelsCompleted(object state) {
            if ((this.mc_enum_access_levelsCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_access_levelsCompleted(this, new mc_enum_access_levelsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_access_levelsAsync(string username, string password) {
            this.mc_enum_access_levelsAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_access_levelsAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_access_levelsDelegate == null)) {
                this.onBeginmc_enum_access_levelsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_access_levels);
            }
            if ((this.onEndmc_enum_access_levelsDelegate == null)) {
                this.onEndmc_enum_access_levelsDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_access_levels);
            }
            if ((this.onmc_enum_access_levelsCompletedDelegate == null)) {
                this.onmc_enum_access_levelsCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_access_levelsCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_access_levelsDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_access_levelsDelegate, this.onmc_enum_access_levelsCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_project_status(string username, string password) {
            return base.Channel.mc_enum_project_status(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_project_status(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_project_status(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_project_status(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_project_status(result);
        }

        private System.IAsyncResult OnBeginmc_enum_project_status(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_project_status(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_project_status(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_project_status(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_project_statusCompleted(object state) {
            if ((this.mc_enum_project_statusCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_project_statusCompleted(this, new mc_enum_project_statusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_project_statusAsync(string username, string password) {
            this.mc_enum_project_statusAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_project_statusAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_project_statusDelegate == null)) {
                this.onBeginmc_enum_project_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_project_status);
            }
            if ((this.onEndmc_enum_project_statusDelegate == null)) {
                this.onEndmc_enum_project_statusDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_project_status);
            }
            if ((this.onmc_enum_project_statusCompletedDelegate == null)) {
                this.onmc_enum_project_statusCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_statusCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_project_statusDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_project_statusDelegate, this.onmc_enum_project_statusCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_project_view_states(string username, string password) {
            return base.Channel.mc_enum_project_view_states(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_project_view_states(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_project_view_states(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_project_view_states(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_project_view_states(result);
        }

        private System.IAsyncResult OnBeginmc_enum_project_view_states(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginmc_enum_project_view_states(username, password, callback, asyncState);
        }

        private object[] OnEndmc_enum_project_view_states(System.IAsyncResult result) {
            ObjectRef[] retVal = this.Endmc_enum_project_view_states(result);
            return new object[] {
                    retVal};
        }

        private void Onmc_enum_project_view_statesCompleted(object state) {
            if ((this.mc_enum_project_view_statesCompleted != null)) {
                System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MantisConnectPortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mc_enum_project_view_statesCompleted(this, new mc_enum_project_view_statesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void mc_enum_project_view_statesAsync(string username, string password) {
            this.mc_enum_project_view_statesAsync(username, password, null);
        }

        /// <remarks/>
        public void mc_enum_project_view_statesAsync(string username, string password, object userState) {
            if ((this.onBeginmc_enum_project_view_statesDelegate == null)) {
                this.onBeginmc_enum_project_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.BeginOperationDelegate(this.OnBeginmc_enum_project_view_states);
            }
            if ((this.onEndmc_enum_project_view_statesDelegate == null)) {
                this.onEndmc_enum_project_view_statesDelegate = new System.ServiceModel.ClientBase<MantisConnectPortType>.EndOperationDelegate(this.OnEndmc_enum_project_view_states);
            }
            if ((this.onmc_enum_project_view_statesCompletedDelegate == null)) {
                this.onmc_enum_project_view_statesCompletedDelegate = new System.Threading.SendOrPostCallback(this.Onmc_enum_project_view_statesCompleted);
            }
            base.InvokeAsync(this.onBeginmc_enum_project_view_statesDelegate, new object[] {
                        username,
                        password}, this.onEndmc_enum_project_view_statesDelegate, this.onmc_enum_project_view_statesCompletedDelegate, userState);
        }

        /// <remarks/>
        public ObjectRef[] mc_enum_view_states(string username, string password) {
            return base.Channel.mc_enum_view_states(username, password);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginmc_enum_view_states(string username, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginmc_enum_view_states(username, password, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ObjectRef[] Endmc_enum_view_states(System.IAsyncResult result) {
            return base.Channel.Endmc_enum_view_states(result);
        }
    }
}
