using Android.App;
using Android.Content;

namespace EllaLix
{
    /// <summary>
    /// Empty HOME activity, disabled in the manifest. MainActivity enables it for a moment and fires a
    /// HOME intent, so that the system asks again which launcher is the default one.
    /// </summary>
    [Activity(Label = "FakeLauncherActivity", Enabled = false)]
    [IntentFilter(new[] { Intent.ActionMain },
        Categories = new[] { Intent.CategoryHome, Intent.CategoryDefault })]
    public class FakeLauncherActivity : Activity
    {
    }
}
