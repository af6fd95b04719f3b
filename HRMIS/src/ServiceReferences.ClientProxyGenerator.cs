using System.Runtime.Serialization;
using System.ServiceModel;


[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveWorkflowDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveWorkflowDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalCityDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalCityDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalStateDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveStatusDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveStatusDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveSuppDocDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveSuppDocDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalStateDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppReplacementDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppReplacementDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveSuppDocReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageHeader))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageResBase))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.CO_AddressTetap[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.CO_AddressTetap))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDocDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDocDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.SetLeaveAppType))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageBase))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveSuppDocRes", Namespace="")]
public partial class LeaveSuppDocRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private object attachPhotoField;
    
    private HrmisGatewayModel.Dto.LeaveSuppDocDetail[] detailField;
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public object attachPhoto {
        get {
            return this.attachPhotoField;
        }
        set {
            this.attachPhotoField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveSuppDocDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveStatusReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppCheckingReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveGlobalReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveRedundantReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppWorkDaysReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultAprReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppDefaultVerReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveWorkflowReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReplacementReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveAppReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveBalanceReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(AuthenticateReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveSuppDocReq))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(LeaveSuppDocRes))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageBase))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageHeader))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveSuppDocDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveSuppDocDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveStatusDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveStatusDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalStateDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalCityDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalStateDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.GlobalCityDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveWorkflowDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveWorkflowDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppReplacementDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppReplacementDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.SetLeaveAppType))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDocDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDocDetail[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.LeaveAppDetail))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.CO_AddressTetap))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.CO_AddressTetap[]))]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(HrmisGatewayModel.Dto.MessageResBase))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateRes", Namespace="")]
public partial class AuthenticateRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private int AGEField;
    
    private string BADAN_NOField;
    
    private string BIRTH_CERT_NOField;
    
    private string BLOOD_TYPEField;
    
    private string CITYField;
    
    private int COIDField;
    
    private string COUNTRYField;
    
    private string DEPTField;
    
    private string DOBField;
    
    private string EMAILField;
    
    private string GENDERField;
    
    private string MRTL_STATUSField;
    
    private string NAMEField;
    
    private string PERSONNEL_NOField;
    
    private string PHONE_NOField;
    
    private string PHONE_NO_OFFICEField;
    
    private string PHONE_NO_OFFICE_EXTField;
    
    private string PHONE_NO_RASMIField;
    
    private object PHOTOField;
    
    private string POSITIONField;
    
    private string RACEField;
    
    private string RANKField;
    
    private string RELIGIONField;
    
    private string SUB_DEPTField;
    
    private string TITLEField;
    
    private int USER_IDField;
    
    private HrmisGatewayModel.Dto.CO_AddressTetap[] addressTetapField;
    
    private string[] modulesField;
    
    private string tokenField;
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int AGE {
        get {
            return this.AGEField;
        }
        set {
            this.AGEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string BADAN_NO {
        get {
            return this.BADAN_NOField;
        }
        set {
            this.BADAN_NOField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string BIRTH_CERT_NO {
        get {
            return this.BIRTH_CERT_NOField;
        }
        set {
            this.BIRTH_CERT_NOField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string BLOOD_TYPE {
        get {
            return this.BLOOD_TYPEField;
        }
        set {
            this.BLOOD_TYPEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string CITY {
        get {
            return this.CITYField;
        }
        set {
            this.CITYField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int COID {
        get {
            return this.COIDField;
        }
        set {
            this.COIDField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string COUNTRY {
        get {
            return this.COUNTRYField;
        }
        set {
            this.COUNTRYField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string DEPT {
        get {
            return this.DEPTField;
        }
        set {
            this.DEPTField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string DOB {
        get {
            return this.DOBField;
        }
        set {
            this.DOBField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string EMAIL {
        get {
            return this.EMAILField;
        }
        set {
            this.EMAILField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string GENDER {
        get {
            return this.GENDERField;
        }
        set {
            this.GENDERField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string MRTL_STATUS {
        get {
            return this.MRTL_STATUSField;
        }
        set {
            this.MRTL_STATUSField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string NAME {
        get {
            return this.NAMEField;
        }
        set {
            this.NAMEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string PERSONNEL_NO {
        get {
            return this.PERSONNEL_NOField;
        }
        set {
            this.PERSONNEL_NOField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string PHONE_NO {
        get {
            return this.PHONE_NOField;
        }
        set {
            this.PHONE_NOField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string PHONE_NO_OFFICE {
        get {
            return this.PHONE_NO_OFFICEField;
        }
        set {
            this.PHONE_NO_OFFICEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string PHONE_NO_OFFICE_EXT {
        get {
            return this.PHONE_NO_OFFICE_EXTField;
        }
        set {
            this.PHONE_NO_OFFICE_EXTField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string PHONE_NO_RASMI {
        get {
            return this.PHONE_NO_RASMIField;
        }
        set {
            this.PHONE_NO_RASMIField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public object PHOTO {
        get {
            return this.PHOTOField;
        }
        set {
            this.PHOTOField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string POSITION {
        get {
            return this.POSITIONField;
        }
        set {
            this.POSITIONField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string RACE {
        get {
            return this.RACEField;
        }
        set {
            this.RACEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string RANK {
        get {
            return this.RANKField;
        }
        set {
            this.RANKField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string RELIGION {
        get {
            return this.RELIGIONField;
        }
        set {
            this.RELIGIONField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string SUB_DEPT {
        get {
            return this.SUB_DEPTField;
        }
        set {
            this.SUB_DEPTField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string TITLE {
        get {
            return this.TITLEField;
        }
        set {
            this.TITLEField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int USER_ID {
        get {
            return this.USER_IDField;
        }
        set {
            this.USER_IDField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.CO_AddressTetap[] addressTetap {
        get {
            return this.addressTetapField;
        }
        set {
            this.addressTetapField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string[] modules {
        get {
            return this.modulesField;
        }
        set {
            this.modulesField = value;
        }
    }
    
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string token {
        get {
            return this.tokenField;
        }
        set {
            this.tokenField = value;
        }
    }
}
