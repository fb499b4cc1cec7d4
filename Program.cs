// The start: Unity's part, then each method named on the command line.
using System.Linq;
using System.Reflection;
using FishNet.Transporting.Bayou;
var script = new ServerAutoStart { BayouTransport = new Bayou(), ServerData = new RushBallServerData(), DatabaseURL = "http://localhost:5000/" };
// Awake and Start always run first, as Unity would, then each command-line name in order.
foreach (string name in new[] { "Awake", "Start" }.Concat(args))
{
    // NonPublic finds private Unity messages; an unknown name gives null, and Invoke then throws.
    typeof(ServerAutoStart).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
}
