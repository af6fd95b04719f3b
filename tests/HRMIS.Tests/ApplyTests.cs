/*
 * Drives the leave and movement forms end to end. Each test starts a Session, logs in and reaches
 * a form from PermohonanMenu through Open. It fills the form with the phone helpers, then reads
 * what reached the gateway through Held and Document. The helpers wait on visible effects rather
 * than fixed pauses: a changed day count, a filled city picker, a replaced list source or a filled
 * label. Each wait is asserted, so a stall fails the test where it happens. The later tests
 * dispose the gateway partway through and expect FailedCallTold after every action that calls it,
 * with the page still on top. The Phone collection keeps xUnit from running these tests in
 * parallel with the other classes that share the phone.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using HrmisGatewayModel.Dto;
using HRMIS;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

// Applying for cuti rehat, cuti sambilan, cuti sakit and pergerakan from PermohonanMenu, with the
// search pages for the officers. Dates lie in 2027 (seeded holiday 31/08/2027 is a Tuesday).
[Collection("Phone")]
public class ApplyTests
{
    // Logs in and opens the form from PermohonanMenu; waits until no loading shows (the leave forms: states,
    // defaults and cities loaded).
    static T Open<T>(Session s, string user, string password, string menuLabel) where T : Page
    {
        s.Login(user, password);
        // Each tap is followed by a wait for the page it opens, so the next tap is made only once
        // that page is on top.
        s.Phone.Tap("lblPermohonan");
        s.Phone.WaitPage<PermohonanMenu>();
        s.Phone.Tap(menuLabel);
        // The returned page is the live form, and the later helpers read its controls by name from
        // it.
        var form = s.Phone.WaitPage<T>();
        Assert.NotNull(form);
        return form;
    }

    static string Text(Session s, Page page, string name) => s.Phone.Invoke(() => page.FindByName<Label>(name).Text);

    // Sets a date and waits for the form's new day count (and its overlap check).
    static void SetDate(Session s, Page form, string name, string date)
    {
        // The count from before the change is kept so the wait can tell a fresh count from the old
        // one. If a new date leaves the count unchanged, the wait and its assertion fail, so each
        // call must move the count. Tests set dpDateTo before dpDateFrom, because setting
        // dpDateFrom alone past the default end raises the "Pastikan Tarikh Hingga" warning, as
        // the refusal tests show.
        string before = Text(s, form, "lblJumlahDiambil");
        s.Phone.Date(name, date);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("lblJumlahDiambil").Text != before && !s.Phone.Loading));
    }

    // The form's states, defaults and the default state's cities have come.
    static void Loaded(Session s, Page form) =>
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Picker>("pkrBandar").Items.Count > 0 && !s.Phone.Loading));

    static void PickState(Session s, Page form, int state)
    {
        // Waits for the first load before picking, so the state picker already holds its items
        // when index `state` is chosen.
        Loaded(s, form);
        s.Phone.Pick("pkrNegeri", state);
        // The same condition is awaited again with loading off, which covers the cities fetched
        // for the newly picked state.
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Picker>("pkrBandar").Items.Count > 0 && !s.Phone.Loading));
    }

    // Opens a search page with its button and picks row `row` of the list, after a search by personnel
    // no when one is given.
    static void Choose<TSearch>(Session s, string button, string personnelNo, int row) where TSearch : Page
    {
        s.Phone.Tap(button);
        var search = s.Phone.WaitPage<TSearch>();
        // A set ItemsSource with no loading means the unsearched list has arrived, before any
        // search is typed.
        Assert.True(s.Phone.WaitFor(() => search.FindByName<ListView>("lvDetails").ItemsSource != null && !s.Phone.Loading));
        if (personnelNo != null)
        {
            // The first source is kept by reference. The wait below passes only once the search
            // has replaced it, so Row never picks from the unfiltered list.
            var all = s.Phone.Invoke(() => search.FindByName<ListView>("lvDetails").ItemsSource);
            s.Phone.Type("txtCarian", personnelNo);
            s.Phone.Tap("btnCarian");
            Assert.True(s.Phone.WaitFor(() => search.FindByName<ListView>("lvDetails").ItemsSource != all && !s.Phone.Loading));
        }
        // The row index counts within the list on screen, so after a search 0 is the first match.
        s.Phone.Row("lvDetails", row, "Pilih");
        // The search page leaving the top is the sign that the choice has gone back to the form.
        Assert.True(s.Phone.WaitFor(() => !(s.Phone.Top is TSearch)));
    }

    static string Photo()
    {
        // 1300×900 is twice the 650 width the stored upload is expected to have, so the resize
        // shows in the codec Document returns. The fixed temp file name is overwritten on every
        // call.
        using var bitmap = new SKBitmap(1300, 900);
        bitmap.Erase(SKColors.Teal);
        using var data = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90);
        var path = Path.Combine(Path.GetTempPath(), "hrmis-test-mc.jpg");
        File.WriteAllBytes(path, data.ToArray());
        return path;
    }

    // The camera permission (first time: Allow), the camera, then the picture named in the form.
    static void TakePhoto(Session s, Page form)
    {
        // The permission dialog is awaited and answered on every call, and each test calls this at
        // most once.
        s.Phone.Tap("btnAttach");
        s.Phone.WaitDialog("take pictures");
        s.Phone.Press("Allow");
        Assert.NotNull(s.Phone.WaitDialog("the camera is open"));
        s.Phone.Photo(Photo());
        // A filled document label shows the picture reached the form, so the submit that follows
        // does not race it.
        Assert.True(s.Phone.WaitFor(() => !string.IsNullOrEmpty(form.FindByName<Label>("lblDokumenSokongan").Text)));
    }

    static void SubmitSucceeds(Session s)
    {
        s.Phone.Tap("btnSubmit");
        // The success text is matched as part of the message. After OK the form must close back to
        // PermohonanMenu, because later steps tap menu labels straight away.
        Assert.NotNull(s.Phone.WaitDialog("telah berjaya dihantar"));
        s.Phone.Ok();
        Assert.NotNull(s.Phone.WaitPage<PermohonanMenu>());
    }

    static void SubmitRefused(Session s, string message)
    {
        s.Phone.Tap("btnSubmit");
        // Unlike the success path, the message must match exactly. The ?. turns a missing dialog
        // into a failed comparison with null instead of an exception. The page is not checked
        // here, so each test asserts it itself.
        Assert.Equal(message, s.Phone.WaitDialog()?.Message);
        s.Phone.Ok();
    }

    // What the gateway holds: the person's one application of the type in 2027.
    static LeaveAppDetail Held(Session s, int coid, string type)
    {
        // Filters by person, leave type and a start from the beginning of 2027. Assert.Single
        // fails on zero or several matches, so each test may hold only one application of the
        // type.
        var req = new LeaveAppReq { coid = coid, data = new LeaveAppDetail { LvTypeCd = type, LvAppStDt = new DateTime(2027, 1, 1) } };
        return Assert.Single(((LeaveAppRes)s.Gateway.State.Invoke("ListLeaveApp", req)).detail);
    }

    static SKCodec Document(Session s, LeaveAppDetail app)
    {
        // Lists the supporting documents of the application by its number, requires exactly one,
        // then fetches that one by its attach id. The coid is fixed at 1001, so this serves only
        // that person's applications.
        var list = (LeaveSuppDocRes)s.Gateway.State.Invoke("GetSuppDoc_List",
            new LeaveSuppDocReq { coid = 1001, lvTypeCd = app.LvTypeCd, TrxListUniqueAppId = app.leaveAppNo });
        var doc = (LeaveSuppDocRes)s.Gateway.State.Invoke("GetSuppDoc_ByDocID",
            new LeaveSuppDocReq { coid = 1001, attachId = Assert.Single(list.detail).attachId.ToString() });
        // attachPhoto comes back as base64, and the decoded codec lets the test read format and
        // size without drawing the image. The caller disposes the codec.
        return SKCodec.Create(new MemoryStream(Convert.FromBase64String((string)doc.attachPhoto)));
    }

    [Fact]
    public async Task Cuti_rehat_counts_working_days_and_sends_the_officers_chosen_on_the_search_pages()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiRehat>(s, "aminah", "aminah123", "lblCutiRehat");
        // The span is Monday to Friday of the week with the seeded Tuesday holiday: five weekdays
        // less the holiday give 4 Hari.
        SetDate(s, form, "dpDateTo", "03/09/2027");
        SetDate(s, form, "dpDateFrom", "30/08/2027");
        Assert.Equal("4 Hari", Text(s, form, "lblJumlahDiambil"));
        // State index 4 reaches the gateway as state 05, and its first city as 0501.
        PickState(s, form, 4);
        s.Phone.Pick("pkrBandar", 0);
        // Row 3 of the unsearched replacement list is the officer sent as 1005. The supporter is
        // found by personnel number and the approver taken by row 1.
        Choose<pCarianPengganti>(s, "btnSemak", null, 3);
        Choose<pCarianPenyokong>(s, "btnSemak2", "750622", 0);
        Choose<pCarianPelulus>(s, "btnSemak3", null, 1);
        Assert.Equal("700118 ROSLAN BIN HASHIM", Text(s, form, "txtPenggantiname"));
        s.Phone.Type("txtTujuan", "Bercuti bersama keluarga");
        SubmitSucceeds(s);

        var app = Held(s, 1001, "L0101");
        Assert.Equal(4, app.LvAppDayTaken);
        // pkrGiliran is never touched, so the application goes out without the shift flag.
        Assert.False(app.LvShiftInd);
        // The chosen supporter is sent as verifier and the chosen approver as endorser.
        Assert.Equal(("1005", "1004", "1003"), (app.LvReplcmtOffID, app.LvVerifierCOID, app.LvEndorserCOID));
        Assert.Equal(("05", "0501"), (app.StateCd, app.CityCd));
    }

    [Fact]
    public async Task Cuti_sambilan_counts_calendar_days_and_sends_the_first_city_of_a_new_state()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSambilan>(s, "aminah", "aminah123", "lblCutiSambilan");
        // Counted in calendar days, the Friday-to-Sunday span gives all 3 days, where working days
        // would give only the Friday.
        SetDate(s, form, "dpDateTo", "05/09/2027");
        SetDate(s, form, "dpDateFrom", "03/09/2027");
        Assert.Equal("3 Hari", Text(s, form, "lblJumlahDiambil"));
        // Index 0 goes out as state 01 with its first city 0101, which shows the city list
        // followed the state change.
        PickState(s, form, 0);
        s.Phone.Pick("pkrBandar", 0);
        Choose<pCarianPengganti>(s, "btnSemak", "790315", 0);
        Choose<pCarianPenyokong>(s, "btnSemak2", null, 3);
        Choose<pCarianPelulus>(s, "btnSemak3", "750622", 0);
        s.Phone.Type("txtTujuan", "Urusan keluarga");
        SubmitSucceeds(s);

        var app = Held(s, 1001, "L0406");
        Assert.Equal(3, app.LvAppDayTaken);
        Assert.Equal(("1003", "1005", "1004"), (app.LvReplcmtOffID, app.LvVerifierCOID, app.LvEndorserCOID));
        Assert.Equal(("01", "0101"), (app.StateCd, app.CityCd));
    }

    [Fact]
    public async Task Cuti_sakit_luar_shows_its_balance_sends_the_resized_photo_and_the_next_form_asks_for_its_own()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSakit>(s, "aminah", "aminah123", "lblCutiSakit");
        // Type 0 reveals the patient-type picker. Patient type 1 then loads its entitlement, which
        // must read 10 Hari.
        s.Phone.Pick("pkrJenisPermohonan", 0);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Picker>("pkrJenisPesakit").IsVisible));
        s.Phone.Pick("pkrJenisPesakit", 1);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("lblJumlahKelayakan").Text == "10 Hari" && !s.Phone.Loading));
        SetDate(s, form, "dpDateTo", "14/09/2027");
        SetDate(s, form, "dpDateFrom", "13/09/2027");
        // The 1300-wide photo must be stored at 650 wide, which the codec below checks.
        TakePhoto(s, form);
        SubmitSucceeds(s);

        var app = Held(s, 1001, "L0201");
        Assert.Equal(2, app.LvAppDayTaken);
        Assert.Equal(("0", "1"), (app.LvPatAppType, app.LvPatientType));
        // No search page is used, so the replacement goes out empty, while the verifier and
        // endorser come without being chosen.
        Assert.Equal(("", "1003", "1004"), (app.LvReplcmtOffID, app.LvVerifierCOID, app.LvEndorserCOID));
        using var codec = Document(s, app);
        Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
        Assert.Equal(650, codec.Info.Width);

        // A second form of the same type, opened from the menu the submit returned to, starts
        // without the earlier photo. Setting From alone raises the date warning, and once To is
        // fixed the submit is refused for the missing document.
        s.Phone.Tap("lblCutiSakit");
        form = s.Phone.WaitPage<pAddCutiSakit>();
        s.Phone.Date("dpDateFrom", "20/09/2027");
        s.Phone.WaitDialog("Pastikan Tarikh Hingga");
        s.Phone.Ok();
        SetDate(s, form, "dpDateTo", "21/09/2027");
        SubmitRefused(s, "Pastikan Muat Naik Dokumen Sokongan.");
    }

    [Fact]
    public async Task Cuti_sakit_Kerajaan_after_Sakit_Luar_goes_out_as_Sakit_Dalam()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSakit>(s, "aminah", "aminah123", "lblCutiSakit");
        s.Phone.Pick("pkrJenisPermohonan", 0);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Picker>("pkrJenisPesakit").IsVisible));
        s.Phone.Pick("pkrJenisPesakit", 1);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("lblJumlahKelayakan").Text == "10 Hari" && !s.Phone.Loading));
        // Switching to type 1 after a patient type was picked hides that picker, and the values
        // sent below show the earlier patient type is not kept.
        s.Phone.Pick("pkrJenisPermohonan", 1);
        Assert.True(s.Phone.WaitFor(() => !form.FindByName<Picker>("pkrJenisPesakit").IsVisible));
        SetDate(s, form, "dpDateTo", "14/09/2027");
        SetDate(s, form, "dpDateFrom", "13/09/2027");
        TakePhoto(s, form);
        SubmitSucceeds(s);

        var app = Held(s, 1001, "L0201");
        Assert.Equal(("1", "0", false), (app.LvPatAppType, app.LvPatientType, app.LvMedOffInd));
    }

    [Fact]
    public async Task Pergerakan_sends_the_searched_replacement_and_the_photo()
    {
        await using var s = await Session.Start();
        var form = Open<pAddPergerakan>(s, "aminah", "aminah123", "lblPergerakan");
        // The default replacement 1002 showing marks the form's load as finished before dates and
        // times are set.
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("txtPengganticoid").Text == "1002"));
        s.Phone.Date("dpDateMoveFrom", "20/09/2027");
        s.Phone.Time("tmTimeMoveFrom", "09:30");
        s.Phone.Date("dpDateMoveTo", "21/09/2027");
        s.Phone.Time("tmTimeMoveTo", "16:45");
        // The search replaces the default 1002, and the replacement sent, 1005, proves it.
        Choose<pCarianPengganti>(s, "btnSemak", "700118", 0);
        s.Phone.Type("txtTujuan", "Mesyuarat di Putrajaya");
        TakePhoto(s, form);
        SubmitSucceeds(s);

        var app = Held(s, 1001, "PERGERAKAN");
        // The span from 09:30 one day to 16:45 the next is about 31 hours, yet it counts as 2
        // days, one per date.
        Assert.Equal(2, app.LvAppDayTaken);
        Assert.Equal(("1005", "1003", "1004"), (app.LvReplcmtOffID, app.LvVerifierCOID, app.LvEndorserCOID));
        Assert.Equal("1", app.countAttached);
        // the times chosen, and the return to work the next day at its default 08:00
        Assert.Equal((new DateTime(2027, 9, 20, 9, 30, 0), new DateTime(2027, 9, 21, 16, 45, 0), new DateTime(2027, 9, 22, 8, 0, 0)),
            (app.LvAppStDt, app.LvAppEndDt, app.LvAppRetDt));
    }

    [Fact]
    public async Task Pergerakan_after_a_cuti_sakit_with_a_photo_sends_no_document()
    {
        await using var s = await Session.Start();
        // A cuti sakit is first submitted with a photo. The pergerakan form opened afterwards must
        // not reuse it, as countAttached "0" shows.
        var form = Open<pAddCutiSakit>(s, "aminah", "aminah123", "lblCutiSakit");
        SetDate(s, form, "dpDateTo", "14/09/2027");
        SetDate(s, form, "dpDateFrom", "13/09/2027");
        TakePhoto(s, form);
        SubmitSucceeds(s);
        s.Phone.Tap("lblPergerakan");
        var move = s.Phone.WaitPage<pAddPergerakan>();
        Assert.True(s.Phone.WaitFor(() => move.FindByName<Label>("txtPengganticoid").Text == "1002"));
        s.Phone.Date("dpDateMoveFrom", "27/09/2027");
        s.Phone.Date("dpDateMoveTo", "27/09/2027");
        s.Phone.Type("txtTujuan", "Mesyuarat di Putrajaya");
        SubmitSucceeds(s);

        Assert.Equal("0", Held(s, 1001, "PERGERAKAN").countAttached);
    }

    [Fact]
    public async Task Cuti_rehat_refuses_reversed_dates_then_each_missing_officer()
    {
        await using var s = await Session.Start();
        // hafiz is new: no replacement, supporter or approver comes as a default.
        var form = Open<pAddCutiRehat>(s, "hafiz", "hafiz123", "lblCutiRehat");
        // Setting From alone lands after the default To, so the warning appears at once. The form
        // keeps the reversed dates and the submit refuses them.
        s.Phone.Date("dpDateFrom", "30/08/2027");
        s.Phone.WaitDialog("Pastikan Tarikh Hingga");
        s.Phone.Ok();
        SubmitRefused(s, "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.");
        SetDate(s, form, "dpDateTo", "03/09/2027");
        // Officers are checked in a fixed order (replacement, supporter, approver), and each
        // refusal appears only once the earlier choice is made.
        SubmitRefused(s, "Sila pilih Pengganti.");
        Choose<pCarianPengganti>(s, "btnSemak", null, 0);
        SubmitRefused(s, "Sila pilih Penyokong.");
        Choose<pCarianPenyokong>(s, "btnSemak2", null, 1);
        SubmitRefused(s, "Sila pilih Pelulus.");
        Assert.IsType<pAddCutiRehat>(s.Phone.Top);
    }

    [Fact]
    public async Task Cuti_sambilan_refuses_reversed_dates_then_each_missing_officer()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSambilan>(s, "hafiz", "hafiz123", "lblCutiSambilan");
        s.Phone.Date("dpDateFrom", "03/09/2027");
        s.Phone.WaitDialog("Pastikan Tarikh Hingga");
        s.Phone.Ok();
        SubmitRefused(s, "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.");
        SetDate(s, form, "dpDateTo", "05/09/2027");
        SubmitRefused(s, "Sila pilih Pengganti.");
        Choose<pCarianPengganti>(s, "btnSemak", null, 0);
        SubmitRefused(s, "Sila pilih Penyokong.");
        Choose<pCarianPenyokong>(s, "btnSemak2", null, 1);
        SubmitRefused(s, "Sila pilih Pelulus.");
        Assert.IsType<pAddCutiSambilan>(s.Phone.Top);
    }

    [Fact]
    public async Task Cuti_sakit_refuses_reversed_dates_and_a_missing_photo()
    {
        await using var s = await Session.Start();
        Open<pAddCutiSakit>(s, "aminah", "aminah123", "lblCutiSakit");
        // Date is used here instead of SetDate, so no new count is awaited. The refusal after To
        // is fixed comes from the missing photo alone.
        s.Phone.Date("dpDateFrom", "13/09/2027");
        s.Phone.WaitDialog("Pastikan Tarikh Hingga");
        s.Phone.Ok();
        SubmitRefused(s, "Pastikan Tarikh Hingga lebih besar dari Tarikh Dari.");
        s.Phone.Date("dpDateTo", "14/09/2027");
        SubmitRefused(s, "Pastikan Muat Naik Dokumen Sokongan.");
        Assert.IsType<pAddCutiSakit>(s.Phone.Top);
    }

    [Fact]
    public async Task Pergerakan_refuses_reversed_dates_a_missing_replacement_and_a_missing_reason()
    {
        await using var s = await Session.Start();
        var form = Open<pAddPergerakan>(s, "hafiz", "hafiz123", "lblPergerakan");
        // For a user with no default replacement, the name label settles to a single space.
        // Waiting for it keeps the later steps behind the form's load.
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("txtPenggantiname").Text == " "));
        // Only the dates are set, with the times left as they are, and the refusal names date and
        // time together.
        s.Phone.Date("dpDateMoveFrom", "21/09/2027");
        s.Phone.Date("dpDateMoveTo", "20/09/2027");
        SubmitRefused(s, "Pastikan Tarikh & Masa Hingga lebih besar dari Tarikh Dari.");
        s.Phone.Date("dpDateMoveTo", "21/09/2027");
        SubmitRefused(s, "Sila pilih Pengganti.");
        Choose<pCarianPengganti>(s, "btnSemak", null, 0);
        SubmitRefused(s, "Sila masukkan Tujuan.");
        Assert.IsType<pAddPergerakan>(s.Phone.Top);
    }

    [Fact]
    public async Task Cuti_rehat_on_shift_counts_calendar_days_and_back_to_Tidak_working_days_again()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiRehat>(s, "aminah", "aminah123", "lblCutiRehat");
        SetDate(s, form, "dpDateTo", "03/09/2027");
        SetDate(s, form, "dpDateFrom", "30/08/2027");
        Assert.Equal("4 Hari", Text(s, form, "lblJumlahDiambil"));

        // Shift index 1 resets the count to 1 Hari, so the same dates are set again. On shift
        // every calendar day counts, holiday included, giving 5 Hari.
        s.Phone.Pick("pkrGiliran", 1);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("lblJumlahDiambil").Text == "1 Hari"));
        SetDate(s, form, "dpDateTo", "03/09/2027");
        SetDate(s, form, "dpDateFrom", "30/08/2027");
        Assert.Equal("5 Hari", Text(s, form, "lblJumlahDiambil"));

        // Returning to index 0 must reset the count once more and then count working days again: 4
        // Hari.
        s.Phone.Pick("pkrGiliran", 0);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("lblJumlahDiambil").Text == "1 Hari", 5), "Tidak left the count as it was");
        SetDate(s, form, "dpDateTo", "03/09/2027");
        SetDate(s, form, "dpDateFrom", "30/08/2027");
        Assert.Equal("4 Hari", Text(s, form, "lblJumlahDiambil"));
    }

    [Fact]
    public async Task No_balance_left_refuses_the_form_and_clears_the_loading()
    {
        await using var s = await Session.Start();
        // The current year is used because the balance message names it.
        int year = DateTime.Today.Year;
        var used = new LeaveAppReq
        {
            coid = 1001, setLeaveAppType = SetLeaveAppType.LeaveApplication,
            data = new LeaveAppDetail
            {
                LvTypeCd = "L0406", LvAppStDt = new DateTime(year, 12, 27), LvAppEndDt = new DateTime(year, 12, 31),
                LvReplcmtOffID = "1002", LvVerifierCOID = "1003", LvEndorserCOID = "1004",
            },
        };
        // Five calendar days at the end of December, booked straight at the gateway, use up the
        // whole cuti sambilan balance, which the status tests show as 5/5 when untouched.
        Assert.Equal("1", s.Gateway.State.Invoke("SetLeaveApp", used).status);
        s.Login("aminah", "aminah123");
        s.Phone.Tap("lblPermohonan");
        s.Phone.WaitPage<PermohonanMenu>();
        s.Phone.Tap("lblCutiSambilan");
        // Opening the form checks the balance first. With none left, the dialog names the year and
        // OK returns to the menu.
        Assert.NotNull(s.Phone.WaitDialog("Baki Cuti Sambilan anda bagi tahun " + year + " telah habis."));
        s.Phone.Ok();
        Assert.NotNull(s.Phone.WaitPage<PermohonanMenu>());
    }

    // From here on the gateway is gone: each call fails, is told, and leaves the page as it was.

    [Fact]
    public async Task Failed_eligibility_calls_are_told_and_the_menu_stays()
    {
        await using var s = await Session.Start();
        s.Login("aminah", "aminah123");
        s.Phone.Tap("lblPermohonan");
        s.Phone.WaitPage<PermohonanMenu>();
        // The gateway is disposed only after the menu has loaded, so the eligibility call behind
        // each menu label is what fails.
        await s.Gateway.DisposeAsync();
        foreach (var label in new[] { "lblCutiRehat", "lblCutiSakit", "lblCutiSambilan" })
        {
            s.Phone.Tap(label);
            s.FailedCallTold();
            Assert.IsType<PermohonanMenu>(s.Phone.Top);
        }
    }

    [Fact]
    public async Task Failed_calls_of_the_cuti_rehat_form_and_its_search_pages_are_told()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiRehat>(s, "aminah", "aminah123", "lblCutiRehat");
        // The full first load happens while the gateway is up, so only the calls made by later
        // actions can fail.
        Loaded(s, form);
        await s.Gateway.DisposeAsync();
        s.Phone.Date("dpDateTo", "03/09/2027");
        s.FailedCallTold();
        s.Phone.Pick("pkrNegeri", 0);
        s.FailedCallTold();
        // Each search page loads its list on opening. After that load fails, btnCancel must bring
        // the form back.
        foreach (var button in new[] { "btnSemak", "btnSemak2", "btnSemak3" })
        {
            s.Phone.Tap(button);
            s.FailedCallTold();
            s.Phone.Tap("btnCancel");
            Assert.NotNull(s.Phone.WaitPage<pAddCutiRehat>());
        }
        s.Phone.Tap("btnSubmit");
        s.FailedCallTold();
        Assert.IsType<pAddCutiRehat>(s.Phone.Top);
    }

    [Fact]
    public async Task Failed_calls_of_the_cuti_sambilan_form_are_told()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSambilan>(s, "aminah", "aminah123", "lblCutiSambilan");
        Loaded(s, form);
        await s.Gateway.DisposeAsync();
        s.Phone.Date("dpDateTo", "05/09/2027");
        s.FailedCallTold();
        s.Phone.Pick("pkrNegeri", 0);
        s.FailedCallTold();
        s.Phone.Tap("btnSubmit");
        s.FailedCallTold();
        Assert.IsType<pAddCutiSambilan>(s.Phone.Top);
    }

    [Fact]
    public async Task Failed_calls_of_the_cuti_sakit_form_are_told()
    {
        await using var s = await Session.Start();
        var form = Open<pAddCutiSakit>(s, "aminah", "aminah123", "lblCutiSakit");
        Loaded(s, form);
        // The photo is taken while the gateway is up, so the submit is not stopped by the
        // missing-document refusal and gets as far as the failing call.
        TakePhoto(s, form);
        await s.Gateway.DisposeAsync();
        s.Phone.Date("dpDateTo", "14/09/2027");
        s.FailedCallTold();
        s.Phone.Pick("pkrJenisPermohonan", 0);
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Picker>("pkrJenisPesakit").IsVisible));
        // Patient type 1 triggers the entitlement load, which fails here.
        s.Phone.Pick("pkrJenisPesakit", 1);
        s.FailedCallTold();
        s.Phone.Pick("pkrNegeri", 0);
        s.FailedCallTold();
        s.Phone.Tap("btnSubmit");
        s.FailedCallTold();
        Assert.IsType<pAddCutiSakit>(s.Phone.Top);
    }

    [Fact]
    public async Task Failed_calls_of_the_pergerakan_form_are_told()
    {
        await using var s = await Session.Start();
        var form = Open<pAddPergerakan>(s, "aminah", "aminah123", "lblPergerakan");
        Assert.True(s.Phone.WaitFor(() => form.FindByName<Label>("txtPengganticoid").Text == "1002"));
        await s.Gateway.DisposeAsync();
        // A reason is typed so the submit gets past the missing-reason refusal, and the loaded
        // default replacement covers the other check.
        s.Phone.Type("txtTujuan", "Mesyuarat di Putrajaya");
        s.Phone.Tap("btnSubmit");
        s.FailedCallTold();
        // Going back and opening the form again makes its load fail, with the form still the top
        // page.
        s.Phone.Tap("BackPermohonanMenu");
        s.Phone.WaitPage<PermohonanMenu>();
        s.Phone.Tap("lblPergerakan");
        s.FailedCallTold();
        Assert.IsType<pAddPergerakan>(s.Phone.Top);
    }
}
