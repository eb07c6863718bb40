using Android.App;
using Android.App.Admin;
using Android.Content;

namespace EllaLix
{
    /// <summary>
    /// Device-admin receiver of the app. MainActivity and ConfiguracionActivity name it to the
    /// DevicePolicyManager for the kiosk mode (lock task, user restrictions).
    /// </summary>
    [BroadcastReceiver(Permission = "android.permission.BIND_DEVICE_ADMIN")]
    [MetaData("android.app.device_admin", Resource = "@xml/device_admin")]
    [IntentFilter(new[] { "android.app.action.DEVICE_ADMIN_ENABLED" })]
    public class DeviceAdmin : DeviceAdminReceiver
    {
    }
}
