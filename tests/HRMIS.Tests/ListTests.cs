/*
 * Arranges applications straight at the gateway through State.Invoke, then logs in as each officer
 * and drives the lists through the app. Results are checked three ways: the screen dump text, the
 * gateway's waiting lists read through Waiting, and the static badge counters on App. Apply,
 * Supported and the inline ReplacementOfficerUpdate calls move an application along its chain or
 * back to its start without the app. Act, Says and Rows keep each UI step waiting on a dialog or a
 * row count. The later tests dispose the gateway once a list has loaded and expect every action
 * that calls it to be told as failed while the page and badge stay.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using HrmisGatewayModel.Dto;
using HRMIS;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

// The status list, change of replacement, the replacement / support / approval lists, attachments.
// Applications are arranged at the gateway (aminah 1001 applies; farid 1002 replaces, salmah 1003 supports,
// zainal 1004 approves), then the lists are driven through the app.
[Collection("Phone")]
public class ListTests
{
    /// <summary>
    /// The current year is used because the status list shows only this year's applications and
    /// balances are kept per year.
    /// </summary>
    static readonly int Year = DateTime.Today.Year;

    // Cuti sambilan (counted in calendar days) of aminah from the given day of December.
    static string Apply(Session s, int day, int days, string replacement = "1002", byte[] jpeg = null)
    {
        // The application runs from `day` for `days` calendar days, so day 28 with 2 days covers
        // the 28th and 29th. day + days - 1 must stay within December, or the DateTime constructor
        // throws.
        var res = (LeaveAppRes)s.Gateway.State.Invoke("SetLeaveApp", new LeaveAppReq
        {
            coid = 1001, setLeaveAppType = SetLeaveAppType.LeaveApplication,
            data = new LeaveAppDetail
            {
                LvTypeCd = "L0406", LvAppStDt = new DateTime(Year, 12, day), LvAppEndDt = new DateTime(Year, 12, day + days - 1),
                LvAppReasonDesc = "Urusan keluarga", LvReplcmtOffID = replacement, LvVerifierCOID = "1003", LvEndorserCOID = "1004",
                docs = jpeg == null ? null : new[] { new LeaveAppDocDetail("20261201090000", "jpg", "20261201090000", Convert.ToHexString(jpeg).ToLowerInvariant()) },
            },
        });
        // The returned application number is what the list rows and messages are later matched
        // against.
        Assert.Equal("1", res.status);
        return res.detail[0].leaveAppNo;
    }

    // The supporter's step done at the gateway, so the application waits for the approver.
    static void Supported(Session s, string no) => Assert.Equal("1", s.Gateway.State.Invoke("VerifiedLeaveAction", new LeaveWorkflowReq
    {
        coid = 1003, data = new LeaveWorkflowDetail { LvAppStatus = "02", TrxListUniqueAppId = no, LvTypeCd = "L0406" },
    }).status);

    /// <summary>
    /// Reads the waiting list that op names for the officer coid, so a test can check where an
    /// application went after an action.
    /// </summary>
    static LeaveWorkflowDetail[] Waiting(Session s, string op, int coid) =>
        ((LeaveWorkflowRes)s.Gateway.State.Invoke(op, new LeaveWorkflowReq { coid = coid })).detail;

    /// <summary>
    /// The dump is also the failure message, so a wrong row count shows the whole screen.
    /// </summary>
    static void Rows(Session s, int n) =>
        Assert.True(s.Phone.WaitFor(() => s.Phone.Dump().Contains("lvDetails ListView " + n + " rows")), s.Phone.Dump());

    // The message on screen, answered with its one button.
    static void Says(Session s, string text)
    {
        // A missing dialog becomes the text "(no dialog)", so the failure shows that rather than a
        // null error.
        Assert.Contains(text, s.Phone.WaitDialog()?.Message ?? "(no dialog)");
        s.Phone.Ok();
    }

    static void Relogin(Session s, string user)
    {
        s.Phone.Tap("btnLogout");
        s.Phone.WaitDialog("log keluar");
        s.Phone.Press("Ya");
        // Every account's password is its user name followed by 123.
        s.Login(user, user + "123");
    }

    // MainMenu → Semakan Permohonan (it first lists cuti rehat, of which aminah has none) → Cuti Sambilan.
    static void StatusList(Session s)
    {
        // The page first lists cuti rehat, of which the applicant has none, and that message must
        // be answered before the type can be changed.
        s.Phone.Tap("lblSemakan");
        Says(s, "Tiada rekod.");
        // Index 2 of the type picker selects cuti sambilan, the only type Apply creates.
        s.Phone.Pick("pkJenisPermohonan", 2);
        Rows(s, 1);
    }

    // The one switched-on row of the list on screen sent with the button; the message closes the page.
    static void Act(Session s, string button, string message)
    {
        // Switches on row 0 only, so the button acts on exactly one application, and the closing
        // message must return to MainMenu.
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Tap(button);
        Says(s, message);
        Assert.NotNull(s.Phone.WaitPage<MainMenu>());
    }

    [Fact]
    public async Task Status_list_shows_this_years_applications_of_the_picked_type()
    {
        await using var s = await Session.Start();
        // A second application in January of the next year is added below, and the single row
        // checked proves it is left out.
        var no = Apply(s, 28, 2);
        Assert.Equal("1", s.Gateway.State.Invoke("SetLeaveApp", new LeaveAppReq
        {
            coid = 1001, setLeaveAppType = SetLeaveAppType.LeaveApplication,
            data = new LeaveAppDetail { LvTypeCd = "L0406", LvAppStDt = new DateTime(Year + 1, 1, 5), LvAppEndDt = new DateTime(Year + 1, 1, 5) },
        }).status);
        s.Login("aminah", "aminah123");
        StatusList(s);
        Assert.Contains("row 0: No. Permohonan: " + no + " | Tarikh Mohon: " + DateTime.Today.ToString("dd/MM/yyyy")
            + " | Dari: 28/12/" + Year + " | Hingga: 29/12/" + Year + " | Status: Menunggu Pengganti", s.Phone.Dump());
    }

    [Fact]
    public async Task Change_of_replacement_puts_the_application_in_the_new_officers_list()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2);
        s.Login("aminah", "aminah123");
        StatusList(s);
        s.Phone.Row("lvDetails", 0, "Tukar Pengganti");
        s.Phone.WaitPage<pAddTukaranPengganti>();
        // Submitting before a new replacement is chosen is refused, and the page stays open for
        // the search.
        s.Phone.Tap("btnSubmit");
        Says(s, "Sila pilih Pengganti baru.");

        s.Phone.Tap("btnSemak");
        s.Phone.WaitPage<pCarianTukarPengganti>();
        s.Phone.Type("txtCarian", "700118");
        s.Phone.Tap("btnCarian");
        Rows(s, 1);
        s.Phone.Row("lvDetails", 0, "Pilih");
        s.Phone.WaitPage<pAddTukaranPengganti>();
        Assert.Contains("txtPenggantiname Label \"700118 ROSLAN BIN HASHIM\"", s.Phone.Dump());
        s.Phone.Tap("btnSubmit");
        Says(s, "telah ditukar kepada ROSLAN BIN HASHIM");
        s.Phone.WaitPage<pSenaraiCuti>();

        s.Phone.Tap("BackMainMenu");
        s.Phone.WaitPage<MainMenu>();
        Relogin(s, "roslan");
        // The new officer's badge shows the application at login, while the old replacement, 1002,
        // no longer has it waiting.
        Assert.Contains("Pengganti_BadgeLabel Label \"1\"", s.Phone.Dump());
        s.Phone.Tap("lblPengganti");
        Rows(s, 1);
        Assert.Contains("row 0: No. Permohonan: " + no, s.Phone.Dump());
        Assert.Empty(Waiting(s, "ReplacementOfficerList", 1002));
    }

    [Fact]
    public async Task Replacement_agrees_and_the_application_goes_to_the_supporter()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2);
        s.Login("farid", "farid123");
        s.Phone.Tap("lblPengganti");
        Rows(s, 1);
        Assert.Contains("row 0: No. Permohonan: " + no + " | Pemohon: AMINAH BINTI YUSOF | No. Personel: 880412 | Cuti Sambilan", s.Phone.Dump());
        Act(s, "btnAgree", "Anda telah bersetuju menjadi pengganti bagi permohonan " + no + ".");
        // After agreeing, the badge counter drops to 0 and its label is hidden, though the label
        // keeps its old text.
        Assert.Equal(0, App.App_Pengganti_Badge);
        Assert.Contains("Pengganti_BadgeLabel Label \"1\" hidden", s.Phone.Dump());
        // The application moves on to the supporter's list, coid 1003.
        Assert.Equal(no, Assert.Single(Waiting(s, "VerifiedLeaveList", 1003)).TrxListUniqueAppId);
    }

    [Fact]
    public async Task Supporter_supports_and_the_application_goes_to_the_approver()
    {
        await using var s = await Session.Start();
        // With the replacement given as an empty value, the supporter's badge already shows the
        // application right after login.
        var no = Apply(s, 28, 2, replacement: "");
        s.Login("salmah", "salmah123");
        Assert.Contains("Penyokong_BadgeLabel Label \"1\"", s.Phone.Dump());
        s.Phone.Tap("lblSokong");
        Rows(s, 1);
        Act(s, "btnAgree", "Permohonan " + no + " telah disokong.");
        Assert.Equal(0, App.App_Penyokong_Badge);
        Assert.Equal(no, Assert.Single(Waiting(s, "ApprovedLeaveList", 1004)).TrxListUniqueAppId);
    }

    [Fact]
    public async Task Approver_approves_and_the_applicant_sees_it_approved()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2, replacement: "");
        Supported(s, no);
        s.Login("zainal", "zainal123");
        s.Phone.Tap("lblLulus");
        Rows(s, 1);
        Act(s, "btnAgree", "Permohonan " + no + " telah diluluskan.");
        Assert.Equal(0, App.App_Pelulus_Badge);

        Relogin(s, "aminah");
        // Approval takes the 2 days from the 5, shown as 3/5.
        Assert.Contains("nocutisambilan Label \"3/5\"", s.Phone.Dump());
        StatusList(s);
        Assert.Contains("Status: Lulus", s.Phone.Dump());
    }

    [Fact]
    public async Task Rejection_shows_Ditolak_and_returns_the_days_to_the_balance()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2, replacement: "");
        Supported(s, no);
        // The days are already taken from the balance, 5 down to 3, while the application waits
        // for approval.
        Assert.Equal(3, ((LeaveBalanceRes)s.Gateway.State.Invoke("GetLeaveBalance", new LeaveBalanceReq { coid = 1001, year = Year })).cutiSambilanBalance);
        s.Login("zainal", "zainal123");
        s.Phone.Tap("lblLulus");
        Rows(s, 1);
        Act(s, "btnDisagree", "Permohonan " + no + " telah ditolak.");

        Relogin(s, "aminah");
        // Rejection gives the 2 days back, so the balance reads 5/5 again.
        Assert.Contains("nocutisambilan Label \"5/5\"", s.Phone.Dump());
        StatusList(s);
        Assert.Contains("Status: Ditolak", s.Phone.Dump());
    }

    [Fact]
    public async Task Attachment_opens_with_its_picture_and_name()
    {
        await using var s = await Session.Start();
        using var bitmap = new SKBitmap(650, 450);
        bitmap.Erase(SKColors.Teal);
        var jpeg = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
        Apply(s, 28, 2, jpeg: jpeg);
        s.Login("aminah", "aminah123");
        StatusList(s);
        s.Phone.Row("lvDetails", 0, "Lampiran");
        s.Phone.WaitPage<pSenaraiLampiran>();
        Rows(s, 1);
        s.Phone.Row("lvDetails", 0, "Buka");
        var page = s.Phone.WaitPage<pPaparLampiran>();
        Assert.Contains("attchmentName Label \"20261201090000\"", s.Phone.Dump());
        var source = (StreamImageSource)s.Phone.Invoke(() => page.FindByName<Image>("imgAttachment").Source);
        var shown = new MemoryStream();
        (await source.Stream(CancellationToken.None)).CopyTo(shown);
        // The bytes shown must equal the uploaded JPEG exactly, so the picture is shown as it was
        // stored, with no re-encoding.
        Assert.Equal(jpeg, shown.ToArray());
    }

    [Fact]
    public async Task Setuju_with_none_or_two_chosen_sends_nothing()
    {
        await using var s = await Session.Start();
        Apply(s, 21, 1);
        Apply(s, 28, 1);
        s.Login("farid", "farid123");
        s.Phone.Tap("lblPengganti");
        // Two applications are waiting for the same replacement, one starting on the 21st and one
        // on the 28th.
        Rows(s, 2);
        s.Phone.Tap("btnAgree");
        Says(s, "Sila pilih sekurang-kurangnya satu permohonan.");
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Row("lvDetails", 1, "switch");
        s.Phone.Tap("btnAgree");
        Says(s, "Penggantian hanya dibenarkan pada satu permohonan sahaja.");
        Assert.IsType<pSenaraiPenggantian>(s.Phone.Top);
        // Neither refused press reached the gateway: the badge and the gateway's list still hold
        // both.
        Assert.Equal(2, App.App_Pengganti_Badge);
        Assert.Equal(2, Waiting(s, "ReplacementOfficerList", 1002).Length);
    }

    [Fact]
    public async Task Acting_on_an_application_no_longer_waiting_shows_the_refusal_and_keeps_the_page()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2, replacement: "");
        Supported(s, no);
        s.Login("zainal", "zainal123");
        s.Phone.Tap("lblLulus");
        Rows(s, 1);
        // meanwhile aminah names a replacement, which puts the application back at the start of the chain
        Assert.Equal("1", s.Gateway.State.Invoke("ReplacementOfficerUpdate", new LeaveWorkflowReq
        {
            coid = 1001, data = new LeaveWorkflowDetail { LvTypeCd = "L0406", TrxListTargetCOID = 1002, TrxListUniqueAppId = no },
        }).status);
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Tap("btnAgree");
        // The approver's list still shows the row, but the gateway no longer has it waiting for
        // that officer, so the action is refused while the badge and the page stay.
        Says(s, "Permohonan ini tiada dalam senarai tindakan anda.");
        Assert.IsType<pSenaraiKelulusan>(s.Phone.Top);
        Assert.Equal(1, App.App_Pelulus_Badge);
        Assert.Single(Waiting(s, "ReplacementOfficerList", 1002));
    }

    [Fact]
    public async Task Back_from_the_attachments_the_replacement_list_acts_on_the_one_row_switched_on()
    {
        await using var s = await Session.Start();
        var no = Apply(s, 28, 2);
        s.Login("farid", "farid123");
        s.Phone.Tap("lblPengganti");
        var page = s.Phone.WaitPage<pSenaraiPenggantian>();
        Rows(s, 1);
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Row("lvDetails", 0, "Lampiran");
        // This application has no attachments, so the attachment list answers with the no-record
        // message.
        Says(s, "Tiada rekod.");
        var shown = s.Phone.Invoke(() => page.FindByName<ListView>("lvDetails").ItemsSource);
        s.Phone.Tap("btnCancel");
        // the list loads again when the page reappears, its switches off
        Assert.True(s.Phone.WaitFor(() => page.FindByName<ListView>("lvDetails").ItemsSource != shown && !s.Phone.Loading));
        // Act switches row 0 on itself, and it relies on the reload having cleared the earlier
        // switch, so that a single row is on when Agree is tapped.
        Act(s, "btnAgree", "Anda telah bersetuju menjadi pengganti bagi permohonan " + no + ".");
    }

    [Fact]
    public async Task A_refused_attachment_is_told_and_clears_the_loading()
    {
        await using var s = await Session.Start();
        using var bitmap = new SKBitmap(650, 450);
        var no = Apply(s, 28, 2, jpeg: bitmap.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray());
        s.Login("farid", "farid123");
        s.Phone.Tap("lblPengganti");
        Rows(s, 1);
        s.Phone.Row("lvDetails", 0, "Lampiran");
        s.Phone.WaitPage<pSenaraiLampiran>();
        Rows(s, 1);
        // meanwhile aminah names another replacement: farid may no longer see the document
        Assert.Equal("1", s.Gateway.State.Invoke("ReplacementOfficerUpdate", new LeaveWorkflowReq
        {
            coid = 1001, data = new LeaveWorkflowDetail { LvTypeCd = "L0406", TrxListTargetCOID = 1005, TrxListUniqueAppId = no },
        }).status);
        s.Phone.Row("lvDetails", 0, "Buka");
        // After the replacement changes, the former replacement's request for the document is
        // refused, and the loading indicator must still clear.
        Says(s, "Anda tidak dibenarkan melihat dokumen ini.");
        Assert.True(s.Phone.WaitFor(() => !s.Phone.Loading));
        Assert.IsType<pSenaraiLampiran>(s.Phone.Top);
    }

    // From here on the gateway is gone: each call fails, is told, and leaves the page as it was.

    [Fact]
    public async Task Failed_calls_of_the_status_list_and_the_three_waiting_lists_are_told()
    {
        await using var s = await Session.Start();
        s.Login("aminah", "aminah123");
        // The gateway goes only after login, so the load of each list page is what fails, and
        // BackMainMenu must still work afterwards.
        await s.Gateway.DisposeAsync();
        foreach (var label in new[] { "lblSemakan", "lblPengganti", "lblSokong", "lblLulus" })
        {
            s.Phone.Tap(label);
            s.FailedCallTold();
            s.Phone.Tap("BackMainMenu");
            s.Phone.WaitPage<MainMenu>();
        }
    }

    [Fact]
    public async Task Failed_replacement_action_and_attachment_list_are_told_and_the_badge_stays()
    {
        await using var s = await Session.Start();
        Apply(s, 28, 2);
        s.Login("farid", "farid123");
        s.Phone.Tap("lblPengganti");
        Rows(s, 1);
        await s.Gateway.DisposeAsync();
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Tap("btnAgree");
        s.FailedCallTold();
        Assert.IsType<pSenaraiPenggantian>(s.Phone.Top);
        // The badge stays at 1 because the failed action did not count as done.
        Assert.Equal(1, App.App_Pengganti_Badge);
        s.Phone.Row("lvDetails", 0, "Lampiran");
        s.FailedCallTold();
        s.Phone.Tap("btnCancel");
        s.FailedCallTold(); // the replacement list loads again as it reappears
    }

    // The list of a role loads, then the gateway goes: the action chosen is told as failed, the page stays.
    static async Task ActionFails<TList>(Session s, string user, string label, Func<int> badge) where TList : Page
    {
        // The list must load with the gateway up. Only the action that follows fails, and badge is
        // read afterwards to check it still counts the one application.
        s.Login(user, user + "123");
        s.Phone.Tap(label);
        Rows(s, 1);
        await s.Gateway.DisposeAsync();
        s.Phone.Row("lvDetails", 0, "switch");
        s.Phone.Tap("btnAgree");
        s.FailedCallTold();
        Assert.IsType<TList>(s.Phone.Top);
        Assert.Equal(1, badge());
    }

    [Fact]
    public async Task Failed_support_action_is_told_and_the_badge_stays()
    {
        await using var s = await Session.Start();
        Apply(s, 28, 2, replacement: "");
        await ActionFails<pSenaraiSokongan>(s, "salmah", "lblSokong", () => App.App_Penyokong_Badge);
    }

    [Fact]
    public async Task Failed_approval_action_is_told_and_the_badge_stays()
    {
        await using var s = await Session.Start();
        // The support step is done at the gateway first, so the application waits in the
        // approver's list.
        Supported(s, Apply(s, 28, 2, replacement: ""));
        await ActionFails<pSenaraiKelulusan>(s, "zainal", "lblLulus", () => App.App_Pelulus_Badge);
    }

    [Fact]
    public async Task Failed_change_of_replacement_and_its_search_are_told()
    {
        await using var s = await Session.Start();
        Apply(s, 28, 2);
        s.Login("aminah", "aminah123");
        StatusList(s);
        s.Phone.Row("lvDetails", 0, "Tukar Pengganti");
        s.Phone.WaitPage<pAddTukaranPengganti>();
        s.Phone.Tap("btnSemak");
        s.Phone.WaitPage<pCarianTukarPengganti>();
        // The unsearched list shows 5 officers, and row 0 is taken without a search before the
        // gateway goes.
        Rows(s, 5);
        s.Phone.Row("lvDetails", 0, "Pilih");
        s.Phone.WaitPage<pAddTukaranPengganti>();
        await s.Gateway.DisposeAsync();
        s.Phone.Tap("btnSubmit");
        s.FailedCallTold();
        Assert.IsType<pAddTukaranPengganti>(s.Phone.Top);
        // Opening the search again fails on the search list's load.
        s.Phone.Tap("btnSemak");
        s.FailedCallTold();
    }
}
