using System;
using System.Linq;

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

using Java.Net;

namespace WebView.Droid
{
	[Activity(Label = "Live Sales Viewer", Icon = "@mipmap/icon", Theme="@android:style/Theme.Holo.Light",
        MainLauncher = true)]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "lsv", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class MainActivity : Activity, ActionBar.ITabListener
    {
        int count = 1;
        ActionBar.Tab mainTab, configureTab;
        Fragment mainFragment, configureFragment;
        // Holds the URL template from the latest Scan call until the scanner returns its result.
        string callBack = "";

        // Set in OnCreate to the most recently created instance. Configure and MyWebViewClient
        // reach the activity only through this field.
        public static MainActivity mainActivity;

        /// <summary>
        /// Activity creation.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            mainActivity = this;

            SetContentView(Resource.Layout.Main);

            /*
             * Check if server IP address has been configured yet. If it has not then call Configure activity.
             */
            if (Settings.IPAddress == null || Settings.IPAddress.Length == 0)
            {
                // An empty address means nothing is configured yet. The early return skips Reload,
                // and Configure's save triggers it later.
                Intent configure = new Intent(this, typeof(Configure));
                StartActivity(configure);
                return;
            }

            Reload();
        }

        public void Start(Intent intent)
        {
            StartActivity(intent);
        }

        public void Reload()
        {
            Android.Webkit.WebView web = FindViewById<Android.Webkit.WebView>(Resource.Id.webView);

            web.Settings.MixedContentMode = MixedContentHandling.NeverAllow;
            web.Settings.JavaScriptEnabled = true;
            web.Settings.AllowUniversalAccessFromFileURLs = true;
            web.Settings.AllowFileAccess = true;
            web.Settings.AllowContentAccess = true;
            web.Settings.AllowFileAccessFromFileURLs = true;
            web.Settings.JavaScriptCanOpenWindowsAutomatically = true;

            // Without a client, the WebView hands links to an outside browser and shows its own
            // error pages.
            WebViewClient client = new MyWebViewClient(); // used to trap page errors
            web.SetWebViewClient(client);

            string url = "https://" + Settings.IPAddress + ":" + Settings.Port + "/home?identity=true&isapp=true";
            web.LoadUrl(url);
        }

		// Reloads the page currently shown instead of rebuilding from the settings, so a changed
		// address or port is not picked up here.
		public void Refresh()
		{
            string permission = Manifest.Permission.CallPhone;
			var p = ContextCompat.CheckSelfPermission(this, permission);

			Android.Webkit.WebView web = FindViewById<Android.Webkit.WebView>(Resource.Id.webView);

            web.Settings.JavaScriptEnabled = true;
            web.SetWebViewClient(new MyWebViewClient()); // used to trap page errors

            web.LoadUrl(web.Url);
        }

        public override void OnBackPressed()
        {
            // The activity only closes on Yes; No or dismissing the dialog keeps it open.
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Confirm");
            builder.SetMessage("Are you sure you want to exit?");
            builder.SetPositiveButton("Yes", (c, ev) =>
            {
                base.OnBackPressed();
            });
            builder.SetNegativeButton("No", (c, ev) =>
            {
            });
            builder.Show();
        }

        public void OnTabReselected(ActionBar.Tab tab, FragmentTransaction ft)
        {

        }

        /// <summary>
        /// Inflate a menu to be displayed in the toolbar
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.mainMenu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public void Scan(string callBack)
        {
            this.callBack = callBack;

            // Starts the ZXing scanner in one-dimensional mode. Request code 0 must match the
            // check in OnActivityResult. StartActivity throws if no app handles this action.
            Intent scan = new Intent("com.google.zxing.client.android.SCAN");
            scan.PutExtra("SCAN_MODE", "ONE_D_MODE");
            StartActivityForResult(scan, 0);
        }

        /// <summary>
        /// Handler method for after a scan has taken place.
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // A cancelled scan falls through, so the current page stays.
            if (requestCode == 0)
            {
                if (resultCode == Result.Ok)
                {
                    string barcode = data.GetStringExtra("SCAN_RESULT");
                    string format = data.GetStringExtra("SCAN_RESULT_FORMAT");

                    Android.Webkit.WebView web = FindViewById<Android.Webkit.WebView>(Resource.Id.webView);

                    string url = callBack.Replace("EAN", barcode, StringComparison.Ordinal);

                    url = URLDecoder.Decode(url);

                    web.LoadUrl(url);
                }
            }
        }

        /// <summary>
        /// Handle menu clicks.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            // Ids not listed here go to the base handler.
            switch (id)
            {
                case Resource.Id.menuConfigure:
                    Intent configure = new Intent(this, typeof(Configure));
                    StartActivity(configure);
                    return true;

                case Resource.Id.menuRefresh:
                    Refresh();
                    return true;

                case Resource.Id.menuAbout:
                    Intent about = new Intent(this, typeof(About));
                    StartActivity(about);
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public void OnTabSelected(ActionBar.Tab tab, FragmentTransaction ft)
        {
        }

        public void OnTabUnselected(ActionBar.Tab tab, FragmentTransaction ft)
        {
        }
    }

    /// <summary>
    /// Extend WebViewClient. This is the webview that is displayed on the app. It is used
    /// to trap link clicks, errors and scans.
    /// </summary>
    class MyWebViewClient : WebViewClient
    {
        /// <summary>
        /// Override Web View Client to trap SSL errors.
        /// </summary>
        /// <param name="view">View affected.</param>
        /// <param name="handler">Error handler.</param>
        /// <param name="error">Actual error.</param>
        public override void OnReceivedSslError(Android.Webkit.WebView view, SslErrorHandler handler, SslError error)
        {
            if (error.PrimaryError == SslErrorType.Untrusted)
            {
                /* most CA's will not be in Android's trusted CA store */
                handler.Proceed();
            }
        }

        /// <summary>
        /// Override web view error handler.
        /// </summary>
        /// <param name="view">View affected.</param>
        /// <param name="request">Web resource request causing the error.</param>
        /// <param name="error">Web resource error.</param>
        public override void OnReceivedError(
               Android.Webkit.WebView view,
               IWebResourceRequest request,
               WebResourceError error)
        {
            if (!request.IsForMainFrame)
            {
                return; // a failed image or script leaves the page as it is
            }

            // The failed load is halted before the error page is written into the same view.
            view.StopLoading();

            // Check for error types.
            if (error.Description.Contains("UNREACHABLE"))
            {
                // The UNREACHABLE test runs first, so a description holding both words gets this
                // page. The match is case-sensitive.
                view.LoadData("<html><h1>Error</h1>" +
                              "An error has occurred contacting the server." +
                              "<br/><br/><b>" + error.Description + "</b>" +
                              "<br/><br/><i>This error usually means you do not have an internet connection.</i>" +
                              "<br/><br/>Ensure that you have a Wi-Fi or data connection." +
                              "<br/><br/>Other things to check:" +
                              "<br/><br/>Please check the IP address and the port number that you have supplied." +
                              "<br/><br/>Ensure that the port number has been port forwarded within your router at your server's location." +
                              "<br/><br/>Also ensure that your Point of Sale software is running on your server computer (it must be in the software, not sat at the license agreement screen).</html>", "text/html", null);
            }
            else if (error.Description.Contains("REFUSED"))
            {
                // Reached only when the description contains REFUSED but not UNREACHABLE.
                view.LoadData("<html><h1>Error</h1>" +
                              "An error has occurred contacting the server." +
                              "<br/><br/><b>" + error.Description + "</b>" +
                              "<br/><br/><i>This error usually means that software on your server computer is not running.</i>" +
                              "<br/><br/>Ensure that your Point of Sale software is running on your server computer (it must be in the software, not sat at the license agreement screen)." +
                              "<br/></br>Other things to check:" +
                              "<br/><br/>Please check the IP address and the port number that you have supplied." +
                              "<br/><br/>Ensure that the port number has been port forwarded within your router at your server's location." +
                              "<br/><br/>.</html>", "text/html", null);
            }
            else
            {
                // Unknown error.
                view.LoadData("<html><h1>Error</h1>" +
                              "An error has occurred contacting the server." +
                              "<br/><br/><b>" + error.Description + "</b>" +
                              "<br/><br/>Ensure that your Point of Sale software is running on your server computer (it must be in the software, not sat at the license agreement screen)." +
                              "<br/><br/>Please check the IP address and the port number that you have supplied." +
                              "<br/><br/>Ensure that the port number has been port forwarded within your router at your server's location." +
                              "<br/><br/></html>", "text/html", null);
            }
        }

        /// <summary>
        /// Used to get link clicks.
        /// </summary>
        /// <param name="view">View into which the link has been clicked.</param>
        /// <param name="url">Url for the URI.</param>
        /// <returns>False for HTTPS links, which the web view loads itself; true for links the app handles.</returns>
        [Obsolete]
        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
        {
            /*
             * Check for scan URLs.
             */
            if (url.ToUpper().StartsWith("LSV://SCAN?"))
            {
                // Drops the first 20 characters: the 11 of the prefix tested above plus 9 more. A
                // matching URL shorter than 20 characters makes Substring throw.
                string callBack = url.Substring(20);
                MainActivity.mainActivity.Scan(callBack);
                return true; // don't actually load a page
            }
			/*
			 * HTTPS URLs are loaded in the web view; anything else is handed to another app.
			 */
			else if (url.ToUpper().StartsWith("HTTPS"))
			{
				// Returning false lets the WebView load the link itself. Plain http links do not
				// match and go to another app.
				return false;
			}
            else
            {
                // Any other scheme, such as http, tel or mailto, goes to the system through
                // ACTION_VIEW. This throws when no app can handle it.
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                MainActivity.mainActivity.Start(intent);
                return true;
            }
        }

        /// <summary>
        /// Trap HTTP errors relating to not receiving the web site from the server.
        /// </summary>
        /// <param name="view">WebView causing the error.</param>
        /// <param name="request">Web Request affected.</param>
        /// <param name="errorResponse">Error response.</param>
        public override void OnReceivedHttpError(
              Android.Webkit.WebView view,
              IWebResourceRequest request,
              WebResourceResponse errorResponse)
        {
            // Only defers to the base class, so an HTTP error status shows the server's response
            // with no custom page.
            base.OnReceivedHttpError(view, request, errorResponse);
        }
    }
}
