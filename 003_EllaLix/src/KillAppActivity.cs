/*
 * Ends the application when started: it asks the ActivityManager to kill this package's background
 * processes, then kills its own process and exits the Java runtime.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Widget;
using Java.Lang;
using Java.Util;

namespace EllaLix
{
    [Activity(Label = "KillAppActivity")]
    public class KillAppActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActivityManager am = (ActivityManager)GetSystemService(Activity.ActivityService);
            am.KillBackgroundProcesses(this.PackageName);

            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            JavaSystem.Exit(0);
        }

    }
}
