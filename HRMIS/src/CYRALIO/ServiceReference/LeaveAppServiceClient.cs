namespace CYRALIO.ServiceReference {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LeaveAppServiceClient : System.ServiceModel.ClientBase<ILeaveAppService>, ILeaveAppService {
        
        private BeginOperationDelegate onBeginAuthenticateDelegate;
        
        private EndOperationDelegate onEndAuthenticateDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveBalanceDelegate;
        
        private EndOperationDelegate onEndGetLeaveBalanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveBalanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveDetailsDelegate;
        
        private EndOperationDelegate onEndGetLeaveDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginListLeaveAppDelegate;
        
        private EndOperationDelegate onEndListLeaveAppDelegate;
        
        private System.Threading.SendOrPostCallback onListLeaveAppCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveAppReplacementDelegate;
        
        private EndOperationDelegate onEndGetLeaveAppReplacementDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveAppReplacementCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveAppVerifierDelegate;
        
        private EndOperationDelegate onEndGetLeaveAppVerifierDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveAppVerifierCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveAppApproverDelegate;
        
        private EndOperationDelegate onEndGetLeaveAppApproverDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveAppApproverCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCO_ByNoPersonnelDelegate;
        
        private EndOperationDelegate onEndGetCO_ByNoPersonnelDelegate;
        
        private System.Threading.SendOrPostCallback onGetCO_ByNoPersonnelCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCO_PenyokongDelegate;
        
        private EndOperationDelegate onEndGetCO_PenyokongDelegate;
        
        private System.Threading.SendOrPostCallback onGetCO_PenyokongCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCO_PelulusDelegate;
        
        private EndOperationDelegate onEndGetCO_PelulusDelegate;
        
        private System.Threading.SendOrPostCallback onGetCO_PelulusCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetLeaveAppDelegate;
        
        private EndOperationDelegate onEndSetLeaveAppDelegate;
        
        private System.Threading.SendOrPostCallback onSetLeaveAppCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetLeaveAppMovementDelegate;
        
        private EndOperationDelegate onEndSetLeaveAppMovementDelegate;
        
        private System.Threading.SendOrPostCallback onSetLeaveAppMovementCompletedDelegate;
        
        private BeginOperationDelegate onBeginReplacementOfficerListDelegate;
        
        private EndOperationDelegate onEndReplacementOfficerListDelegate;
        
        private System.Threading.SendOrPostCallback onReplacementOfficerListCompletedDelegate;
        
        private BeginOperationDelegate onBeginReplacementOfficerActionDelegate;
        
        private EndOperationDelegate onEndReplacementOfficerActionDelegate;
        
        private System.Threading.SendOrPostCallback onReplacementOfficerActionCompletedDelegate;
        
        private BeginOperationDelegate onBeginReplacementOfficerUpdateDelegate;
        
        private EndOperationDelegate onEndReplacementOfficerUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onReplacementOfficerUpdateCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifiedLeaveListDelegate;
        
        private EndOperationDelegate onEndVerifiedLeaveListDelegate;
        
        private System.Threading.SendOrPostCallback onVerifiedLeaveListCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifiedLeaveActionDelegate;
        
        private EndOperationDelegate onEndVerifiedLeaveActionDelegate;
        
        private System.Threading.SendOrPostCallback onVerifiedLeaveActionCompletedDelegate;
        
        private BeginOperationDelegate onBeginApprovedLeaveListDelegate;
        
        private EndOperationDelegate onEndApprovedLeaveListDelegate;
        
        private System.Threading.SendOrPostCallback onApprovedLeaveListCompletedDelegate;
        
        private BeginOperationDelegate onBeginApprovedLeaveActionDelegate;
        
        private EndOperationDelegate onEndApprovedLeaveActionDelegate;
        
        private System.Threading.SendOrPostCallback onApprovedLeaveActionCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifierDetailsDelegate;
        
        private EndOperationDelegate onEndVerifierDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onVerifierDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginApproverDetailsDelegate;
        
        private EndOperationDelegate onEndApproverDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onApproverDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetNonWorkDaysDelegate;
        
        private EndOperationDelegate onEndGetNonWorkDaysDelegate;
        
        private System.Threading.SendOrPostCallback onGetNonWorkDaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckRedundantLeavesDelegate;
        
        private EndOperationDelegate onEndCheckRedundantLeavesDelegate;
        
        private System.Threading.SendOrPostCallback onCheckRedundantLeavesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDefaultValueDelegate;
        
        private EndOperationDelegate onEndDefaultValueDelegate;
        
        private System.Threading.SendOrPostCallback onDefaultValueCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBakiCutiSakitDelegate;
        
        private EndOperationDelegate onEndGetBakiCutiSakitDelegate;
        
        private System.Threading.SendOrPostCallback onGetBakiCutiSakitCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStateDelegate;
        
        private EndOperationDelegate onEndGetStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetStateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCityDelegate;
        
        private EndOperationDelegate onEndGetCityDelegate;
        
        private System.Threading.SendOrPostCallback onGetCityCompletedDelegate;
        
        private BeginOperationDelegate onBeginLeaveAppCheckingDelegate;
        
        private EndOperationDelegate onEndLeaveAppCheckingDelegate;
        
        private System.Threading.SendOrPostCallback onLeaveAppCheckingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLeaveStatusDelegate;
        
        private EndOperationDelegate onEndGetLeaveStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetLeaveStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSuppDoc_ListDelegate;
        
        private EndOperationDelegate onEndGetSuppDoc_ListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuppDoc_ListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSuppDoc_ByDocIDDelegate;
        
        private EndOperationDelegate onEndGetSuppDoc_ByDocIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetSuppDoc_ByDocIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public LeaveAppServiceClient() {
        }
        
        public LeaveAppServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LeaveAppServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveAppServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LeaveAppServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieConta" +
                            "inerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<AuthenticateCompletedEventArgs> AuthenticateCompleted;
        
        public event System.EventHandler<GetLeaveBalanceCompletedEventArgs> GetLeaveBalanceCompleted;
        
        public event System.EventHandler<GetLeaveDetailsCompletedEventArgs> GetLeaveDetailsCompleted;
        
        public event System.EventHandler<ListLeaveAppCompletedEventArgs> ListLeaveAppCompleted;
        
        public event System.EventHandler<GetLeaveAppReplacementCompletedEventArgs> GetLeaveAppReplacementCompleted;
        
        public event System.EventHandler<GetLeaveAppVerifierCompletedEventArgs> GetLeaveAppVerifierCompleted;
        
        public event System.EventHandler<GetLeaveAppApproverCompletedEventArgs> GetLeaveAppApproverCompleted;
        
        public event System.EventHandler<GetCO_ByNoPersonnelCompletedEventArgs> GetCO_ByNoPersonnelCompleted;
        
        public event System.EventHandler<GetCO_PenyokongCompletedEventArgs> GetCO_PenyokongCompleted;
        
        public event System.EventHandler<GetCO_PelulusCompletedEventArgs> GetCO_PelulusCompleted;
        
        public event System.EventHandler<SetLeaveAppCompletedEventArgs> SetLeaveAppCompleted;
        
        public event System.EventHandler<SetLeaveAppMovementCompletedEventArgs> SetLeaveAppMovementCompleted;
        
        public event System.EventHandler<ReplacementOfficerListCompletedEventArgs> ReplacementOfficerListCompleted;
        
        public event System.EventHandler<ReplacementOfficerActionCompletedEventArgs> ReplacementOfficerActionCompleted;
        
        public event System.EventHandler<ReplacementOfficerUpdateCompletedEventArgs> ReplacementOfficerUpdateCompleted;
        
        public event System.EventHandler<VerifiedLeaveListCompletedEventArgs> VerifiedLeaveListCompleted;
        
        public event System.EventHandler<VerifiedLeaveActionCompletedEventArgs> VerifiedLeaveActionCompleted;
        
        public event System.EventHandler<ApprovedLeaveListCompletedEventArgs> ApprovedLeaveListCompleted;
        
        public event System.EventHandler<ApprovedLeaveActionCompletedEventArgs> ApprovedLeaveActionCompleted;
        
        public event System.EventHandler<VerifierDetailsCompletedEventArgs> VerifierDetailsCompleted;
        
        public event System.EventHandler<ApproverDetailsCompletedEventArgs> ApproverDetailsCompleted;
        
        public event System.EventHandler<GetNonWorkDaysCompletedEventArgs> GetNonWorkDaysCompleted;
        
        public event System.EventHandler<CheckRedundantLeavesCompletedEventArgs> CheckRedundantLeavesCompleted;
        
        public event System.EventHandler<DefaultValueCompletedEventArgs> DefaultValueCompleted;
        
        public event System.EventHandler<GetBakiCutiSakitCompletedEventArgs> GetBakiCutiSakitCompleted;
        
        public event System.EventHandler<GetStateCompletedEventArgs> GetStateCompleted;
        
        public event System.EventHandler<GetCityCompletedEventArgs> GetCityCompleted;
        
        public event System.EventHandler<LeaveAppCheckingCompletedEventArgs> LeaveAppCheckingCompleted;
        
        public event System.EventHandler<GetLeaveStatusCompletedEventArgs> GetLeaveStatusCompleted;
        
        public event System.EventHandler<GetSuppDoc_ListCompletedEventArgs> GetSuppDoc_ListCompleted;
        
        public event System.EventHandler<GetSuppDoc_ByDocIDCompletedEventArgs> GetSuppDoc_ByDocIDCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginAuthenticate(AuthenticateReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateRes ILeaveAppService.EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AuthenticateReq req = ((AuthenticateReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginAuthenticate(req, callback, asyncState);
        }
        
        private object[] OnEndAuthenticate(System.IAsyncResult result) {
            AuthenticateRes retVal = ((ILeaveAppService)(this)).EndAuthenticate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateCompleted(object state) {
            if ((this.AuthenticateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateAsync(AuthenticateReq req) {
            this.AuthenticateAsync(req, null);
        }
        
        public void AuthenticateAsync(AuthenticateReq req, object userState) {
            if ((this.onBeginAuthenticateDelegate == null)) {
                this.onBeginAuthenticateDelegate = new BeginOperationDelegate(this.OnBeginAuthenticate);
            }
            if ((this.onEndAuthenticateDelegate == null)) {
                this.onEndAuthenticateDelegate = new EndOperationDelegate(this.OnEndAuthenticate);
            }
            if ((this.onAuthenticateCompletedDelegate == null)) {
                this.onAuthenticateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateDelegate, new object[] {
                        req}, this.onEndAuthenticateDelegate, this.onAuthenticateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveBalance(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveBalance(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveBalanceRes ILeaveAppService.EndGetLeaveBalance(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveBalance(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveBalance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveBalanceReq req = ((LeaveBalanceReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveBalance(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveBalance(System.IAsyncResult result) {
            LeaveBalanceRes retVal = ((ILeaveAppService)(this)).EndGetLeaveBalance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveBalanceCompleted(object state) {
            if ((this.GetLeaveBalanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveBalanceCompleted(this, new GetLeaveBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveBalanceAsync(LeaveBalanceReq req) {
            this.GetLeaveBalanceAsync(req, null);
        }
        
        public void GetLeaveBalanceAsync(LeaveBalanceReq req, object userState) {
            if ((this.onBeginGetLeaveBalanceDelegate == null)) {
                this.onBeginGetLeaveBalanceDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveBalance);
            }
            if ((this.onEndGetLeaveBalanceDelegate == null)) {
                this.onEndGetLeaveBalanceDelegate = new EndOperationDelegate(this.OnEndGetLeaveBalance);
            }
            if ((this.onGetLeaveBalanceCompletedDelegate == null)) {
                this.onGetLeaveBalanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveBalanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveBalanceDelegate, new object[] {
                        req}, this.onEndGetLeaveBalanceDelegate, this.onGetLeaveBalanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveDetails(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveDetails(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppRes ILeaveAppService.EndGetLeaveDetails(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReq req = ((LeaveAppReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveDetails(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveDetails(System.IAsyncResult result) {
            LeaveAppRes retVal = ((ILeaveAppService)(this)).EndGetLeaveDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveDetailsCompleted(object state) {
            if ((this.GetLeaveDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveDetailsCompleted(this, new GetLeaveDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveDetailsAsync(LeaveAppReq req) {
            this.GetLeaveDetailsAsync(req, null);
        }
        
        public void GetLeaveDetailsAsync(LeaveAppReq req, object userState) {
            if ((this.onBeginGetLeaveDetailsDelegate == null)) {
                this.onBeginGetLeaveDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveDetails);
            }
            if ((this.onEndGetLeaveDetailsDelegate == null)) {
                this.onEndGetLeaveDetailsDelegate = new EndOperationDelegate(this.OnEndGetLeaveDetails);
            }
            if ((this.onGetLeaveDetailsCompletedDelegate == null)) {
                this.onGetLeaveDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveDetailsDelegate, new object[] {
                        req}, this.onEndGetLeaveDetailsDelegate, this.onGetLeaveDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginListLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListLeaveApp(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppRes ILeaveAppService.EndListLeaveApp(System.IAsyncResult result) {
            return base.Channel.EndListLeaveApp(result);
        }
        
        private System.IAsyncResult OnBeginListLeaveApp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReq req = ((LeaveAppReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginListLeaveApp(req, callback, asyncState);
        }
        
        private object[] OnEndListLeaveApp(System.IAsyncResult result) {
            LeaveAppRes retVal = ((ILeaveAppService)(this)).EndListLeaveApp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListLeaveAppCompleted(object state) {
            if ((this.ListLeaveAppCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListLeaveAppCompleted(this, new ListLeaveAppCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListLeaveAppAsync(LeaveAppReq req) {
            this.ListLeaveAppAsync(req, null);
        }
        
        public void ListLeaveAppAsync(LeaveAppReq req, object userState) {
            if ((this.onBeginListLeaveAppDelegate == null)) {
                this.onBeginListLeaveAppDelegate = new BeginOperationDelegate(this.OnBeginListLeaveApp);
            }
            if ((this.onEndListLeaveAppDelegate == null)) {
                this.onEndListLeaveAppDelegate = new EndOperationDelegate(this.OnEndListLeaveApp);
            }
            if ((this.onListLeaveAppCompletedDelegate == null)) {
                this.onListLeaveAppCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListLeaveAppCompleted);
            }
            base.InvokeAsync(this.onBeginListLeaveAppDelegate, new object[] {
                        req}, this.onEndListLeaveAppDelegate, this.onListLeaveAppCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveAppReplacement(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveAppReplacement(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetLeaveAppReplacement(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveAppReplacement(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveAppReplacement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveAppReplacement(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveAppReplacement(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetLeaveAppReplacement(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveAppReplacementCompleted(object state) {
            if ((this.GetLeaveAppReplacementCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveAppReplacementCompleted(this, new GetLeaveAppReplacementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveAppReplacementAsync(LeaveAppReplacementReq req) {
            this.GetLeaveAppReplacementAsync(req, null);
        }
        
        public void GetLeaveAppReplacementAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetLeaveAppReplacementDelegate == null)) {
                this.onBeginGetLeaveAppReplacementDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveAppReplacement);
            }
            if ((this.onEndGetLeaveAppReplacementDelegate == null)) {
                this.onEndGetLeaveAppReplacementDelegate = new EndOperationDelegate(this.OnEndGetLeaveAppReplacement);
            }
            if ((this.onGetLeaveAppReplacementCompletedDelegate == null)) {
                this.onGetLeaveAppReplacementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveAppReplacementCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveAppReplacementDelegate, new object[] {
                        req}, this.onEndGetLeaveAppReplacementDelegate, this.onGetLeaveAppReplacementCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveAppVerifier(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveAppVerifier(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetLeaveAppVerifier(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveAppVerifier(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveAppVerifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveAppVerifier(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveAppVerifier(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetLeaveAppVerifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveAppVerifierCompleted(object state) {
            if ((this.GetLeaveAppVerifierCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveAppVerifierCompleted(this, new GetLeaveAppVerifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveAppVerifierAsync(LeaveAppReplacementReq req) {
            this.GetLeaveAppVerifierAsync(req, null);
        }
        
        public void GetLeaveAppVerifierAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetLeaveAppVerifierDelegate == null)) {
                this.onBeginGetLeaveAppVerifierDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveAppVerifier);
            }
            if ((this.onEndGetLeaveAppVerifierDelegate == null)) {
                this.onEndGetLeaveAppVerifierDelegate = new EndOperationDelegate(this.OnEndGetLeaveAppVerifier);
            }
            if ((this.onGetLeaveAppVerifierCompletedDelegate == null)) {
                this.onGetLeaveAppVerifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveAppVerifierCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveAppVerifierDelegate, new object[] {
                        req}, this.onEndGetLeaveAppVerifierDelegate, this.onGetLeaveAppVerifierCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveAppApprover(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveAppApprover(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetLeaveAppApprover(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveAppApprover(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveAppApprover(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveAppApprover(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveAppApprover(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetLeaveAppApprover(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveAppApproverCompleted(object state) {
            if ((this.GetLeaveAppApproverCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveAppApproverCompleted(this, new GetLeaveAppApproverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveAppApproverAsync(LeaveAppReplacementReq req) {
            this.GetLeaveAppApproverAsync(req, null);
        }
        
        public void GetLeaveAppApproverAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetLeaveAppApproverDelegate == null)) {
                this.onBeginGetLeaveAppApproverDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveAppApprover);
            }
            if ((this.onEndGetLeaveAppApproverDelegate == null)) {
                this.onEndGetLeaveAppApproverDelegate = new EndOperationDelegate(this.OnEndGetLeaveAppApprover);
            }
            if ((this.onGetLeaveAppApproverCompletedDelegate == null)) {
                this.onGetLeaveAppApproverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveAppApproverCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveAppApproverDelegate, new object[] {
                        req}, this.onEndGetLeaveAppApproverDelegate, this.onGetLeaveAppApproverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetCO_ByNoPersonnel(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCO_ByNoPersonnel(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetCO_ByNoPersonnel(System.IAsyncResult result) {
            return base.Channel.EndGetCO_ByNoPersonnel(result);
        }
        
        private System.IAsyncResult OnBeginGetCO_ByNoPersonnel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetCO_ByNoPersonnel(req, callback, asyncState);
        }
        
        private object[] OnEndGetCO_ByNoPersonnel(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetCO_ByNoPersonnel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCO_ByNoPersonnelCompleted(object state) {
            if ((this.GetCO_ByNoPersonnelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCO_ByNoPersonnelCompleted(this, new GetCO_ByNoPersonnelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCO_ByNoPersonnelAsync(LeaveAppReplacementReq req) {
            this.GetCO_ByNoPersonnelAsync(req, null);
        }
        
        public void GetCO_ByNoPersonnelAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetCO_ByNoPersonnelDelegate == null)) {
                this.onBeginGetCO_ByNoPersonnelDelegate = new BeginOperationDelegate(this.OnBeginGetCO_ByNoPersonnel);
            }
            if ((this.onEndGetCO_ByNoPersonnelDelegate == null)) {
                this.onEndGetCO_ByNoPersonnelDelegate = new EndOperationDelegate(this.OnEndGetCO_ByNoPersonnel);
            }
            if ((this.onGetCO_ByNoPersonnelCompletedDelegate == null)) {
                this.onGetCO_ByNoPersonnelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCO_ByNoPersonnelCompleted);
            }
            base.InvokeAsync(this.onBeginGetCO_ByNoPersonnelDelegate, new object[] {
                        req}, this.onEndGetCO_ByNoPersonnelDelegate, this.onGetCO_ByNoPersonnelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetCO_Penyokong(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCO_Penyokong(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetCO_Penyokong(System.IAsyncResult result) {
            return base.Channel.EndGetCO_Penyokong(result);
        }
        
        private System.IAsyncResult OnBeginGetCO_Penyokong(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetCO_Penyokong(req, callback, asyncState);
        }
        
        private object[] OnEndGetCO_Penyokong(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetCO_Penyokong(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCO_PenyokongCompleted(object state) {
            if ((this.GetCO_PenyokongCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCO_PenyokongCompleted(this, new GetCO_PenyokongCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCO_PenyokongAsync(LeaveAppReplacementReq req) {
            this.GetCO_PenyokongAsync(req, null);
        }
        
        public void GetCO_PenyokongAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetCO_PenyokongDelegate == null)) {
                this.onBeginGetCO_PenyokongDelegate = new BeginOperationDelegate(this.OnBeginGetCO_Penyokong);
            }
            if ((this.onEndGetCO_PenyokongDelegate == null)) {
                this.onEndGetCO_PenyokongDelegate = new EndOperationDelegate(this.OnEndGetCO_Penyokong);
            }
            if ((this.onGetCO_PenyokongCompletedDelegate == null)) {
                this.onGetCO_PenyokongCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCO_PenyokongCompleted);
            }
            base.InvokeAsync(this.onBeginGetCO_PenyokongDelegate, new object[] {
                        req}, this.onEndGetCO_PenyokongDelegate, this.onGetCO_PenyokongCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetCO_Pelulus(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCO_Pelulus(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppReplacementRes ILeaveAppService.EndGetCO_Pelulus(System.IAsyncResult result) {
            return base.Channel.EndGetCO_Pelulus(result);
        }
        
        private System.IAsyncResult OnBeginGetCO_Pelulus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReplacementReq req = ((LeaveAppReplacementReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetCO_Pelulus(req, callback, asyncState);
        }
        
        private object[] OnEndGetCO_Pelulus(System.IAsyncResult result) {
            LeaveAppReplacementRes retVal = ((ILeaveAppService)(this)).EndGetCO_Pelulus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCO_PelulusCompleted(object state) {
            if ((this.GetCO_PelulusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCO_PelulusCompleted(this, new GetCO_PelulusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCO_PelulusAsync(LeaveAppReplacementReq req) {
            this.GetCO_PelulusAsync(req, null);
        }
        
        public void GetCO_PelulusAsync(LeaveAppReplacementReq req, object userState) {
            if ((this.onBeginGetCO_PelulusDelegate == null)) {
                this.onBeginGetCO_PelulusDelegate = new BeginOperationDelegate(this.OnBeginGetCO_Pelulus);
            }
            if ((this.onEndGetCO_PelulusDelegate == null)) {
                this.onEndGetCO_PelulusDelegate = new EndOperationDelegate(this.OnEndGetCO_Pelulus);
            }
            if ((this.onGetCO_PelulusCompletedDelegate == null)) {
                this.onGetCO_PelulusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCO_PelulusCompleted);
            }
            base.InvokeAsync(this.onBeginGetCO_PelulusDelegate, new object[] {
                        req}, this.onEndGetCO_PelulusDelegate, this.onGetCO_PelulusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginSetLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLeaveApp(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppRes ILeaveAppService.EndSetLeaveApp(System.IAsyncResult result) {
            return base.Channel.EndSetLeaveApp(result);
        }
        
        private System.IAsyncResult OnBeginSetLeaveApp(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReq req = ((LeaveAppReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginSetLeaveApp(req, callback, asyncState);
        }
        
        private object[] OnEndSetLeaveApp(System.IAsyncResult result) {
            LeaveAppRes retVal = ((ILeaveAppService)(this)).EndSetLeaveApp(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetLeaveAppCompleted(object state) {
            if ((this.SetLeaveAppCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetLeaveAppCompleted(this, new SetLeaveAppCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLeaveAppAsync(LeaveAppReq req) {
            this.SetLeaveAppAsync(req, null);
        }
        
        public void SetLeaveAppAsync(LeaveAppReq req, object userState) {
            if ((this.onBeginSetLeaveAppDelegate == null)) {
                this.onBeginSetLeaveAppDelegate = new BeginOperationDelegate(this.OnBeginSetLeaveApp);
            }
            if ((this.onEndSetLeaveAppDelegate == null)) {
                this.onEndSetLeaveAppDelegate = new EndOperationDelegate(this.OnEndSetLeaveApp);
            }
            if ((this.onSetLeaveAppCompletedDelegate == null)) {
                this.onSetLeaveAppCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLeaveAppCompleted);
            }
            base.InvokeAsync(this.onBeginSetLeaveAppDelegate, new object[] {
                        req}, this.onEndSetLeaveAppDelegate, this.onSetLeaveAppCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginSetLeaveAppMovement(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLeaveAppMovement(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppRes ILeaveAppService.EndSetLeaveAppMovement(System.IAsyncResult result) {
            return base.Channel.EndSetLeaveAppMovement(result);
        }
        
        private System.IAsyncResult OnBeginSetLeaveAppMovement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppReq req = ((LeaveAppReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginSetLeaveAppMovement(req, callback, asyncState);
        }
        
        private object[] OnEndSetLeaveAppMovement(System.IAsyncResult result) {
            LeaveAppRes retVal = ((ILeaveAppService)(this)).EndSetLeaveAppMovement(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetLeaveAppMovementCompleted(object state) {
            if ((this.SetLeaveAppMovementCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetLeaveAppMovementCompleted(this, new SetLeaveAppMovementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLeaveAppMovementAsync(LeaveAppReq req) {
            this.SetLeaveAppMovementAsync(req, null);
        }
        
        public void SetLeaveAppMovementAsync(LeaveAppReq req, object userState) {
            if ((this.onBeginSetLeaveAppMovementDelegate == null)) {
                this.onBeginSetLeaveAppMovementDelegate = new BeginOperationDelegate(this.OnBeginSetLeaveAppMovement);
            }
            if ((this.onEndSetLeaveAppMovementDelegate == null)) {
                this.onEndSetLeaveAppMovementDelegate = new EndOperationDelegate(this.OnEndSetLeaveAppMovement);
            }
            if ((this.onSetLeaveAppMovementCompletedDelegate == null)) {
                this.onSetLeaveAppMovementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLeaveAppMovementCompleted);
            }
            base.InvokeAsync(this.onBeginSetLeaveAppMovementDelegate, new object[] {
                        req}, this.onEndSetLeaveAppMovementDelegate, this.onSetLeaveAppMovementCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginReplacementOfficerList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplacementOfficerList(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndReplacementOfficerList(System.IAsyncResult result) {
            return base.Channel.EndReplacementOfficerList(result);
        }
        
        private System.IAsyncResult OnBeginReplacementOfficerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginReplacementOfficerList(req, callback, asyncState);
        }
        
        private object[] OnEndReplacementOfficerList(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndReplacementOfficerList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReplacementOfficerListCompleted(object state) {
            if ((this.ReplacementOfficerListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReplacementOfficerListCompleted(this, new ReplacementOfficerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReplacementOfficerListAsync(LeaveWorkflowReq req) {
            this.ReplacementOfficerListAsync(req, null);
        }
        
        public void ReplacementOfficerListAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginReplacementOfficerListDelegate == null)) {
                this.onBeginReplacementOfficerListDelegate = new BeginOperationDelegate(this.OnBeginReplacementOfficerList);
            }
            if ((this.onEndReplacementOfficerListDelegate == null)) {
                this.onEndReplacementOfficerListDelegate = new EndOperationDelegate(this.OnEndReplacementOfficerList);
            }
            if ((this.onReplacementOfficerListCompletedDelegate == null)) {
                this.onReplacementOfficerListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplacementOfficerListCompleted);
            }
            base.InvokeAsync(this.onBeginReplacementOfficerListDelegate, new object[] {
                        req}, this.onEndReplacementOfficerListDelegate, this.onReplacementOfficerListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginReplacementOfficerAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplacementOfficerAction(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndReplacementOfficerAction(System.IAsyncResult result) {
            return base.Channel.EndReplacementOfficerAction(result);
        }
        
        private System.IAsyncResult OnBeginReplacementOfficerAction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginReplacementOfficerAction(req, callback, asyncState);
        }
        
        private object[] OnEndReplacementOfficerAction(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndReplacementOfficerAction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReplacementOfficerActionCompleted(object state) {
            if ((this.ReplacementOfficerActionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReplacementOfficerActionCompleted(this, new ReplacementOfficerActionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReplacementOfficerActionAsync(LeaveWorkflowReq req) {
            this.ReplacementOfficerActionAsync(req, null);
        }
        
        public void ReplacementOfficerActionAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginReplacementOfficerActionDelegate == null)) {
                this.onBeginReplacementOfficerActionDelegate = new BeginOperationDelegate(this.OnBeginReplacementOfficerAction);
            }
            if ((this.onEndReplacementOfficerActionDelegate == null)) {
                this.onEndReplacementOfficerActionDelegate = new EndOperationDelegate(this.OnEndReplacementOfficerAction);
            }
            if ((this.onReplacementOfficerActionCompletedDelegate == null)) {
                this.onReplacementOfficerActionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplacementOfficerActionCompleted);
            }
            base.InvokeAsync(this.onBeginReplacementOfficerActionDelegate, new object[] {
                        req}, this.onEndReplacementOfficerActionDelegate, this.onReplacementOfficerActionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginReplacementOfficerUpdate(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReplacementOfficerUpdate(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndReplacementOfficerUpdate(System.IAsyncResult result) {
            return base.Channel.EndReplacementOfficerUpdate(result);
        }
        
        private System.IAsyncResult OnBeginReplacementOfficerUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginReplacementOfficerUpdate(req, callback, asyncState);
        }
        
        private object[] OnEndReplacementOfficerUpdate(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndReplacementOfficerUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReplacementOfficerUpdateCompleted(object state) {
            if ((this.ReplacementOfficerUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReplacementOfficerUpdateCompleted(this, new ReplacementOfficerUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReplacementOfficerUpdateAsync(LeaveWorkflowReq req) {
            this.ReplacementOfficerUpdateAsync(req, null);
        }
        
        public void ReplacementOfficerUpdateAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginReplacementOfficerUpdateDelegate == null)) {
                this.onBeginReplacementOfficerUpdateDelegate = new BeginOperationDelegate(this.OnBeginReplacementOfficerUpdate);
            }
            if ((this.onEndReplacementOfficerUpdateDelegate == null)) {
                this.onEndReplacementOfficerUpdateDelegate = new EndOperationDelegate(this.OnEndReplacementOfficerUpdate);
            }
            if ((this.onReplacementOfficerUpdateCompletedDelegate == null)) {
                this.onReplacementOfficerUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReplacementOfficerUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginReplacementOfficerUpdateDelegate, new object[] {
                        req}, this.onEndReplacementOfficerUpdateDelegate, this.onReplacementOfficerUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginVerifiedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifiedLeaveList(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndVerifiedLeaveList(System.IAsyncResult result) {
            return base.Channel.EndVerifiedLeaveList(result);
        }
        
        private System.IAsyncResult OnBeginVerifiedLeaveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginVerifiedLeaveList(req, callback, asyncState);
        }
        
        private object[] OnEndVerifiedLeaveList(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndVerifiedLeaveList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerifiedLeaveListCompleted(object state) {
            if ((this.VerifiedLeaveListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerifiedLeaveListCompleted(this, new VerifiedLeaveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifiedLeaveListAsync(LeaveWorkflowReq req) {
            this.VerifiedLeaveListAsync(req, null);
        }
        
        public void VerifiedLeaveListAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginVerifiedLeaveListDelegate == null)) {
                this.onBeginVerifiedLeaveListDelegate = new BeginOperationDelegate(this.OnBeginVerifiedLeaveList);
            }
            if ((this.onEndVerifiedLeaveListDelegate == null)) {
                this.onEndVerifiedLeaveListDelegate = new EndOperationDelegate(this.OnEndVerifiedLeaveList);
            }
            if ((this.onVerifiedLeaveListCompletedDelegate == null)) {
                this.onVerifiedLeaveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifiedLeaveListCompleted);
            }
            base.InvokeAsync(this.onBeginVerifiedLeaveListDelegate, new object[] {
                        req}, this.onEndVerifiedLeaveListDelegate, this.onVerifiedLeaveListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginVerifiedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifiedLeaveAction(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndVerifiedLeaveAction(System.IAsyncResult result) {
            return base.Channel.EndVerifiedLeaveAction(result);
        }
        
        private System.IAsyncResult OnBeginVerifiedLeaveAction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginVerifiedLeaveAction(req, callback, asyncState);
        }
        
        private object[] OnEndVerifiedLeaveAction(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndVerifiedLeaveAction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerifiedLeaveActionCompleted(object state) {
            if ((this.VerifiedLeaveActionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerifiedLeaveActionCompleted(this, new VerifiedLeaveActionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifiedLeaveActionAsync(LeaveWorkflowReq req) {
            this.VerifiedLeaveActionAsync(req, null);
        }
        
        public void VerifiedLeaveActionAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginVerifiedLeaveActionDelegate == null)) {
                this.onBeginVerifiedLeaveActionDelegate = new BeginOperationDelegate(this.OnBeginVerifiedLeaveAction);
            }
            if ((this.onEndVerifiedLeaveActionDelegate == null)) {
                this.onEndVerifiedLeaveActionDelegate = new EndOperationDelegate(this.OnEndVerifiedLeaveAction);
            }
            if ((this.onVerifiedLeaveActionCompletedDelegate == null)) {
                this.onVerifiedLeaveActionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifiedLeaveActionCompleted);
            }
            base.InvokeAsync(this.onBeginVerifiedLeaveActionDelegate, new object[] {
                        req}, this.onEndVerifiedLeaveActionDelegate, this.onVerifiedLeaveActionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginApprovedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApprovedLeaveList(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndApprovedLeaveList(System.IAsyncResult result) {
            return base.Channel.EndApprovedLeaveList(result);
        }
        
        private System.IAsyncResult OnBeginApprovedLeaveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginApprovedLeaveList(req, callback, asyncState);
        }
        
        private object[] OnEndApprovedLeaveList(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndApprovedLeaveList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApprovedLeaveListCompleted(object state) {
            if ((this.ApprovedLeaveListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ApprovedLeaveListCompleted(this, new ApprovedLeaveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApprovedLeaveListAsync(LeaveWorkflowReq req) {
            this.ApprovedLeaveListAsync(req, null);
        }
        
        public void ApprovedLeaveListAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginApprovedLeaveListDelegate == null)) {
                this.onBeginApprovedLeaveListDelegate = new BeginOperationDelegate(this.OnBeginApprovedLeaveList);
            }
            if ((this.onEndApprovedLeaveListDelegate == null)) {
                this.onEndApprovedLeaveListDelegate = new EndOperationDelegate(this.OnEndApprovedLeaveList);
            }
            if ((this.onApprovedLeaveListCompletedDelegate == null)) {
                this.onApprovedLeaveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApprovedLeaveListCompleted);
            }
            base.InvokeAsync(this.onBeginApprovedLeaveListDelegate, new object[] {
                        req}, this.onEndApprovedLeaveListDelegate, this.onApprovedLeaveListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginApprovedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApprovedLeaveAction(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveWorkflowRes ILeaveAppService.EndApprovedLeaveAction(System.IAsyncResult result) {
            return base.Channel.EndApprovedLeaveAction(result);
        }
        
        private System.IAsyncResult OnBeginApprovedLeaveAction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveWorkflowReq req = ((LeaveWorkflowReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginApprovedLeaveAction(req, callback, asyncState);
        }
        
        private object[] OnEndApprovedLeaveAction(System.IAsyncResult result) {
            LeaveWorkflowRes retVal = ((ILeaveAppService)(this)).EndApprovedLeaveAction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApprovedLeaveActionCompleted(object state) {
            if ((this.ApprovedLeaveActionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ApprovedLeaveActionCompleted(this, new ApprovedLeaveActionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApprovedLeaveActionAsync(LeaveWorkflowReq req) {
            this.ApprovedLeaveActionAsync(req, null);
        }
        
        public void ApprovedLeaveActionAsync(LeaveWorkflowReq req, object userState) {
            if ((this.onBeginApprovedLeaveActionDelegate == null)) {
                this.onBeginApprovedLeaveActionDelegate = new BeginOperationDelegate(this.OnBeginApprovedLeaveAction);
            }
            if ((this.onEndApprovedLeaveActionDelegate == null)) {
                this.onEndApprovedLeaveActionDelegate = new EndOperationDelegate(this.OnEndApprovedLeaveAction);
            }
            if ((this.onApprovedLeaveActionCompletedDelegate == null)) {
                this.onApprovedLeaveActionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApprovedLeaveActionCompleted);
            }
            base.InvokeAsync(this.onBeginApprovedLeaveActionDelegate, new object[] {
                        req}, this.onEndApprovedLeaveActionDelegate, this.onApprovedLeaveActionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginVerifierDetails(LeaveAppDefaultVerReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifierDetails(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppDefaultVerRes ILeaveAppService.EndVerifierDetails(System.IAsyncResult result) {
            return base.Channel.EndVerifierDetails(result);
        }
        
        private System.IAsyncResult OnBeginVerifierDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppDefaultVerReq req = ((LeaveAppDefaultVerReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginVerifierDetails(req, callback, asyncState);
        }
        
        private object[] OnEndVerifierDetails(System.IAsyncResult result) {
            LeaveAppDefaultVerRes retVal = ((ILeaveAppService)(this)).EndVerifierDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerifierDetailsCompleted(object state) {
            if ((this.VerifierDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerifierDetailsCompleted(this, new VerifierDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifierDetailsAsync(LeaveAppDefaultVerReq req) {
            this.VerifierDetailsAsync(req, null);
        }
        
        public void VerifierDetailsAsync(LeaveAppDefaultVerReq req, object userState) {
            if ((this.onBeginVerifierDetailsDelegate == null)) {
                this.onBeginVerifierDetailsDelegate = new BeginOperationDelegate(this.OnBeginVerifierDetails);
            }
            if ((this.onEndVerifierDetailsDelegate == null)) {
                this.onEndVerifierDetailsDelegate = new EndOperationDelegate(this.OnEndVerifierDetails);
            }
            if ((this.onVerifierDetailsCompletedDelegate == null)) {
                this.onVerifierDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifierDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginVerifierDetailsDelegate, new object[] {
                        req}, this.onEndVerifierDetailsDelegate, this.onVerifierDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginApproverDetails(LeaveAppDefaultAprReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproverDetails(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppDefaultAprRes ILeaveAppService.EndApproverDetails(System.IAsyncResult result) {
            return base.Channel.EndApproverDetails(result);
        }
        
        private System.IAsyncResult OnBeginApproverDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppDefaultAprReq req = ((LeaveAppDefaultAprReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginApproverDetails(req, callback, asyncState);
        }
        
        private object[] OnEndApproverDetails(System.IAsyncResult result) {
            LeaveAppDefaultAprRes retVal = ((ILeaveAppService)(this)).EndApproverDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApproverDetailsCompleted(object state) {
            if ((this.ApproverDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ApproverDetailsCompleted(this, new ApproverDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApproverDetailsAsync(LeaveAppDefaultAprReq req) {
            this.ApproverDetailsAsync(req, null);
        }
        
        public void ApproverDetailsAsync(LeaveAppDefaultAprReq req, object userState) {
            if ((this.onBeginApproverDetailsDelegate == null)) {
                this.onBeginApproverDetailsDelegate = new BeginOperationDelegate(this.OnBeginApproverDetails);
            }
            if ((this.onEndApproverDetailsDelegate == null)) {
                this.onEndApproverDetailsDelegate = new EndOperationDelegate(this.OnEndApproverDetails);
            }
            if ((this.onApproverDetailsCompletedDelegate == null)) {
                this.onApproverDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApproverDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginApproverDetailsDelegate, new object[] {
                        req}, this.onEndApproverDetailsDelegate, this.onApproverDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetNonWorkDays(LeaveAppWorkDaysReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNonWorkDays(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppWorkDaysRes ILeaveAppService.EndGetNonWorkDays(System.IAsyncResult result) {
            return base.Channel.EndGetNonWorkDays(result);
        }
        
        private System.IAsyncResult OnBeginGetNonWorkDays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppWorkDaysReq req = ((LeaveAppWorkDaysReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetNonWorkDays(req, callback, asyncState);
        }
        
        private object[] OnEndGetNonWorkDays(System.IAsyncResult result) {
            LeaveAppWorkDaysRes retVal = ((ILeaveAppService)(this)).EndGetNonWorkDays(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNonWorkDaysCompleted(object state) {
            if ((this.GetNonWorkDaysCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNonWorkDaysCompleted(this, new GetNonWorkDaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNonWorkDaysAsync(LeaveAppWorkDaysReq req) {
            this.GetNonWorkDaysAsync(req, null);
        }
        
        public void GetNonWorkDaysAsync(LeaveAppWorkDaysReq req, object userState) {
            if ((this.onBeginGetNonWorkDaysDelegate == null)) {
                this.onBeginGetNonWorkDaysDelegate = new BeginOperationDelegate(this.OnBeginGetNonWorkDays);
            }
            if ((this.onEndGetNonWorkDaysDelegate == null)) {
                this.onEndGetNonWorkDaysDelegate = new EndOperationDelegate(this.OnEndGetNonWorkDays);
            }
            if ((this.onGetNonWorkDaysCompletedDelegate == null)) {
                this.onGetNonWorkDaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNonWorkDaysCompleted);
            }
            base.InvokeAsync(this.onBeginGetNonWorkDaysDelegate, new object[] {
                        req}, this.onEndGetNonWorkDaysDelegate, this.onGetNonWorkDaysCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginCheckRedundantLeaves(LeaveRedundantReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckRedundantLeaves(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveRedundantRes ILeaveAppService.EndCheckRedundantLeaves(System.IAsyncResult result) {
            return base.Channel.EndCheckRedundantLeaves(result);
        }
        
        private System.IAsyncResult OnBeginCheckRedundantLeaves(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveRedundantReq req = ((LeaveRedundantReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginCheckRedundantLeaves(req, callback, asyncState);
        }
        
        private object[] OnEndCheckRedundantLeaves(System.IAsyncResult result) {
            LeaveRedundantRes retVal = ((ILeaveAppService)(this)).EndCheckRedundantLeaves(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckRedundantLeavesCompleted(object state) {
            if ((this.CheckRedundantLeavesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckRedundantLeavesCompleted(this, new CheckRedundantLeavesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckRedundantLeavesAsync(LeaveRedundantReq req) {
            this.CheckRedundantLeavesAsync(req, null);
        }
        
        public void CheckRedundantLeavesAsync(LeaveRedundantReq req, object userState) {
            if ((this.onBeginCheckRedundantLeavesDelegate == null)) {
                this.onBeginCheckRedundantLeavesDelegate = new BeginOperationDelegate(this.OnBeginCheckRedundantLeaves);
            }
            if ((this.onEndCheckRedundantLeavesDelegate == null)) {
                this.onEndCheckRedundantLeavesDelegate = new EndOperationDelegate(this.OnEndCheckRedundantLeaves);
            }
            if ((this.onCheckRedundantLeavesCompletedDelegate == null)) {
                this.onCheckRedundantLeavesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckRedundantLeavesCompleted);
            }
            base.InvokeAsync(this.onBeginCheckRedundantLeavesDelegate, new object[] {
                        req}, this.onEndCheckRedundantLeavesDelegate, this.onCheckRedundantLeavesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginDefaultValue(LeaveAppDefaultReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDefaultValue(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppDefaultRes ILeaveAppService.EndDefaultValue(System.IAsyncResult result) {
            return base.Channel.EndDefaultValue(result);
        }
        
        private System.IAsyncResult OnBeginDefaultValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppDefaultReq req = ((LeaveAppDefaultReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginDefaultValue(req, callback, asyncState);
        }
        
        private object[] OnEndDefaultValue(System.IAsyncResult result) {
            LeaveAppDefaultRes retVal = ((ILeaveAppService)(this)).EndDefaultValue(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDefaultValueCompleted(object state) {
            if ((this.DefaultValueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DefaultValueCompleted(this, new DefaultValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DefaultValueAsync(LeaveAppDefaultReq req) {
            this.DefaultValueAsync(req, null);
        }
        
        public void DefaultValueAsync(LeaveAppDefaultReq req, object userState) {
            if ((this.onBeginDefaultValueDelegate == null)) {
                this.onBeginDefaultValueDelegate = new BeginOperationDelegate(this.OnBeginDefaultValue);
            }
            if ((this.onEndDefaultValueDelegate == null)) {
                this.onEndDefaultValueDelegate = new EndOperationDelegate(this.OnEndDefaultValue);
            }
            if ((this.onDefaultValueCompletedDelegate == null)) {
                this.onDefaultValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDefaultValueCompleted);
            }
            base.InvokeAsync(this.onBeginDefaultValueDelegate, new object[] {
                        req}, this.onEndDefaultValueDelegate, this.onDefaultValueCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetBakiCutiSakit(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBakiCutiSakit(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveBalanceRes ILeaveAppService.EndGetBakiCutiSakit(System.IAsyncResult result) {
            return base.Channel.EndGetBakiCutiSakit(result);
        }
        
        private System.IAsyncResult OnBeginGetBakiCutiSakit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveBalanceReq req = ((LeaveBalanceReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetBakiCutiSakit(req, callback, asyncState);
        }
        
        private object[] OnEndGetBakiCutiSakit(System.IAsyncResult result) {
            LeaveBalanceRes retVal = ((ILeaveAppService)(this)).EndGetBakiCutiSakit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBakiCutiSakitCompleted(object state) {
            if ((this.GetBakiCutiSakitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBakiCutiSakitCompleted(this, new GetBakiCutiSakitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBakiCutiSakitAsync(LeaveBalanceReq req) {
            this.GetBakiCutiSakitAsync(req, null);
        }
        
        public void GetBakiCutiSakitAsync(LeaveBalanceReq req, object userState) {
            if ((this.onBeginGetBakiCutiSakitDelegate == null)) {
                this.onBeginGetBakiCutiSakitDelegate = new BeginOperationDelegate(this.OnBeginGetBakiCutiSakit);
            }
            if ((this.onEndGetBakiCutiSakitDelegate == null)) {
                this.onEndGetBakiCutiSakitDelegate = new EndOperationDelegate(this.OnEndGetBakiCutiSakit);
            }
            if ((this.onGetBakiCutiSakitCompletedDelegate == null)) {
                this.onGetBakiCutiSakitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBakiCutiSakitCompleted);
            }
            base.InvokeAsync(this.onBeginGetBakiCutiSakitDelegate, new object[] {
                        req}, this.onEndGetBakiCutiSakitDelegate, this.onGetBakiCutiSakitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetState(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetState(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveGlobalRes ILeaveAppService.EndGetState(System.IAsyncResult result) {
            return base.Channel.EndGetState(result);
        }
        
        private System.IAsyncResult OnBeginGetState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveGlobalReq req = ((LeaveGlobalReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetState(req, callback, asyncState);
        }
        
        private object[] OnEndGetState(System.IAsyncResult result) {
            LeaveGlobalRes retVal = ((ILeaveAppService)(this)).EndGetState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStateCompleted(object state) {
            if ((this.GetStateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetStateCompleted(this, new GetStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStateAsync(LeaveGlobalReq req) {
            this.GetStateAsync(req, null);
        }
        
        public void GetStateAsync(LeaveGlobalReq req, object userState) {
            if ((this.onBeginGetStateDelegate == null)) {
                this.onBeginGetStateDelegate = new BeginOperationDelegate(this.OnBeginGetState);
            }
            if ((this.onEndGetStateDelegate == null)) {
                this.onEndGetStateDelegate = new EndOperationDelegate(this.OnEndGetState);
            }
            if ((this.onGetStateCompletedDelegate == null)) {
                this.onGetStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetStateDelegate, new object[] {
                        req}, this.onEndGetStateDelegate, this.onGetStateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetCity(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCity(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveGlobalRes ILeaveAppService.EndGetCity(System.IAsyncResult result) {
            return base.Channel.EndGetCity(result);
        }
        
        private System.IAsyncResult OnBeginGetCity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveGlobalReq req = ((LeaveGlobalReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetCity(req, callback, asyncState);
        }
        
        private object[] OnEndGetCity(System.IAsyncResult result) {
            LeaveGlobalRes retVal = ((ILeaveAppService)(this)).EndGetCity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCityCompleted(object state) {
            if ((this.GetCityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCityCompleted(this, new GetCityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCityAsync(LeaveGlobalReq req) {
            this.GetCityAsync(req, null);
        }
        
        public void GetCityAsync(LeaveGlobalReq req, object userState) {
            if ((this.onBeginGetCityDelegate == null)) {
                this.onBeginGetCityDelegate = new BeginOperationDelegate(this.OnBeginGetCity);
            }
            if ((this.onEndGetCityDelegate == null)) {
                this.onEndGetCityDelegate = new EndOperationDelegate(this.OnEndGetCity);
            }
            if ((this.onGetCityCompletedDelegate == null)) {
                this.onGetCityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCityCompleted);
            }
            base.InvokeAsync(this.onBeginGetCityDelegate, new object[] {
                        req}, this.onEndGetCityDelegate, this.onGetCityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginLeaveAppChecking(LeaveAppCheckingReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLeaveAppChecking(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveAppCheckingRes ILeaveAppService.EndLeaveAppChecking(System.IAsyncResult result) {
            return base.Channel.EndLeaveAppChecking(result);
        }
        
        private System.IAsyncResult OnBeginLeaveAppChecking(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveAppCheckingReq req = ((LeaveAppCheckingReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginLeaveAppChecking(req, callback, asyncState);
        }
        
        private object[] OnEndLeaveAppChecking(System.IAsyncResult result) {
            LeaveAppCheckingRes retVal = ((ILeaveAppService)(this)).EndLeaveAppChecking(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLeaveAppCheckingCompleted(object state) {
            if ((this.LeaveAppCheckingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LeaveAppCheckingCompleted(this, new LeaveAppCheckingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LeaveAppCheckingAsync(LeaveAppCheckingReq req) {
            this.LeaveAppCheckingAsync(req, null);
        }
        
        public void LeaveAppCheckingAsync(LeaveAppCheckingReq req, object userState) {
            if ((this.onBeginLeaveAppCheckingDelegate == null)) {
                this.onBeginLeaveAppCheckingDelegate = new BeginOperationDelegate(this.OnBeginLeaveAppChecking);
            }
            if ((this.onEndLeaveAppCheckingDelegate == null)) {
                this.onEndLeaveAppCheckingDelegate = new EndOperationDelegate(this.OnEndLeaveAppChecking);
            }
            if ((this.onLeaveAppCheckingCompletedDelegate == null)) {
                this.onLeaveAppCheckingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLeaveAppCheckingCompleted);
            }
            base.InvokeAsync(this.onBeginLeaveAppCheckingDelegate, new object[] {
                        req}, this.onEndLeaveAppCheckingDelegate, this.onLeaveAppCheckingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetLeaveStatus(LeaveStatusReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLeaveStatus(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveStatusRes ILeaveAppService.EndGetLeaveStatus(System.IAsyncResult result) {
            return base.Channel.EndGetLeaveStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetLeaveStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveStatusReq req = ((LeaveStatusReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetLeaveStatus(req, callback, asyncState);
        }
        
        private object[] OnEndGetLeaveStatus(System.IAsyncResult result) {
            LeaveStatusRes retVal = ((ILeaveAppService)(this)).EndGetLeaveStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLeaveStatusCompleted(object state) {
            if ((this.GetLeaveStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLeaveStatusCompleted(this, new GetLeaveStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLeaveStatusAsync(LeaveStatusReq req) {
            this.GetLeaveStatusAsync(req, null);
        }
        
        public void GetLeaveStatusAsync(LeaveStatusReq req, object userState) {
            if ((this.onBeginGetLeaveStatusDelegate == null)) {
                this.onBeginGetLeaveStatusDelegate = new BeginOperationDelegate(this.OnBeginGetLeaveStatus);
            }
            if ((this.onEndGetLeaveStatusDelegate == null)) {
                this.onEndGetLeaveStatusDelegate = new EndOperationDelegate(this.OnEndGetLeaveStatus);
            }
            if ((this.onGetLeaveStatusCompletedDelegate == null)) {
                this.onGetLeaveStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLeaveStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetLeaveStatusDelegate, new object[] {
                        req}, this.onEndGetLeaveStatusDelegate, this.onGetLeaveStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetSuppDoc_List(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSuppDoc_List(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveSuppDocRes ILeaveAppService.EndGetSuppDoc_List(System.IAsyncResult result) {
            return base.Channel.EndGetSuppDoc_List(result);
        }
        
        private System.IAsyncResult OnBeginGetSuppDoc_List(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveSuppDocReq req = ((LeaveSuppDocReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetSuppDoc_List(req, callback, asyncState);
        }
        
        private object[] OnEndGetSuppDoc_List(System.IAsyncResult result) {
            LeaveSuppDocRes retVal = ((ILeaveAppService)(this)).EndGetSuppDoc_List(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSuppDoc_ListCompleted(object state) {
            if ((this.GetSuppDoc_ListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSuppDoc_ListCompleted(this, new GetSuppDoc_ListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSuppDoc_ListAsync(LeaveSuppDocReq req) {
            this.GetSuppDoc_ListAsync(req, null);
        }
        
        public void GetSuppDoc_ListAsync(LeaveSuppDocReq req, object userState) {
            if ((this.onBeginGetSuppDoc_ListDelegate == null)) {
                this.onBeginGetSuppDoc_ListDelegate = new BeginOperationDelegate(this.OnBeginGetSuppDoc_List);
            }
            if ((this.onEndGetSuppDoc_ListDelegate == null)) {
                this.onEndGetSuppDoc_ListDelegate = new EndOperationDelegate(this.OnEndGetSuppDoc_List);
            }
            if ((this.onGetSuppDoc_ListCompletedDelegate == null)) {
                this.onGetSuppDoc_ListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSuppDoc_ListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSuppDoc_ListDelegate, new object[] {
                        req}, this.onEndGetSuppDoc_ListDelegate, this.onGetSuppDoc_ListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ILeaveAppService.BeginGetSuppDoc_ByDocID(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSuppDoc_ByDocID(req, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LeaveSuppDocRes ILeaveAppService.EndGetSuppDoc_ByDocID(System.IAsyncResult result) {
            return base.Channel.EndGetSuppDoc_ByDocID(result);
        }
        
        private System.IAsyncResult OnBeginGetSuppDoc_ByDocID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LeaveSuppDocReq req = ((LeaveSuppDocReq)(inValues[0]));
            return ((ILeaveAppService)(this)).BeginGetSuppDoc_ByDocID(req, callback, asyncState);
        }
        
        private object[] OnEndGetSuppDoc_ByDocID(System.IAsyncResult result) {
            LeaveSuppDocRes retVal = ((ILeaveAppService)(this)).EndGetSuppDoc_ByDocID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSuppDoc_ByDocIDCompleted(object state) {
            if ((this.GetSuppDoc_ByDocIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSuppDoc_ByDocIDCompleted(this, new GetSuppDoc_ByDocIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSuppDoc_ByDocIDAsync(LeaveSuppDocReq req) {
            this.GetSuppDoc_ByDocIDAsync(req, null);
        }
        
        public void GetSuppDoc_ByDocIDAsync(LeaveSuppDocReq req, object userState) {
            if ((this.onBeginGetSuppDoc_ByDocIDDelegate == null)) {
                this.onBeginGetSuppDoc_ByDocIDDelegate = new BeginOperationDelegate(this.OnBeginGetSuppDoc_ByDocID);
            }
            if ((this.onEndGetSuppDoc_ByDocIDDelegate == null)) {
                this.onEndGetSuppDoc_ByDocIDDelegate = new EndOperationDelegate(this.OnEndGetSuppDoc_ByDocID);
            }
            if ((this.onGetSuppDoc_ByDocIDCompletedDelegate == null)) {
                this.onGetSuppDoc_ByDocIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSuppDoc_ByDocIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetSuppDoc_ByDocIDDelegate, new object[] {
                        req}, this.onEndGetSuppDoc_ByDocIDDelegate, this.onGetSuppDoc_ByDocIDCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ILeaveAppService CreateChannel() {
            return new LeaveAppServiceClientChannel(this);
        }
        
        private class LeaveAppServiceClientChannel : System.ServiceModel.ClientBase<ILeaveAppService>.ChannelBase<ILeaveAppService>, ILeaveAppService {
            
            public LeaveAppServiceClientChannel(System.ServiceModel.ClientBase<ILeaveAppService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAuthenticate(AuthenticateReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("Authenticate", _args, callback, asyncState);
                return _result;
            }
            
            public AuthenticateRes EndAuthenticate(System.IAsyncResult result) {
                object[] _args = new object[0];
                AuthenticateRes _result = ((AuthenticateRes)(base.EndInvoke("Authenticate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveBalance(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveBalance", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveBalanceRes EndGetLeaveBalance(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveBalanceRes _result = ((LeaveBalanceRes)(base.EndInvoke("GetLeaveBalance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveDetails(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveDetails", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppRes EndGetLeaveDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppRes _result = ((LeaveAppRes)(base.EndInvoke("GetLeaveDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ListLeaveApp", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppRes EndListLeaveApp(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppRes _result = ((LeaveAppRes)(base.EndInvoke("ListLeaveApp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveAppReplacement(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveAppReplacement", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetLeaveAppReplacement(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetLeaveAppReplacement", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveAppVerifier(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveAppVerifier", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetLeaveAppVerifier(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetLeaveAppVerifier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveAppApprover(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveAppApprover", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetLeaveAppApprover(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetLeaveAppApprover", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCO_ByNoPersonnel(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetCO_ByNoPersonnel", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetCO_ByNoPersonnel(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetCO_ByNoPersonnel", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCO_Penyokong(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetCO_Penyokong", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetCO_Penyokong(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetCO_Penyokong", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCO_Pelulus(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetCO_Pelulus", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppReplacementRes EndGetCO_Pelulus(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppReplacementRes _result = ((LeaveAppReplacementRes)(base.EndInvoke("GetCO_Pelulus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("SetLeaveApp", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppRes EndSetLeaveApp(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppRes _result = ((LeaveAppRes)(base.EndInvoke("SetLeaveApp", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetLeaveAppMovement(LeaveAppReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("SetLeaveAppMovement", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppRes EndSetLeaveAppMovement(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppRes _result = ((LeaveAppRes)(base.EndInvoke("SetLeaveAppMovement", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReplacementOfficerList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ReplacementOfficerList", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndReplacementOfficerList(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("ReplacementOfficerList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReplacementOfficerAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ReplacementOfficerAction", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndReplacementOfficerAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("ReplacementOfficerAction", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginReplacementOfficerUpdate(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ReplacementOfficerUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndReplacementOfficerUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("ReplacementOfficerUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifiedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("VerifiedLeaveList", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndVerifiedLeaveList(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("VerifiedLeaveList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifiedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("VerifiedLeaveAction", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndVerifiedLeaveAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("VerifiedLeaveAction", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginApprovedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ApprovedLeaveList", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndApprovedLeaveList(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("ApprovedLeaveList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginApprovedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ApprovedLeaveAction", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveWorkflowRes EndApprovedLeaveAction(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveWorkflowRes _result = ((LeaveWorkflowRes)(base.EndInvoke("ApprovedLeaveAction", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifierDetails(LeaveAppDefaultVerReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("VerifierDetails", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppDefaultVerRes EndVerifierDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppDefaultVerRes _result = ((LeaveAppDefaultVerRes)(base.EndInvoke("VerifierDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginApproverDetails(LeaveAppDefaultAprReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("ApproverDetails", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppDefaultAprRes EndApproverDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppDefaultAprRes _result = ((LeaveAppDefaultAprRes)(base.EndInvoke("ApproverDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNonWorkDays(LeaveAppWorkDaysReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetNonWorkDays", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppWorkDaysRes EndGetNonWorkDays(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppWorkDaysRes _result = ((LeaveAppWorkDaysRes)(base.EndInvoke("GetNonWorkDays", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckRedundantLeaves(LeaveRedundantReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("CheckRedundantLeaves", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveRedundantRes EndCheckRedundantLeaves(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveRedundantRes _result = ((LeaveRedundantRes)(base.EndInvoke("CheckRedundantLeaves", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDefaultValue(LeaveAppDefaultReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("DefaultValue", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppDefaultRes EndDefaultValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppDefaultRes _result = ((LeaveAppDefaultRes)(base.EndInvoke("DefaultValue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBakiCutiSakit(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetBakiCutiSakit", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveBalanceRes EndGetBakiCutiSakit(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveBalanceRes _result = ((LeaveBalanceRes)(base.EndInvoke("GetBakiCutiSakit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetState(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetState", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveGlobalRes EndGetState(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveGlobalRes _result = ((LeaveGlobalRes)(base.EndInvoke("GetState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCity(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetCity", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveGlobalRes EndGetCity(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveGlobalRes _result = ((LeaveGlobalRes)(base.EndInvoke("GetCity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLeaveAppChecking(LeaveAppCheckingReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("LeaveAppChecking", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveAppCheckingRes EndLeaveAppChecking(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveAppCheckingRes _result = ((LeaveAppCheckingRes)(base.EndInvoke("LeaveAppChecking", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLeaveStatus(LeaveStatusReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaveStatus", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveStatusRes EndGetLeaveStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveStatusRes _result = ((LeaveStatusRes)(base.EndInvoke("GetLeaveStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSuppDoc_List(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetSuppDoc_List", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveSuppDocRes EndGetSuppDoc_List(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveSuppDocRes _result = ((LeaveSuppDocRes)(base.EndInvoke("GetSuppDoc_List", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSuppDoc_ByDocID(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = req;
                System.IAsyncResult _result = base.BeginInvoke("GetSuppDoc_ByDocID", _args, callback, asyncState);
                return _result;
            }
            
            public LeaveSuppDocRes EndGetSuppDoc_ByDocID(System.IAsyncResult result) {
                object[] _args = new object[0];
                LeaveSuppDocRes _result = ((LeaveSuppDocRes)(base.EndInvoke("GetSuppDoc_ByDocID", _args, result)));
                return _result;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AuthenticateRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AuthenticateRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveBalanceRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveBalanceRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListLeaveAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListLeaveAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveAppReplacementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveAppReplacementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveAppVerifierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveAppVerifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveAppApproverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveAppApproverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCO_ByNoPersonnelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCO_ByNoPersonnelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCO_PenyokongCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCO_PenyokongCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCO_PelulusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCO_PelulusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppReplacementRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppReplacementRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SetLeaveAppCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetLeaveAppCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SetLeaveAppMovementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetLeaveAppMovementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReplacementOfficerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReplacementOfficerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReplacementOfficerActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReplacementOfficerActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReplacementOfficerUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ReplacementOfficerUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VerifiedLeaveListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerifiedLeaveListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VerifiedLeaveActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerifiedLeaveActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApprovedLeaveListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ApprovedLeaveListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApprovedLeaveActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ApprovedLeaveActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveWorkflowRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveWorkflowRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VerifierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerifierDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppDefaultVerRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppDefaultVerRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApproverDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ApproverDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppDefaultAprRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppDefaultAprRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetNonWorkDaysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetNonWorkDaysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppWorkDaysRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppWorkDaysRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckRedundantLeavesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckRedundantLeavesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveRedundantRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveRedundantRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DefaultValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DefaultValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppDefaultRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppDefaultRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetBakiCutiSakitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBakiCutiSakitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveBalanceRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveBalanceRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveGlobalRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveGlobalRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveGlobalRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveGlobalRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LeaveAppCheckingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LeaveAppCheckingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveAppCheckingRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveAppCheckingRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetLeaveStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLeaveStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveStatusRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveStatusRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSuppDoc_ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSuppDoc_ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveSuppDocRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveSuppDocRes)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSuppDoc_ByDocIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSuppDoc_ByDocIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LeaveSuppDocRes Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LeaveSuppDocRes)(this.results[0]));
            }
        }
    }
}
