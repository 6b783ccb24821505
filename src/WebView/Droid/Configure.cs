/*
 * Lets the user edit the server IP address and port. OnCreate fills both fields from Settings and
 * wires the buttons; Apply saves the field text to Settings, finishes this activity and calls
 * Reload on the MainActivity instance so the web view loads the new address, while Cancel only
 * finishes, leaving stored values as they were.
 */
using System;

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
    [Activity(Label = "Configure", Theme = "@android:style/Theme.Holo.Light", Icon = "@mipmap/icon")]
    public class Configure : Activity
    {
        /// <summary>
        /// Activity creation.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Configure);

            Button apply = FindViewById<Button>(Resource.Id.Apply);
            apply.Click += Save_Click;

            Button cancel = FindViewById<Button>(Resource.Id.Cancel);
            cancel.Click += Cancel_Click;

            TextView ip = FindViewById<TextView>(Resource.Id.ipAddress);
            ip.Text = Settings.IPAddress;

            TextView port = FindViewById<TextView>(Resource.Id.port);
            port.Text = Settings.Port;
        }

        /// <summary>
        /// Handles the cancel click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        void Cancel_Click(object sender, EventArgs e)
        {
            Finish();
        }

        /// <summary>
        /// Handles the save click.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        void Save_Click(object sender, EventArgs e)
        {
            var permission = ContextCompat.CheckSelfPermission(this, Manifest.Permission.Camera);

            TextView ip = FindViewById<TextView>(Resource.Id.ipAddress);
            TextView port = FindViewById<TextView>(Resource.Id.port);

            // Saved exactly as typed, with no trimming or validation.
            Settings.IPAddress = ip.Text;
            Settings.Port = port.Text;
           
            Finish();
            // Uses the static instance that MainActivity.OnCreate sets before anything else;
            // Reload builds its URL from Settings, so it must run after the saves above.
            MainActivity.mainActivity.Reload();
        }
    }
}
