using HrmisGatewayModel.Dto;

namespace HrmisGatewayModel.Dto {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetLeaveAppType", Namespace="http://schemas.datacontract.org/2004/07/HrmisGatewayModel.Dto")]
    public enum SetLeaveAppType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LeaveApplication = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Replacement = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Verify = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Endorse = 3,
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ILeaveAppService")]
public interface ILeaveAppService {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/Authenticate", ReplyAction="http://tempuri.org/ILeaveAppService/AuthenticateResponse")]
    System.IAsyncResult BeginAuthenticate(AuthenticateReq req, System.AsyncCallback callback, object asyncState);
    
    AuthenticateRes EndAuthenticate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveBalance", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveBalanceResponse")]
    System.IAsyncResult BeginGetLeaveBalance(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveBalanceRes EndGetLeaveBalance(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveDetails", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveDetailsResponse")]
    System.IAsyncResult BeginGetLeaveDetails(LeaveAppReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppRes EndGetLeaveDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ListLeaveApp", ReplyAction="http://tempuri.org/ILeaveAppService/ListLeaveAppResponse")]
    System.IAsyncResult BeginListLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppRes EndListLeaveApp(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveAppReplacement", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveAppReplacementResponse")]
    System.IAsyncResult BeginGetLeaveAppReplacement(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetLeaveAppReplacement(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveAppVerifier", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveAppVerifierResponse")]
    System.IAsyncResult BeginGetLeaveAppVerifier(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetLeaveAppVerifier(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveAppApprover", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveAppApproverResponse")]
    System.IAsyncResult BeginGetLeaveAppApprover(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetLeaveAppApprover(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetCO_ByNoPersonnel", ReplyAction="http://tempuri.org/ILeaveAppService/GetCO_ByNoPersonnelResponse")]
    System.IAsyncResult BeginGetCO_ByNoPersonnel(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetCO_ByNoPersonnel(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetCO_Penyokong", ReplyAction="http://tempuri.org/ILeaveAppService/GetCO_PenyokongResponse")]
    System.IAsyncResult BeginGetCO_Penyokong(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetCO_Penyokong(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetCO_Pelulus", ReplyAction="http://tempuri.org/ILeaveAppService/GetCO_PelulusResponse")]
    System.IAsyncResult BeginGetCO_Pelulus(LeaveAppReplacementReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppReplacementRes EndGetCO_Pelulus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/SetLeaveApp", ReplyAction="http://tempuri.org/ILeaveAppService/SetLeaveAppResponse")]
    System.IAsyncResult BeginSetLeaveApp(LeaveAppReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppRes EndSetLeaveApp(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/SetLeaveAppMovement", ReplyAction="http://tempuri.org/ILeaveAppService/SetLeaveAppMovementResponse")]
    System.IAsyncResult BeginSetLeaveAppMovement(LeaveAppReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppRes EndSetLeaveAppMovement(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ReplacementOfficerList", ReplyAction="http://tempuri.org/ILeaveAppService/ReplacementOfficerListResponse")]
    System.IAsyncResult BeginReplacementOfficerList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndReplacementOfficerList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ReplacementOfficerAction", ReplyAction="http://tempuri.org/ILeaveAppService/ReplacementOfficerActionResponse")]
    System.IAsyncResult BeginReplacementOfficerAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndReplacementOfficerAction(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ReplacementOfficerUpdate", ReplyAction="http://tempuri.org/ILeaveAppService/ReplacementOfficerUpdateResponse")]
    System.IAsyncResult BeginReplacementOfficerUpdate(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndReplacementOfficerUpdate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/VerifiedLeaveList", ReplyAction="http://tempuri.org/ILeaveAppService/VerifiedLeaveListResponse")]
    System.IAsyncResult BeginVerifiedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndVerifiedLeaveList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/VerifiedLeaveAction", ReplyAction="http://tempuri.org/ILeaveAppService/VerifiedLeaveActionResponse")]
    System.IAsyncResult BeginVerifiedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndVerifiedLeaveAction(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ApprovedLeaveList", ReplyAction="http://tempuri.org/ILeaveAppService/ApprovedLeaveListResponse")]
    System.IAsyncResult BeginApprovedLeaveList(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndApprovedLeaveList(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ApprovedLeaveAction", ReplyAction="http://tempuri.org/ILeaveAppService/ApprovedLeaveActionResponse")]
    System.IAsyncResult BeginApprovedLeaveAction(LeaveWorkflowReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveWorkflowRes EndApprovedLeaveAction(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/VerifierDetails", ReplyAction="http://tempuri.org/ILeaveAppService/VerifierDetailsResponse")]
    System.IAsyncResult BeginVerifierDetails(LeaveAppDefaultVerReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppDefaultVerRes EndVerifierDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/ApproverDetails", ReplyAction="http://tempuri.org/ILeaveAppService/ApproverDetailsResponse")]
    System.IAsyncResult BeginApproverDetails(LeaveAppDefaultAprReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppDefaultAprRes EndApproverDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetNonWorkDays", ReplyAction="http://tempuri.org/ILeaveAppService/GetNonWorkDaysResponse")]
    System.IAsyncResult BeginGetNonWorkDays(LeaveAppWorkDaysReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppWorkDaysRes EndGetNonWorkDays(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/CheckRedundantLeaves", ReplyAction="http://tempuri.org/ILeaveAppService/CheckRedundantLeavesResponse")]
    System.IAsyncResult BeginCheckRedundantLeaves(LeaveRedundantReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveRedundantRes EndCheckRedundantLeaves(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/DefaultValue", ReplyAction="http://tempuri.org/ILeaveAppService/DefaultValueResponse")]
    System.IAsyncResult BeginDefaultValue(LeaveAppDefaultReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppDefaultRes EndDefaultValue(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetBakiCutiSakit", ReplyAction="http://tempuri.org/ILeaveAppService/GetBakiCutiSakitResponse")]
    System.IAsyncResult BeginGetBakiCutiSakit(LeaveBalanceReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveBalanceRes EndGetBakiCutiSakit(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetState", ReplyAction="http://tempuri.org/ILeaveAppService/GetStateResponse")]
    System.IAsyncResult BeginGetState(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveGlobalRes EndGetState(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetCity", ReplyAction="http://tempuri.org/ILeaveAppService/GetCityResponse")]
    System.IAsyncResult BeginGetCity(LeaveGlobalReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveGlobalRes EndGetCity(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/LeaveAppChecking", ReplyAction="http://tempuri.org/ILeaveAppService/LeaveAppCheckingResponse")]
    System.IAsyncResult BeginLeaveAppChecking(LeaveAppCheckingReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveAppCheckingRes EndLeaveAppChecking(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetLeaveStatus", ReplyAction="http://tempuri.org/ILeaveAppService/GetLeaveStatusResponse")]
    System.IAsyncResult BeginGetLeaveStatus(LeaveStatusReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveStatusRes EndGetLeaveStatus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetSuppDoc_List", ReplyAction="http://tempuri.org/ILeaveAppService/GetSuppDoc_ListResponse")]
    System.IAsyncResult BeginGetSuppDoc_List(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveSuppDocRes EndGetSuppDoc_List(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILeaveAppService/GetSuppDoc_ByDocID", ReplyAction="http://tempuri.org/ILeaveAppService/GetSuppDoc_ByDocIDResponse")]
    System.IAsyncResult BeginGetSuppDoc_ByDocID(LeaveSuppDocReq req, System.AsyncCallback callback, object asyncState);
    
    LeaveSuppDocRes EndGetSuppDoc_ByDocID(System.IAsyncResult result);
}
