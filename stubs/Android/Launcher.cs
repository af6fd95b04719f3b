// Stand-in for Android's launcher, compiled into the Android head: the device boots, starts the app's
// MainLauncher activity and gives the screen to the console (stdin/stdout).
static class Launcher
{
    static int Main() => StandIn.Phone.Run(typeof(Launcher).Assembly, System.Console.In, System.Console.Out);
}
