using System;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Net.Http;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Plugin.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

#pragma warning disable CS0612 // ShouldOverrideUrlLoading is obsolete, as on Android, and still called by the web view.

namespace WebView.Droid.Tests
{
    /// <summary>
    /// The jobs of the app, run through its own classes on the stand-in host, each on a new store of settings.
    /// </summary>
    public class AppTests
    {
        const string ServerPage = "https://127.0.0.1:8443/home?identity=true&isapp=true";

        public AppTests()
        {
            // On Unix, .NET takes LocalApplicationData from XDG_DATA_HOME, and FileSettings works
            // out its path on each access. So settings.json goes into a new empty temp folder for
            // each test, and a first start finds no saved server.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory().FullName);
            // Host keeps its activity stack, HandedOn and Dialog in static fields. Without Reset,
            // Host.Front could be an activity left over from an earlier test.
            Host.Reset();
        }

        static MainActivity Launch()
        {
            // Host.Launch runs OnCreate before it returns, so any activity started there is
            // already in front, as Configure is on a first start.
            return (MainActivity)Host.Launch(typeof(MainActivity));
        }

        static Android.Webkit.WebView Web(Activity activity)
        {
            return activity.FindViewById<Android.Webkit.WebView>(Resource.Id.webView);
        }

        static void TypeAndTap(string ip, string port, int button)
        {
            Host.Front.FindViewById<EditText>(Resource.Id.ipAddress).Text = ip;
            Host.Front.FindViewById<EditText>(Resource.Id.port).Text = port;
            // Fills the fields of the activity in front, so Configure must be on top. PerformClick
            // raises Click at once, so whatever the handler saves or loads is in place when this
            // returns.
            Host.Front.FindViewById<Button>(button).PerformClick();
        }

        static MainActivity StartConfigured()
        {
            MainActivity main = Launch();
            TypeAndTap("127.0.0.1", "8443", Resource.Id.Apply);
            return main;
        }

        [Fact]
        public void FirstStartShowsMainThenConfigureWithEmptyFields()
        {
            MainActivity main = Launch();

            Assert.NotNull(Web(main));
            Assert.Null(Web(main).Url);
            Assert.IsType<Configure>(Host.Front);
            Assert.Equal("", Host.Front.FindViewById<EditText>(Resource.Id.ipAddress).Text);
            Assert.Equal("", Host.Front.FindViewById<EditText>(Resource.Id.port).Text);
        }

        [Fact]
        public void ConfigureApplySavesAndLoadsTheServerPage()
        {
            MainActivity main = StartConfigured();

            Assert.Equal("127.0.0.1", Settings.IPAddress);
            Assert.Equal("8443", Settings.Port);
            Assert.Same(main, Host.Front);
            Android.Webkit.WebView web = Web(main);
            Assert.Equal(ServerPage, web.Url);
            Assert.True(web.Settings.JavaScriptEnabled);
            // NeverAllow is also the stub's default, so this holds whether or not the app sets it.
            Assert.Equal(MixedContentHandling.NeverAllow, web.Settings.MixedContentMode);
            Assert.True(web.Settings.AllowFileAccess && web.Settings.AllowContentAccess);
            Assert.True(web.Settings.AllowFileAccessFromFileURLs && web.Settings.AllowUniversalAccessFromFileURLs);
            Assert.True(web.Settings.JavaScriptCanOpenWindowsAutomatically);
            Assert.Equal("MyWebViewClient", web.Client.GetType().Name);
        }

        [Fact]
        public void ConfigureCancelSavesNothing()
        {
            MainActivity main = Launch();
            TypeAndTap("127.0.0.1", "8443", Resource.Id.Cancel);

            Assert.Same(main, Host.Front);
            // Settings give an empty string for a key that was never stored.
            Assert.Equal("", Settings.IPAddress);
            Assert.Equal("", Settings.Port);
            Assert.Null(Web(main).Url);
        }

        [Fact]
        public void StartWithASavedServerLoadsItsPageAtOnce()
        {
            StartConfigured();
            // Reset empties the host but not this test's settings folder, so the next Launch acts
            // as a restart with the server already saved.
            Host.Reset();

            MainActivity main = Launch();

            Assert.Same(main, Host.Front);
            Assert.Equal(ServerPage, Web(main).Url);
        }

        [Fact]
        public void OptionsMenuRefreshesConfiguresAndShowsAbout()
        {
            MainActivity main = StartConfigured();
            IMenu menu = Host.BuildMenu(main);

            Assert.Equal(new[] { "Refresh", "Configure", "About" }, Enumerable.Range(0, menu.Size()).Select(i => menu.GetItem(i).Title));

            Assert.True(main.OnOptionsItemSelected(menu.GetItem(0)));
            // Two loads are expected: the one Apply made and the reload from Refresh.
            Assert.Equal(new[] { ServerPage, ServerPage }, Web(main).Loads);

            Assert.True(main.OnOptionsItemSelected(menu.GetItem(1)));
            Assert.IsType<Configure>(Host.Front);
            Assert.Equal("127.0.0.1", Host.Front.FindViewById<EditText>(Resource.Id.ipAddress).Text);
            Assert.Equal("8443", Host.Front.FindViewById<EditText>(Resource.Id.port).Text);
            // Host.Finish removes Configure from the stack, so main is in front again before the
            // About item is chosen.
            Host.Front.Finish();

            Assert.True(main.OnOptionsItemSelected(menu.GetItem(2)));
            Assert.IsType<About>(Host.Front);
            Assert.StartsWith("WebView", ((TextView)Host.Front.Content).Text);
        }

        [Fact]
        public void BackAsksBeforeClosing()
        {
            MainActivity main = StartConfigured();

            // Back is expected to show a dialog rather than finish at once;
            // AlertDialog.Builder.Show puts the dialog in Host.Dialog.
            main.OnBackPressed();
            Assert.Equal("Confirm", Host.Dialog.Title);
            Assert.Equal("Are you sure you want to exit?", Host.Dialog.Message);
            // The button's click clears Host.Dialog before it runs the handler; No leaves main on
            // the stack.
            Host.Dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
            Assert.Same(main, Host.Front);

            main.OnBackPressed();
            // The second back press shows a new dialog. Yes finishes main, which empties the
            // stack, so Front is null.
            Host.Dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
            Assert.Null(Host.Front);
        }

        [Fact]
        public void ScanLinkStartsTheScannerAndLoadsItsBarcode()
        {
            MainActivity main = StartConfigured();
            Android.Webkit.WebView web = Web(main);

            Assert.True(web.Client.ShouldOverrideUrlLoading(web, "LSV://Scan?callback=https%3A%2F%2F127.0.0.1%3A8443%2Fitem%3Fean%3DEAN"));
            Intent scan = Assert.Single(Host.HandedOn);
            Assert.Equal("com.google.zxing.client.android.SCAN", scan.Action);
            Assert.Equal("ONE_D_MODE", scan.GetStringExtra("SCAN_MODE"));

            // ReturnResult calls back the requester and request code that StartActivityForResult
            // stored in the intent, so the scan must have been started that way. Canceled leaves
            // the page as it was.
            Host.ReturnResult(scan, Result.Canceled, null);
            Assert.Equal(ServerPage, web.Url);

            Host.ReturnResult(scan, Result.Ok, new Intent().PutExtra("SCAN_RESULT", "5012345678900").PutExtra("SCAN_RESULT_FORMAT", "EAN_13"));
            // Worked through: the decoded callback with its trailing EAN replaced by
            // 5012345678900.
            Assert.Equal("https://127.0.0.1:8443/item?ean=5012345678900", web.Url);
        }

        [Fact]
        public void HttpsLinksLoadInTheWebViewAndOthersGoToOtherApps()
        {
            MainActivity main = StartConfigured();
            Android.Webkit.WebView web = Web(main);

            Assert.False(web.Client.ShouldOverrideUrlLoading(web, "https://127.0.0.1:8443/sales"));
            Assert.False(web.Client.ShouldOverrideUrlLoading(web, "HTTPS://127.0.0.1:8443/sales"));
            Assert.Empty(Host.HandedOn);

            Assert.True(web.Client.ShouldOverrideUrlLoading(web, "tel:0123456789"));
            // Plain http is handed out like tel rather than loaded. Both go out as ACTION_VIEW
            // intents, in call order.
            Assert.True(web.Client.ShouldOverrideUrlLoading(web, "http://127.0.0.1/"));
            Assert.All(Host.HandedOn, intent => Assert.Equal(Intent.ActionView, intent.Action));
            Assert.Equal(new[] { "tel:0123456789", "http://127.0.0.1/" }, Host.HandedOn.Select(intent => intent.Data.ToString()));
        }

        [Fact]
        public void LoadErrorsShowAnErrorPageForTheirKind()
        {
            MainActivity main = StartConfigured();
            Android.Webkit.WebView web = Web(main);

            // An error that is not for the main frame leaves the page alone.
            web.Client.OnReceivedError(web, new WebResourceRequest(false), new WebResourceError("net::ERR_NAME_NOT_RESOLVED"));
            Assert.Equal(ServerPage, web.Url);

            web.Client.OnReceivedError(web, new WebResourceRequest(true), new WebResourceError("net::ERR_ADDRESS_UNREACHABLE"));
            // The error page comes through LoadData, which in the stub gives a data:text/html URL
            // holding the page text, so the text can be searched in Url.
            Assert.StartsWith("data:text/html,", web.Url);
            Assert.Contains("net::ERR_ADDRESS_UNREACHABLE", web.Url);
            Assert.Contains("do not have an internet connection", web.Url);

            web.Client.OnReceivedError(web, new WebResourceRequest(true), new WebResourceError("net::ERR_CONNECTION_REFUSED"));
            Assert.Contains("software on your server computer is not running", web.Url);

            web.Client.OnReceivedError(web, new WebResourceRequest(true), new WebResourceError("net::ERR_TIMED_OUT"));
            Assert.Contains("net::ERR_TIMED_OUT", web.Url);
            // An error code with no known explanation shows only the code.
            Assert.DoesNotContain("internet connection", web.Url);
            Assert.DoesNotContain("usually means", web.Url);
        }

        [Fact]
        public void OnlyUntrustedCertificatesProceed()
        {
            MainActivity main = StartConfigured();
            Android.Webkit.WebView web = Web(main);
            SslErrorHandler untrusted = new SslErrorHandler();
            SslErrorHandler expired = new SslErrorHandler();

            web.Client.OnReceivedSslError(web, untrusted, new SslError(SslErrorType.Untrusted));
            web.Client.OnReceivedSslError(web, expired, new SslError(SslErrorType.Expired));

            Assert.True(untrusted.Proceeded);
            Assert.False(expired.Proceeded);
        }

        [Fact]
        public void ConfigureFragmentViewIsTheConfigureLayout()
        {
            // The inflater reads resources from the assembly of its context's type, so it needs
            // one of the app's activities, here from Launch. The fragment gets no container and no
            // saved state.
            View view = new ConfigureFragment().OnCreateView(Launch().LayoutInflater, null, null);

            Assert.NotNull(view.FindViewById<EditText>(Resource.Id.ipAddress));
            Assert.NotNull(view.FindViewById<EditText>(Resource.Id.port));
            Assert.Equal("Apply", view.FindViewById<Button>(Resource.Id.Apply).Text);
            Assert.Equal("Cancel", view.FindViewById<Button>(Resource.Id.Cancel).Text);
        }

        [Fact]
        public void SettingsAreStoredUnderTheirOwnKeys()
        {
            // A fresh store has no token_key, so the default empty string comes back.
            Assert.Equal("", Settings.PushNotificationToken);

            Settings.IPAddress = "127.0.0.1";
            Settings.Port = "8443";
            Settings.PushNotificationToken = "token";

            // Reading through CrossSettings checks the exact key each Settings property writes
            // under.
            Assert.Equal("127.0.0.1", CrossSettings.Current.GetValueOrDefault("ipaddress_key", ""));
            Assert.Equal("8443", CrossSettings.Current.GetValueOrDefault("port_key", ""));
            Assert.Equal("token", CrossSettings.Current.GetValueOrDefault("token_key", ""));
            Assert.Equal("token", Settings.PushNotificationToken);
        }
    }
}
