using System;
using System.Diagnostics;
using System.Threading.Tasks;
using HRMIS.Models;
using HrmisGatewayModel.Dto;

namespace HRMIS.Services
{
    public partial class ServiceMgrs
    {
        /// <summary>
        /// Checks whether a leave application is allowed at param.Datetime for the current user.
        /// The result's Data is default (null) on any failure, so callers must check success first.
        /// </summary>
        public async Task<LeaveAppCheckingResResult> LeaveAppCheckingAsync(LeaveAppCheckingReqParam param)
        {
            try
            {
                // A new wrapper is created and disposed per call; no client is shared between
                // requests.
                using (var wrapper = new ServiceClientWrapper())
                {
                    // COID and PERSONNEL_NO come from the signed-in user, so App.Service.User must
                    // be set before this call; otherwise it throws and reports a connection
                    // problem.
                    var req = new LeaveAppCheckingReq()
                    {
                        header = await App.Service.FullCreateMessageHeaderReqAsync(),
                        datetime = param.Datetime,
                        coid =  App.Service.User.COID.ToString(),
                        empid =  App.Service.User.PERSONNEL_NO,
                    };

                    var sendResult = await wrapper.LeaveAppCheckingAsync(req);

                    // Success needs both a successful transport result and a netCode of exactly
                    // "1"; any other code, including null, is treated as a failure. If Data or its
                    // message is null, the dereference throws and lands in the catch below.
                    if (sendResult.IsSuccess && sendResult.Data.message.netCode == "1")
                    {
                        return ServiceResult<LeaveAppCheckingRes>.Success(sendResult.Data);
                    }
                    else
                    {
                        // The failure carries the wrapper's ErrorMessage, not the gateway's
                        // netMessage, so a business rejection with a non-"1" code surfaces
                        // whatever text the wrapper set.
                        return ServiceResult<LeaveAppCheckingRes>.Failed(default(LeaveAppCheckingRes), true, sendResult.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());

                // Every exception, including ones raised while building the header or reading the
                // user, is reported as the same connection-retry message. The real cause only
                // reaches the debug output.
                return ServiceResult<LeaveAppCheckingRes>.Failed(default(LeaveAppCheckingRes), true, App.Service.Res.ConnectionDataToServerProblemRetryMsgStr);
            }
        }
        /// <summary>
        /// Loads leave reference data; the request carries only the message header, no user fields.
        /// </summary>
        public async Task<LeaveGlobalResResult> LeaveGlobalAsync()
        {
            try
            {
                using (var wrapper = new ServiceClientWrapper())
                {
                    var req = new LeaveGlobalReq()
                    {
                        header = await App.Service.FullCreateMessageHeaderReqAsync(),
                    };

                    var sendResult = await wrapper.LeaveGlobalAsync(req);

                    if (sendResult.IsSuccess && sendResult.Data.message.netCode == "1")
                    {
                        return ServiceResult<LeaveGlobalRes>.Success(sendResult.Data);
                    }
                    else
                    {
                        return ServiceResult<LeaveGlobalRes>.Failed(default(LeaveGlobalRes), true, sendResult.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());

                return ServiceResult<LeaveGlobalRes>.Failed(default(LeaveGlobalRes), true, App.Service.Res.ConnectionDataToServerProblemRetryMsgStr);
            }
        }
        public async Task<LeaveStatusResResult> LeaveStatusAsync()
        {
            try
            {
                using (var wrapper = new ServiceClientWrapper())
                {
                    var req = new LeaveStatusReq()
                    {
                        header = await App.Service.FullCreateMessageHeaderReqAsync(),
                    };

                    var sendResult = await wrapper.LeaveStatusAsync(req);

                    if (sendResult.IsSuccess && sendResult.Data.message.netCode == "1")
                    {
                        return ServiceResult<LeaveStatusRes>.Success(sendResult.Data);
                    }
                    else
                    {
                        return ServiceResult<LeaveStatusRes>.Failed(default(LeaveStatusRes), true, sendResult.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());

                return ServiceResult<LeaveStatusRes>.Failed(default(LeaveStatusRes), true, App.Service.Res.ConnectionDataToServerProblemRetryMsgStr);
            }
        }
        /// <summary>
        /// Sends the same user-and-date request shape as LeaveAppCheckingAsync, but to the
        /// supporting-documents operation.
        /// </summary>
        public async Task<LeaveSuppDocResResult> LeaveSuppDocAsync(LeaveSuppDocReqParam param)
        {
            try
            {
                using (var wrapper = new ServiceClientWrapper())
                {
                    var req = new LeaveSuppDocReq()
                    {
                        header = await App.Service.FullCreateMessageHeaderReqAsync(),
                        datetime = param.Datetime,
                        coid = App.Service.User.COID.ToString(),
                        empid = App.Service.User.PERSONNEL_NO,
                    };

                    var sendResult = await wrapper.LeaveSuppDocAsync(req);

                    if (sendResult.IsSuccess && sendResult.Data.message.netCode == "1")
                    {
                        return ServiceResult<LeaveSuppDocRes>.Success(sendResult.Data);
                    }
                    else
                    {
                        return ServiceResult<LeaveSuppDocRes>.Failed(default(LeaveSuppDocRes), true, sendResult.ErrorMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());

                return ServiceResult<LeaveSuppDocRes>.Failed(default(LeaveSuppDocRes), true, App.Service.Res.ConnectionDataToServerProblemRetryMsgStr);
            }
        }
    }
}
