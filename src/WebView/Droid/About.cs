/*
 * Shows the About screen: an activity that only inflates the About layout and has no handlers of
 * its own; MainActivity's About menu item starts it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Webkit;
using Android.Support.V4.Content;
using Android;
using Android.Net;
using Android.Net.Http;

namespace WebView.Droid
{
    [Activity(Label = "About", Theme = "@android:style/Theme.Holo.Light")]
    public class About : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.About);
        }
    }
}
