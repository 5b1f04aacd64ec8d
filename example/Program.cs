// The phone's part: opens the app's main activity in the stand-in host, then taps the views
// named on standard input, one view id name a line, on the screen now shown.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Views;

var app = typeof(XamarinTestAndroid.Resource).Assembly;
Activity.Launch(app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));

var lines = new BlockingCollection<string>();
new Thread(() =>
{
    for (string line; (line = Console.ReadLine()) != null;)
        lines.Add(line.Trim());
    lines.CompleteAdding();
}) { IsBackground = true }.Start();

// The main thread's queue runs between lines, and while it waits for one, so the timers move on.
while (!lines.IsCompleted)
{
    Looper.RunPending();
    if (lines.TryTake(out var name, 20) && name.Length > 0)
    {
        var screen = Activity.Current;
        var id = screen.Resources.GetIdentifier(name, "id", null);
        var view = id == 0 ? null : screen.FindViewById<View>(id);
        if (view == null)
            Console.WriteLine($"no view {name} on this screen");
        else
            view.PerformClick();
    }
}
Looper.RunPending();
