namespace HrmisGatewayModel.Dto {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveSuppDocRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantRes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultRes))]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageResBase", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class MessageResBase {
        
        private MessageHeader headerField;
        
        private string statusField;
        
        private string statusMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CO_AddressTetap", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class CO_AddressTetap {
        
        private string strAddrIndField;
        
        private string strAddressField;
        
        private string strAddressTypeField;
        
        private string strCityField;
        
        private string strCityCdField;
        
        private string strCountryField;
        
        private string strCountryCdField;
        
        private string strPostcodeField;
        
        private string strStateField;
        
        private string strStateCdField;
        
        private string strTelNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAddrInd {
            get {
                return this.strAddrIndField;
            }
            set {
                this.strAddrIndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAddress {
            get {
                return this.strAddressField;
            }
            set {
                this.strAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strAddressType {
            get {
                return this.strAddressTypeField;
            }
            set {
                this.strAddressTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strCity {
            get {
                return this.strCityField;
            }
            set {
                this.strCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strCityCd {
            get {
                return this.strCityCdField;
            }
            set {
                this.strCityCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strCountry {
            get {
                return this.strCountryField;
            }
            set {
                this.strCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strCountryCd {
            get {
                return this.strCountryCdField;
            }
            set {
                this.strCountryCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strPostcode {
            get {
                return this.strPostcodeField;
            }
            set {
                this.strPostcodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strState {
            get {
                return this.strStateField;
            }
            set {
                this.strStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strStateCd {
            get {
                return this.strStateCdField;
            }
            set {
                this.strStateCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strTelNo {
            get {
                return this.strTelNoField;
            }
            set {
                this.strTelNoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveStatusDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveStatusDetail {
        
        private string strLvAppDtField;
        
        private string strLvAppStatusNmField;
        
        private string strLvTypeCdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppDt {
            get {
                return this.strLvAppDtField;
            }
            set {
                this.strLvAppDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppStatusNm {
            get {
                return this.strLvAppStatusNmField;
            }
            set {
                this.strLvAppStatusNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvTypeCd {
            get {
                return this.strLvTypeCdField;
            }
            set {
                this.strLvTypeCdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveSuppDocDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveSuppDocDetail {
        
        private string attachDescField;
        
        private string attachFileLocField;
        
        private int attachIdField;
        
        private string attachLvAppNoField;
        
        private string attachNmField;
        
        private string attachOriNmField;
        
        private string attachRefNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachDesc {
            get {
                return this.attachDescField;
            }
            set {
                this.attachDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachFileLoc {
            get {
                return this.attachFileLocField;
            }
            set {
                this.attachFileLocField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int attachId {
            get {
                return this.attachIdField;
            }
            set {
                this.attachIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachLvAppNo {
            get {
                return this.attachLvAppNoField;
            }
            set {
                this.attachLvAppNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachNm {
            get {
                return this.attachNmField;
            }
            set {
                this.attachNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachOriNm {
            get {
                return this.attachOriNmField;
            }
            set {
                this.attachOriNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachRefNo {
            get {
                return this.attachRefNoField;
            }
            set {
                this.attachRefNoField = value;
            }
        }
    }
}
