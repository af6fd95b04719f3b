namespace HrmisGatewayModel.Dto {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageBase", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveSuppDocReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowReq))]
    public partial class MessageBase {
        
        private MessageHeader headerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessageHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageHeader", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class MessageHeader {
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string machineIdField;
        
        private string noBadanField;
        
        private string requestIdField;
        
        private string tokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string machineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string noBadan {
            get {
                return this.noBadanField;
            }
            set {
                this.noBadanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppDetail {
        
        private string CityCdField;
        
        private string CountryCdField;
        
        private System.DateTime DAT_BASEDATEField;
        
        private string LvAppAddrField;
        
        private int LvAppDayTakenField;
        
        private System.DateTime LvAppEndDtField;
        
        private string LvAppReasonDescField;
        
        private System.DateTime LvAppRetDtField;
        
        private System.DateTime LvAppStDtField;
        
        private string LvAppTypeCdField;
        
        private string LvEndorserCOIDField;
        
        private bool LvMedOffIndField;
        
        private string LvPatAppTypeField;
        
        private string LvPatientTypeField;
        
        private string LvReplcmtOffIDField;
        
        private bool LvShiftIndField;
        
        private string LvTypeCdField;
        
        private string LvVerifierCOIDField;
        
        private string StateCdField;
        
        private string countAttachedField;
        
        private LeaveAppDocDetail[] docsField;
        
        private string endorsedActionField;
        
        private System.Nullable<System.DateTime> endorsedDateTimeField;
        
        private string endorsedStatusField;
        
        private string endorserDescField;
        
        private bool isAttachedField;
        
        private bool isRejectedField;
        
        private string leaveAppNoField;
        
        private System.Nullable<System.DateTime> leaveApplicationDateField;
        
        private string leaveApplicationStatusField;
        
        private string lvPostcodeField;
        
        private string lvTelNoField;
        
        private string replacementActionField;
        
        private string replacementDescField;
        
        private System.Nullable<System.DateTime> replacementEndorsedDateTimeField;
        
        private string replacementStatusField;
        
        private string strLvAppEndDtField;
        
        private string strLvAppRetDtField;
        
        private string strLvAppStDtField;
        
        private string strendorsedDateTimeField;
        
        private string strleaveApplicationDateField;
        
        private string strreplacementEndorsedDateTimeField;
        
        private string strverifiedDateTimeField;
        
        private string verifiedActionField;
        
        private System.Nullable<System.DateTime> verifiedDateTimeField;
        
        private string verifiedRemarkField;
        
        private string verifiedStatusField;
        
        private string verifierDescField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CityCd {
            get {
                return this.CityCdField;
            }
            set {
                this.CityCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCd {
            get {
                return this.CountryCdField;
            }
            set {
                this.CountryCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DAT_BASEDATE {
            get {
                return this.DAT_BASEDATEField;
            }
            set {
                this.DAT_BASEDATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppAddr {
            get {
                return this.LvAppAddrField;
            }
            set {
                this.LvAppAddrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LvAppDayTaken {
            get {
                return this.LvAppDayTakenField;
            }
            set {
                this.LvAppDayTakenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppEndDt {
            get {
                return this.LvAppEndDtField;
            }
            set {
                this.LvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppReasonDesc {
            get {
                return this.LvAppReasonDescField;
            }
            set {
                this.LvAppReasonDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppRetDt {
            get {
                return this.LvAppRetDtField;
            }
            set {
                this.LvAppRetDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppStDt {
            get {
                return this.LvAppStDtField;
            }
            set {
                this.LvAppStDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppTypeCd {
            get {
                return this.LvAppTypeCdField;
            }
            set {
                this.LvAppTypeCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvEndorserCOID {
            get {
                return this.LvEndorserCOIDField;
            }
            set {
                this.LvEndorserCOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LvMedOffInd {
            get {
                return this.LvMedOffIndField;
            }
            set {
                this.LvMedOffIndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvPatAppType {
            get {
                return this.LvPatAppTypeField;
            }
            set {
                this.LvPatAppTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvPatientType {
            get {
                return this.LvPatientTypeField;
            }
            set {
                this.LvPatientTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvReplcmtOffID {
            get {
                return this.LvReplcmtOffIDField;
            }
            set {
                this.LvReplcmtOffIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LvShiftInd {
            get {
                return this.LvShiftIndField;
            }
            set {
                this.LvShiftIndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvTypeCd {
            get {
                return this.LvTypeCdField;
            }
            set {
                this.LvTypeCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvVerifierCOID {
            get {
                return this.LvVerifierCOIDField;
            }
            set {
                this.LvVerifierCOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateCd {
            get {
                return this.StateCdField;
            }
            set {
                this.StateCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string countAttached {
            get {
                return this.countAttachedField;
            }
            set {
                this.countAttachedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LeaveAppDocDetail[] docs {
            get {
                return this.docsField;
            }
            set {
                this.docsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorsedAction {
            get {
                return this.endorsedActionField;
            }
            set {
                this.endorsedActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> endorsedDateTime {
            get {
                return this.endorsedDateTimeField;
            }
            set {
                this.endorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorsedStatus {
            get {
                return this.endorsedStatusField;
            }
            set {
                this.endorsedStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorserDesc {
            get {
                return this.endorserDescField;
            }
            set {
                this.endorserDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isAttached {
            get {
                return this.isAttachedField;
            }
            set {
                this.isAttachedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isRejected {
            get {
                return this.isRejectedField;
            }
            set {
                this.isRejectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string leaveAppNo {
            get {
                return this.leaveAppNoField;
            }
            set {
                this.leaveAppNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> leaveApplicationDate {
            get {
                return this.leaveApplicationDateField;
            }
            set {
                this.leaveApplicationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string leaveApplicationStatus {
            get {
                return this.leaveApplicationStatusField;
            }
            set {
                this.leaveApplicationStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lvPostcode {
            get {
                return this.lvPostcodeField;
            }
            set {
                this.lvPostcodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lvTelNo {
            get {
                return this.lvTelNoField;
            }
            set {
                this.lvTelNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementAction {
            get {
                return this.replacementActionField;
            }
            set {
                this.replacementActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementDesc {
            get {
                return this.replacementDescField;
            }
            set {
                this.replacementDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> replacementEndorsedDateTime {
            get {
                return this.replacementEndorsedDateTimeField;
            }
            set {
                this.replacementEndorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementStatus {
            get {
                return this.replacementStatusField;
            }
            set {
                this.replacementStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppEndDt {
            get {
                return this.strLvAppEndDtField;
            }
            set {
                this.strLvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppRetDt {
            get {
                return this.strLvAppRetDtField;
            }
            set {
                this.strLvAppRetDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppStDt {
            get {
                return this.strLvAppStDtField;
            }
            set {
                this.strLvAppStDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strendorsedDateTime {
            get {
                return this.strendorsedDateTimeField;
            }
            set {
                this.strendorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strleaveApplicationDate {
            get {
                return this.strleaveApplicationDateField;
            }
            set {
                this.strleaveApplicationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strreplacementEndorsedDateTime {
            get {
                return this.strreplacementEndorsedDateTimeField;
            }
            set {
                this.strreplacementEndorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strverifiedDateTime {
            get {
                return this.strverifiedDateTimeField;
            }
            set {
                this.strverifiedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifiedAction {
            get {
                return this.verifiedActionField;
            }
            set {
                this.verifiedActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> verifiedDateTime {
            get {
                return this.verifiedDateTimeField;
            }
            set {
                this.verifiedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifiedRemark {
            get {
                return this.verifiedRemarkField;
            }
            set {
                this.verifiedRemarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifiedStatus {
            get {
                return this.verifiedStatusField;
            }
            set {
                this.verifiedStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifierDesc {
            get {
                return this.verifierDescField;
            }
            set {
                this.verifierDescField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDocDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppDocDetail {
        
        private string LvDocDescField;
        
        private string LvDocExtField;
        
        private string LvDocOriFileNmField;
        
        private string LvDocRefNoField;
        
        private string docField;
        
        public LeaveAppDocDetail(string vLvDocDesc, string vLvDocExt, string vLvDocOriFileNm, string app_FullImagePath) {
            this.LvDocDesc = vLvDocDesc;
            this.LvDocExt = vLvDocExt;
            this.LvDocOriFileNm = vLvDocOriFileNm;
            this.doc = app_FullImagePath;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvDocDesc {
            get {
                return this.LvDocDescField;
            }
            set {
                this.LvDocDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvDocExt {
            get {
                return this.LvDocExtField;
            }
            set {
                this.LvDocExtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvDocOriFileNm {
            get {
                return this.LvDocOriFileNmField;
            }
            set {
                this.LvDocOriFileNmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvDocRefNo {
            get {
                return this.LvDocRefNoField;
            }
            set {
                this.LvDocRefNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string doc {
            get {
                return this.docField;
            }
            set {
                this.docField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppReplacementDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppReplacementDetail {
        
        private string coidField;
        
        private string nameField;
        
        private string personnelNoField;
        
        private string positionField;
        
        private string unitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string coid {
            get {
                return this.coidField;
            }
            set {
                this.coidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string personnelNo {
            get {
                return this.personnelNoField;
            }
            set {
                this.personnelNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveWorkflowDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveWorkflowDetail {
        
        private string LvAppCoNameField;
        
        private string LvAppCoNoPersonelField;
        
        private System.DateTime LvAppDtField;
        
        private System.DateTime LvAppEndDtField;
        
        private string LvAppReasonDescField;
        
        private System.DateTime LvAppStDtField;
        
        private string LvAppStatusField;
        
        private string LvAppStatusCdField;
        
        private string LvTypeCdField;
        
        private string LvTypeDescField;
        
        private int TrxListIdField;
        
        private int TrxListRecOwnerField;
        
        private int TrxListSenderCOIDField;
        
        private int TrxListTargetCOIDField;
        
        private string TrxListTrxSubjectField;
        
        private string TrxListUniqueAppIdField;
        
        private string countAttachedField;
        
        private string endorsedActionField;
        
        private string endorsedStatusField;
        
        private string endorserDescField;
        
        private bool isAttachedField;
        
        private string replacementActionField;
        
        private string replacementDescField;
        
        private string replacementStatusField;
        
        private string strLvAppDtField;
        
        private string strLvAppEndDtField;
        
        private string strLvAppStDtField;
        
        private string strendorsedDateTimeField;
        
        private string strreplacementEndorsedDateTimeField;
        
        private string strverifiedDateTimeField;
        
        private string verifiedActionField;
        
        private string verifiedStatusField;
        
        private string verifierDescField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppCoName {
            get {
                return this.LvAppCoNameField;
            }
            set {
                this.LvAppCoNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppCoNoPersonel {
            get {
                return this.LvAppCoNoPersonelField;
            }
            set {
                this.LvAppCoNoPersonelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppDt {
            get {
                return this.LvAppDtField;
            }
            set {
                this.LvAppDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppEndDt {
            get {
                return this.LvAppEndDtField;
            }
            set {
                this.LvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppReasonDesc {
            get {
                return this.LvAppReasonDescField;
            }
            set {
                this.LvAppReasonDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppStDt {
            get {
                return this.LvAppStDtField;
            }
            set {
                this.LvAppStDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppStatus {
            get {
                return this.LvAppStatusField;
            }
            set {
                this.LvAppStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvAppStatusCd {
            get {
                return this.LvAppStatusCdField;
            }
            set {
                this.LvAppStatusCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvTypeCd {
            get {
                return this.LvTypeCdField;
            }
            set {
                this.LvTypeCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvTypeDesc {
            get {
                return this.LvTypeDescField;
            }
            set {
                this.LvTypeDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrxListId {
            get {
                return this.TrxListIdField;
            }
            set {
                this.TrxListIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrxListRecOwner {
            get {
                return this.TrxListRecOwnerField;
            }
            set {
                this.TrxListRecOwnerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrxListSenderCOID {
            get {
                return this.TrxListSenderCOIDField;
            }
            set {
                this.TrxListSenderCOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrxListTargetCOID {
            get {
                return this.TrxListTargetCOIDField;
            }
            set {
                this.TrxListTargetCOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrxListTrxSubject {
            get {
                return this.TrxListTrxSubjectField;
            }
            set {
                this.TrxListTrxSubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrxListUniqueAppId {
            get {
                return this.TrxListUniqueAppIdField;
            }
            set {
                this.TrxListUniqueAppIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string countAttached {
            get {
                return this.countAttachedField;
            }
            set {
                this.countAttachedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorsedAction {
            get {
                return this.endorsedActionField;
            }
            set {
                this.endorsedActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorsedStatus {
            get {
                return this.endorsedStatusField;
            }
            set {
                this.endorsedStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endorserDesc {
            get {
                return this.endorserDescField;
            }
            set {
                this.endorserDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isAttached {
            get {
                return this.isAttachedField;
            }
            set {
                this.isAttachedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementAction {
            get {
                return this.replacementActionField;
            }
            set {
                this.replacementActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementDesc {
            get {
                return this.replacementDescField;
            }
            set {
                this.replacementDescField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string replacementStatus {
            get {
                return this.replacementStatusField;
            }
            set {
                this.replacementStatusField = value;
            }
        }
        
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
        public string strLvAppEndDt {
            get {
                return this.strLvAppEndDtField;
            }
            set {
                this.strLvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppStDt {
            get {
                return this.strLvAppStDtField;
            }
            set {
                this.strLvAppStDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strendorsedDateTime {
            get {
                return this.strendorsedDateTimeField;
            }
            set {
                this.strendorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strreplacementEndorsedDateTime {
            get {
                return this.strreplacementEndorsedDateTimeField;
            }
            set {
                this.strreplacementEndorsedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strverifiedDateTime {
            get {
                return this.strverifiedDateTimeField;
            }
            set {
                this.strverifiedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifiedAction {
            get {
                return this.verifiedActionField;
            }
            set {
                this.verifiedActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifiedStatus {
            get {
                return this.verifiedStatusField;
            }
            set {
                this.verifiedStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verifierDesc {
            get {
                return this.verifierDescField;
            }
            set {
                this.verifierDescField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultVerDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppDefaultVerDetail {
        
        private string APTitleField;
        
        private string coidVerField;
        
        private string nameField;
        
        private string personnelNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string APTitle {
            get {
                return this.APTitleField;
            }
            set {
                this.APTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string coidVer {
            get {
                return this.coidVerField;
            }
            set {
                this.coidVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string personnelNo {
            get {
                return this.personnelNoField;
            }
            set {
                this.personnelNoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultAprDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppDefaultAprDetail {
        
        private string APTitleField;
        
        private string coidAprField;
        
        private string nameField;
        
        private string personnelNoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string APTitle {
            get {
                return this.APTitleField;
            }
            set {
                this.APTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string coidApr {
            get {
                return this.coidAprField;
            }
            set {
                this.coidAprField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string personnelNo {
            get {
                return this.personnelNoField;
            }
            set {
                this.personnelNoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppWorkDaysDetail", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public partial class LeaveAppWorkDaysDetail {
        
        private System.DateTime DAT_BASEDATEField;
        
        private int LvAppDayTakenField;
        
        private System.DateTime LvAppEndDtField;
        
        private System.DateTime LvAppStDtField;
        
        private string LvTypeCdField;
        
        private string StateCdField;
        
        private string strLvAppEndDtField;
        
        private string strLvAppStDtField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DAT_BASEDATE {
            get {
                return this.DAT_BASEDATEField;
            }
            set {
                this.DAT_BASEDATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LvAppDayTaken {
            get {
                return this.LvAppDayTakenField;
            }
            set {
                this.LvAppDayTakenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppEndDt {
            get {
                return this.LvAppEndDtField;
            }
            set {
                this.LvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LvAppStDt {
            get {
                return this.LvAppStDtField;
            }
            set {
                this.LvAppStDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LvTypeCd {
            get {
                return this.LvTypeCdField;
            }
            set {
                this.LvTypeCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateCd {
            get {
                return this.StateCdField;
            }
            set {
                this.StateCdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppEndDt {
            get {
                return this.strLvAppEndDtField;
            }
            set {
                this.strLvAppEndDtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strLvAppStDt {
            get {
                return this.strLvAppStDtField;
            }
            set {
                this.strLvAppStDtField = value;
            }
        }
    }
}
