/*
 * Fragment that inflates the same Configure layout as the Configure activity but binds no data or
 * handlers itself.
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
    /// <summary>
    /// Configure fragment.
    /// </summary>
    public class ConfigureFragment : Android.App.Fragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to
            // container itself.
            return inflater.Inflate(Resource.Layout.Configure, container, false);
        }
    }
}
