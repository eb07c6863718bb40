using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace EllaLix
{
    /// <summary>
    /// RF-ID reader of the U8000 (and of every terminal that is not a Z90). The reader works as a
    /// keyboard: it types the tag it reads into the focused field and ends with Enter. The tag
    /// goes back to the caller as "result"; Back cancels.
    /// </summary>
    [Activity(Label = "RfIdPosU8000Activity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RfIdPosU8000Activity : Activity
    {
        EditText EditTextTag;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_rfidposu8000);

            EditTextTag = FindViewById<EditText>(Resource.Id.EditTextTag);
            EditTextTag.KeyPress += EditTextTag_KeyPress;
            EditTextTag.RequestFocus();
        }

        private void EditTextTag_KeyPress(object sender, View.KeyEventArgs e)
        {
            e.Handled = false;
            if (e.Event.Action != KeyEventActions.Down || e.KeyCode != Keycode.Enter || EditTextTag.Text.Trim() == "")
                return;

            e.Handled = true;
            Intent intent = new Intent();
            intent.PutExtra("result", EditTextTag.Text.Trim());
            SetResult(Result.Ok, intent);
            Finish();
        }

        public override void OnBackPressed()
        {
            SetResult(Result.Canceled);
            Finish();
        }
    }
}
