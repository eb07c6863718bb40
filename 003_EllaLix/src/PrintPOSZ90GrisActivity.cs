/*
 * An activity that only runs the base OnCreate, with no layout and no printing.
 */
using Android.App;
using Android.Util;


namespace EllaLix
{
    [Activity(Label = "PrintPOSZ90GrisActivity")]
    public class PrintPOSZ90GrisActivity : Activity
    {
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
