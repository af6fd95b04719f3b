using System.Runtime.Serialization;
using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveBalanceReq", Namespace="")]
public class LeaveBalanceReq : HrmisGatewayModel.Dto.MessageBase {
    
    private string LvPatientTypeField;
    
    private int coidField;
    
    private int yearField;
    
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
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int year {
        get {
            return this.yearField;
        }
        set {
            this.yearField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppReq", Namespace="")]
public class LeaveAppReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveAppDetail dataField;
    
    private HrmisGatewayModel.Dto.SetLeaveAppType setLeaveAppTypeField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.SetLeaveAppType setLeaveAppType {
        get {
            return this.setLeaveAppTypeField;
        }
        set {
            this.setLeaveAppTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppReplacementReq", Namespace="")]
public class LeaveAppReplacementReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveAppReplacementDetail dataField;

    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppReplacementDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveWorkflowReq", Namespace="")]
public class LeaveWorkflowReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveWorkflowDetail dataField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveWorkflowDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultVerReq", Namespace="")]
public class LeaveAppDefaultVerReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail dataField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultAprReq", Namespace="")]
public class LeaveAppDefaultAprReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail dataField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppWorkDaysReq", Namespace="")]
public class LeaveAppWorkDaysReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail dataField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveRedundantReq", Namespace="")]
public class LeaveRedundantReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private System.DateTime endDateField;
    
    private System.DateTime stDateField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime endDate {
        get {
            return this.endDateField;
        }
        set {
            this.endDateField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.DateTime stDate {
        get {
            return this.stDateField;
        }
        set {
            this.stDateField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveGlobalReq", Namespace="")]
public class LeaveGlobalReq : HrmisGatewayModel.Dto.MessageBase {
    
    private HrmisGatewayModel.Dto.GlobalCityDetail dataCityField;
    
    private HrmisGatewayModel.Dto.GlobalStateDetail dataStateField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.GlobalCityDetail dataCity {
        get {
            return this.dataCityField;
        }
        set {
            this.dataCityField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.GlobalStateDetail dataState {
        get {
            return this.dataStateField;
        }
        set {
            this.dataStateField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppCheckingReq", Namespace="")]
public class LeaveAppCheckingReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private string lvTypeCdField;
    
    private int yearField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string lvTypeCd {
        get {
            return this.lvTypeCdField;
        }
        set {
            this.lvTypeCdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int year {
        get {
            return this.yearField;
        }
        set {
            this.yearField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveStatusReq", Namespace="")]
public class LeaveStatusReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    private string lvTypeCdField;
    
    private int yearField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string lvTypeCd {
        get {
            return this.lvTypeCdField;
        }
        set {
            this.lvTypeCdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int year {
        get {
            return this.yearField;
        }
        set {
            this.yearField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveSuppDocReq", Namespace="")]
public class LeaveSuppDocReq : HrmisGatewayModel.Dto.MessageBase {
    
    private string TrxListUniqueAppIdField;
    
    private string attachIdField;
    
    private int coidField;
    
    private string lvTypeCdField;
    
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
    public string attachId {
        get {
            return this.attachIdField;
        }
        set {
            this.attachIdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string lvTypeCd {
        get {
            return this.lvTypeCdField;
        }
        set {
            this.lvTypeCdField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="AuthenticateReq", Namespace="")]
public class AuthenticateReq : HrmisGatewayModel.Dto.MessageBase {
    
    private string deviceNameField;
    
    private string deviceTypeField;
    
    private string passwordField;
    
    private string tokenField;
    
    private string usernameField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string deviceName {
        get {
            return this.deviceNameField;
        }
        set {
            this.deviceNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string deviceType {
        get {
            return this.deviceTypeField;
        }
        set {
            this.deviceTypeField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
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
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string username {
        get {
            return this.usernameField;
        }
        set {
            this.usernameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveBalanceRes", Namespace="")]
public class LeaveBalanceRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private int countPelulusField;
    
    private int countPenggantiField;
    
    private int countPenyokongField;
    
    private int cutiRehatBalanceField;
    
    private int cutiRehatTotalField;
    
    private int cutiSakitBalanceField;
    
    private int cutiSakitDalamBalanceField;
    
    private int cutiSakitDalamTotalField;
    
    private int cutiSakitLuarBalanceField;
    
    private int cutiSakitLuarTotalField;
    
    private int cutiSakitTotalField;
    
    private int cutiSambilanBalanceField;
    
    private int cutiSambilanTotalField;
    
    private string[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int countPelulus {
        get {
            return this.countPelulusField;
        }
        set {
            this.countPelulusField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int countPengganti {
        get {
            return this.countPenggantiField;
        }
        set {
            this.countPenggantiField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int countPenyokong {
        get {
            return this.countPenyokongField;
        }
        set {
            this.countPenyokongField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiRehatBalance {
        get {
            return this.cutiRehatBalanceField;
        }
        set {
            this.cutiRehatBalanceField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiRehatTotal {
        get {
            return this.cutiRehatTotalField;
        }
        set {
            this.cutiRehatTotalField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitBalance {
        get {
            return this.cutiSakitBalanceField;
        }
        set {
            this.cutiSakitBalanceField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitDalamBalance {
        get {
            return this.cutiSakitDalamBalanceField;
        }
        set {
            this.cutiSakitDalamBalanceField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitDalamTotal {
        get {
            return this.cutiSakitDalamTotalField;
        }
        set {
            this.cutiSakitDalamTotalField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitLuarBalance {
        get {
            return this.cutiSakitLuarBalanceField;
        }
        set {
            this.cutiSakitLuarBalanceField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitLuarTotal {
        get {
            return this.cutiSakitLuarTotalField;
        }
        set {
            this.cutiSakitLuarTotalField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSakitTotal {
        get {
            return this.cutiSakitTotalField;
        }
        set {
            this.cutiSakitTotalField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSambilanBalance {
        get {
            return this.cutiSambilanBalanceField;
        }
        set {
            this.cutiSambilanBalanceField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int cutiSambilanTotal {
        get {
            return this.cutiSambilanTotalField;
        }
        set {
            this.cutiSambilanTotalField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppWorkDaysRes", Namespace="")]
public class LeaveAppWorkDaysRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private string LvTakenDaysField;
    
    private HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string LvTakenDays {
        get {
            return this.LvTakenDaysField;
        }
        set {
            this.LvTakenDaysField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppWorkDaysDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveRedundantRes", Namespace="")]
public class LeaveRedundantRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private string[] detailField;
    
    private bool isRedundantField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool isRedundant {
        get {
            return this.isRedundantField;
        }
        set {
            this.isRedundantField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultRes", Namespace="")]
public class LeaveAppDefaultRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private string[] detailField;
    
    private string strAddressField;
    
    private string strCityField;
    
    private string strCityCdField;
    
    private string strCountryField;
    
    private string strCountryCdField;
    
    private string strLvAppPostcodeField;
    
    private string strPhoneNoField;
    
    private string strPrevApprICNoField;
    
    private string strPrevApprIDField;
    
    private string strPrevApprNameField;
    
    private string strPrevApprPositionField;
    
    private string strPrevApprUnitField;
    
    private string strPrevRepICNoField;
    
    private string strPrevRepIDField;
    
    private string strPrevRepNameField;
    
    private string strPrevRepPositionField;
    
    private string strPrevRepUnitField;
    
    private string strPrevVerICNoField;
    
    private string strPrevVerIDField;
    
    private string strPrevVerNameField;
    
    private string strPrevVerPositionField;
    
    private string strPrevVerUnitField;
    
    private string strStateField;
    
    private string strStateCdField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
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
    public string strLvAppPostcode {
        get {
            return this.strLvAppPostcodeField;
        }
        set {
            this.strLvAppPostcodeField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPhoneNo {
        get {
            return this.strPhoneNoField;
        }
        set {
            this.strPhoneNoField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevApprICNo {
        get {
            return this.strPrevApprICNoField;
        }
        set {
            this.strPrevApprICNoField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevApprID {
        get {
            return this.strPrevApprIDField;
        }
        set {
            this.strPrevApprIDField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevApprName {
        get {
            return this.strPrevApprNameField;
        }
        set {
            this.strPrevApprNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevApprPosition {
        get {
            return this.strPrevApprPositionField;
        }
        set {
            this.strPrevApprPositionField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevApprUnit {
        get {
            return this.strPrevApprUnitField;
        }
        set {
            this.strPrevApprUnitField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevRepICNo {
        get {
            return this.strPrevRepICNoField;
        }
        set {
            this.strPrevRepICNoField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevRepID {
        get {
            return this.strPrevRepIDField;
        }
        set {
            this.strPrevRepIDField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevRepName {
        get {
            return this.strPrevRepNameField;
        }
        set {
            this.strPrevRepNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevRepPosition {
        get {
            return this.strPrevRepPositionField;
        }
        set {
            this.strPrevRepPositionField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevRepUnit {
        get {
            return this.strPrevRepUnitField;
        }
        set {
            this.strPrevRepUnitField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevVerICNo {
        get {
            return this.strPrevVerICNoField;
        }
        set {
            this.strPrevVerICNoField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevVerID {
        get {
            return this.strPrevVerIDField;
        }
        set {
            this.strPrevVerIDField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevVerName {
        get {
            return this.strPrevVerNameField;
        }
        set {
            this.strPrevVerNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevVerPosition {
        get {
            return this.strPrevVerPositionField;
        }
        set {
            this.strPrevVerPositionField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string strPrevVerUnit {
        get {
            return this.strPrevVerUnitField;
        }
        set {
            this.strPrevVerUnitField = value;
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveGlobalRes", Namespace="")]
public class LeaveGlobalRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.GlobalCityDetail[] cityDetailField;
    
    private HrmisGatewayModel.Dto.GlobalStateDetail[] stateDetailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.GlobalCityDetail[] cityDetail {
        get {
            return this.cityDetailField;
        }
        set {
            this.cityDetailField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.GlobalStateDetail[] stateDetail {
        get {
            return this.stateDetailField;
        }
        set {
            this.stateDetailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultReq", Namespace="")]
public class LeaveAppDefaultReq : HrmisGatewayModel.Dto.MessageBase {
    
    private int coidField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int coid {
        get {
            return this.coidField;
        }
        set {
            this.coidField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppRes", Namespace="")]
public class LeaveAppRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveAppDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppReplacementRes", Namespace="")]
public class LeaveAppReplacementRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveAppReplacementDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppReplacementDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveWorkflowRes", Namespace="")]
public class LeaveWorkflowRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveWorkflowDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveWorkflowDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppCheckingRes", Namespace="")]
public class LeaveAppCheckingRes : HrmisGatewayModel.Dto.MessageResBase {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveStatusRes", Namespace="")]
public class LeaveStatusRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveStatusDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveStatusDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultVerRes", Namespace="")]
public class LeaveAppDefaultVerRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDefaultVerDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="LeaveAppDefaultAprRes", Namespace="")]
public class LeaveAppDefaultAprRes : HrmisGatewayModel.Dto.MessageResBase {
    
    private HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail[] detailField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public HrmisGatewayModel.Dto.LeaveAppDefaultAprDetail[] detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}
