using System;
using System.Threading.Tasks;
using Gateway;
using HRMIS;
using HRMIS.Droid;
using StandIn;
using Xunit;

// The program as the start command joins it: the gateway stand-in (fresh seeded state) and the app
// started through MainActivity on the device stand-in, pointed at the gateway by HRMIS_GATEWAY_URL.
// The test process trusts the gateway's certificate through SSL_CERT_DIR, whose first folder gets it.
sealed class Session : IAsyncDisposable
{
    public GatewayHost Gateway { get; private set; }
    public Phone Phone { get; private set; }

    public static async Task<Session> Start()
    {
        var certDir = Environment.GetEnvironmentVariable("SSL_CERT_DIR")?.Split(':')[0]
            ?? throw new InvalidOperationException("Run the tests with SSL_CERT_DIR=<folder>:/etc/ssl/certs (README).");
        var gateway = await GatewayHost.StartAsync(0, certDir);
        Environment.SetEnvironmentVariable("HRMIS_GATEWAY_URL", gateway.Url);
        App.App_COID = 0;
        return new Session { Gateway = gateway, Phone = Phone.Start(typeof(MainActivity).Assembly) };
    }

    public MainMenu Login(string username, string password)
    {
        Phone.WaitPage<Login>();
        Phone.Type("txtusername", username);
        Phone.Type("txtpassword", password);
        Phone.Tap("btnLogin");
        return Phone.WaitPage<MainMenu>();
    }

    // A failed call as the pages tell it: the message on screen (answered), no loading left, nothing crashed.
    public void FailedCallTold()
    {
        Assert.NotNull(Phone.WaitDialog("menghadapi masalah"));
        Phone.Ok();
        Assert.True(Phone.WaitFor(() => !Phone.Loading));
        Assert.Empty(Phone.Crashes);
    }

    public async ValueTask DisposeAsync()
    {
        Phone.Dispose();
        App.App_COID = 0;
        await Gateway.DisposeAsync();
    }
}
