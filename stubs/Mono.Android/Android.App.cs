// Stand-in of the Android host (Mono.Android), written here because no registry serves it and no
// Android runtime for C# runs on this machine. It holds only what the app calls, with Xamarin's
// names and signatures, and lets the app's own code run as on a device: activities are created
// and stacked, layouts and menus are read from the app's embedded Resources, and the web view
// fetches nothing (a renderer is not rebuilt).
//
// The host's part, played by the launcher example and the tests, is this surface and no more:
//   Host.Launch(type), Host.Front, Host.HandedOn, Host.ReturnResult, Host.Dialog, Host.BuildMenu,
//   Host.Reset; Activity.Content; AlertDialog.Title, Message; IMenuItem.Title; WebView.Client,
//   WebView.Loads; the constructors of WebResourceRequest, WebResourceError and SslError;
//   SslErrorHandler.Proceeded.
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>
    /// The device's part: the stack of activities on the screen and what was handed to other apps.
    /// </summary>
    public static class Host
    {
        static readonly List<Activity> activities = new List<Activity>();

        /// <summary>The activity in front, or null when none is on the screen.</summary>
        public static Activity Front => activities.LastOrDefault();

        /// <summary>Intents that name no activity of the app, as handed to other apps.</summary>
        public static List<Intent> HandedOn { get; } = new List<Intent>();

        /// <summary>The dialog on the screen, or null.</summary>
        public static AlertDialog Dialog { get; internal set; }

        /// <summary>
        /// Creates an activity of the given type on top of the others and calls its OnCreate.
        /// </summary>
        public static Activity Launch(Type activityType)
        {
            Activity activity = (Activity)Activator.CreateInstance(activityType);
            activities.Add(activity);
            activity.Create();
            return activity;
        }

        /// <summary>
        /// Delivers the other app's result of a request handed on with StartActivityForResult.
        /// </summary>
        public static void ReturnResult(Intent request, Result resultCode, Intent data)
        {
            request.requester.DeliverResult(request.requestCode, resultCode, data);
        }

        /// <summary>
        /// Builds the activity's options menu, as the action bar does.
        /// </summary>
        public static IMenu BuildMenu(Activity activity)
        {
            IMenu menu = new Menu();
            activity.OnCreateOptionsMenu(menu);
            return menu;
        }

        /// <summary>
        /// Clears the screen, as a new start of the app finds it.
        /// </summary>
        public static void Reset()
        {
            activities.Clear();
            HandedOn.Clear();
            Dialog = null;
        }

        internal static void Start(Intent intent)
        {
            if (intent.type != null)
            {
                Launch(intent.type);
            }
            else
            {
                HandedOn.Add(intent);
            }
        }

        internal static void Finish(Activity activity)
        {
            activities.Remove(activity);
        }
    }

    public class Activity : Context
    {
        /// <summary>The view that SetContentView set.</summary>
        public View Content { get; private set; }

        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        public MenuInflater MenuInflater => new MenuInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void SetContentView(int layoutResID)
        {
            Content = LayoutInflater.Inflate(layoutResID, null, false);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Content?.FindViewById<T>(id);
        }

        public void StartActivity(Intent intent)
        {
            Host.Start(intent);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            intent.requester = this;
            intent.requestCode = requestCode;
            Host.Start(intent);
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public void Finish()
        {
            Host.Finish(this);
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        internal void Create()
        {
            OnCreate(null);
        }

        internal void DeliverResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }
    }

    public class Fragment
    {
        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }
    }

    public class FragmentTransaction
    {
    }

    public class ActionBar
    {
        public class Tab
        {
        }

        public interface ITabListener
        {
            void OnTabReselected(Tab tab, FragmentTransaction ft);

            void OnTabSelected(Tab tab, FragmentTransaction ft);

            void OnTabUnselected(Tab tab, FragmentTransaction ft);
        }
    }

    public class AlertDialog
    {
        readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();

        public string Title { get; private set; }

        public string Message { get; private set; }

        /// <summary>
        /// The button of the given DialogButtonType, or null; tapping it closes the dialog and runs its handler.
        /// </summary>
        public Button GetButton(int whichButton)
        {
            return buttons.TryGetValue(whichButton, out Button button) ? button : null;
        }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                dialog.Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.Message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return SetButton((int)DialogButtonType.Positive, text, handler);
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return SetButton((int)DialogButtonType.Negative, text, handler);
            }

            public AlertDialog Show()
            {
                Host.Dialog = dialog;
                return dialog;
            }

            Builder SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                Button button = new Button { Text = text };
                button.Click += (sender, e) =>
                {
                    Host.Dialog = null;
                    handler(dialog, new DialogClickEventArgs());
                };
                dialog.buttons[which] = button;
                return this;
            }
        }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }

        public string DataScheme { get; set; }

        public string[] Categories { get; set; }
    }
}

namespace Android.Content
{
    public class Context
    {
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        readonly Dictionary<string, string> extras = new Dictionary<string, string>();
        internal Type type;
        internal App.Activity requester;
        internal int requestCode = -1;

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            this.type = type;
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Net.Uri Data { get; }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            return extras.TryGetValue(name, out string value) ? value : null;
        }
    }

    public enum DialogButtonType
    {
        Negative = -2,
        Positive = -1
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// An app with no library projects has no resource ids to update.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
