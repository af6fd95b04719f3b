using System;
using System.Threading.Tasks;
using HrmisGatewayModel.Dto;
using HRMIS;
using Xamarin.Forms;
using Xunit;

// Log in, the main menu, the profile, log out, "Perkhidmatan".
[Collection("Phone")]
public class AccountTests
{
    [Fact]
    public async Task Login_opens_MainMenu_with_the_persons_figures()
    {
        // Each test opens its own session. The "Phone" collection stops xUnit from running these
        // tests in parallel, which matters because they read the shared static App.App_COID.
        await using var s = await Session.Start();
        s.Login("aminah", "aminah123");
        var screen = s.Phone.Dump();
        // The screen text has a leading space, so the expected string includes it.
        Assert.Contains("mm_name Label \" AMINAH BINTI YUSOF\"", screen);
        Assert.Contains("mm_nopersonnel Label \" 880412 [N19]\"", screen);
        // The heading carries the current year, so the expected text is built from the clock
        // instead of being fixed.
        Assert.Contains("lblbakicuti Label \"BAKI CUTI " + DateTime.Now.Year + "\"", screen);
        Assert.Contains("nocutirehat Label \"25/25\"", screen);
        Assert.Contains("nocutisakit Label \"15/15\"", screen);
        Assert.Contains("nocutisambilan Label \"5/5\"", screen);
        // With nothing waiting, the badge is empty and hidden.
        Assert.Contains("Pengganti_BadgeLabel Label \"\" hidden", screen);
        Assert.Equal(1001, App.App_COID);
    }

    [Fact]
    public async Task Waiting_items_show_as_red_badges()
    {
        await using var s = await Session.Start();
        var year = DateTime.Today.Year;
        // The application is written straight to the gateway and names "1002" as replacement. The
        // user logging in as farid is then expected to see one item under Pengganti.
        var apply = new LeaveAppReq
        {
            coid = 1001, setLeaveAppType = SetLeaveAppType.LeaveApplication,
            data = new LeaveAppDetail
            {
                LvTypeCd = "L0406", LvAppStDt = new DateTime(year, 12, 28), LvAppEndDt = new DateTime(year, 12, 28),
                LvReplcmtOffID = "1002", LvVerifierCOID = "1003", LvEndorserCOID = "1004",
            },
        };
        // The gateway must accept the application first, or the badge checks below would fail for
        // another reason.
        Assert.Equal("1", s.Gateway.State.Invoke("SetLeaveApp", apply).status);
        var menu = s.Login("farid", "farid123");
        Assert.Equal("1", s.Phone.Invoke(() => menu.FindByName<Label>("Pengganti_BadgeLabel").Text));
        Assert.Equal(Color.Red, s.Phone.Invoke(() => menu.FindByName<BoxView>("Pengganti_BadgeCircle").BackgroundColor));
    }

    [Fact]
    public async Task Login_refuses_an_empty_field_and_shows_the_servers_message_for_a_wrong_password()
    {
        await using var s = await Session.Start();
        s.Phone.WaitPage<Login>();
        // The password stays empty. The message still asks for the user ID.
        s.Phone.Type("txtusername", "aminah");
        s.Phone.Tap("btnLogin");
        Assert.NotNull(s.Phone.WaitDialog("Sila Masukkan ID Pengguna Yang Betul."));
        s.Phone.Ok();

        s.Phone.Type("txtpassword", "salah");
        s.Phone.Tap("btnLogin");
        Assert.NotNull(s.Phone.WaitDialog("ID Pengguna atau Kata Laluan tidak sah."));
        s.Phone.Ok();
        Assert.IsType<Login>(s.Phone.Top);
        // A failed login leaves no person id set.
        Assert.Equal(0, App.App_COID);
    }

    [Fact]
    public async Task Profile_shows_the_stored_profile_and_back_returns()
    {
        await using var s = await Session.Start();
        s.Login("farid", "farid123");
        s.Phone.Tap("imgprofile");
        Assert.NotNull(s.Phone.WaitPage<Profiles>());
        var screen = s.Phone.Dump();
        Assert.Contains("lblName Label \"MOHD FARID BIN ISMAIL\"", screen);
        Assert.Contains("lblEmel Label \"farid@hrmis.example\"", screen);
        Assert.Contains("lblJantina Label \"Lelaki\"", screen);
        s.Phone.Tap("BackMainMenu");
        Assert.NotNull(s.Phone.WaitPage<MainMenu>());
    }

    [Fact]
    public async Task Logout_after_Ya_returns_to_Login_and_Tidak_stays()
    {
        await using var s = await Session.Start();
        s.Login("aminah", "aminah123");
        s.Phone.Tap("btnLogout");
        Assert.NotNull(s.Phone.WaitDialog("Adakah anda pasti untuk log keluar dari sistem?"));
        // Answering "Tidak" keeps the session, so the id stays.
        s.Phone.Press("Tidak");
        Assert.IsType<MainMenu>(s.Phone.Top);
        Assert.Equal(1001, App.App_COID);

        s.Phone.Tap("btnLogout");
        s.Phone.WaitDialog("log keluar");
        s.Phone.Press("Ya");
        Assert.NotNull(s.Phone.WaitPage<Login>());
        // Logging out clears the id back to 0.
        Assert.Equal(0, App.App_COID);
    }

    [Fact]
    public async Task Perkhidmatan_is_still_to_come()
    {
        await using var s = await Session.Start();
        s.Login("aminah", "aminah123");
        s.Phone.Tap("lblPerkhidmatan");
        Assert.NotNull(s.Phone.WaitDialog("Akan Datang......"));
    }
}
