// Stand-in of the Android host (Mono.Android): views, widgets, the web view and the inflaters that
// read the app's embedded Resources/layout and Resources/menu files. See Android.App.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Android.Content;
using Android.Net.Http;
using Android.Widget;

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; } = -1;

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        internal virtual View Find(int id)
        {
            return Id == id ? this : null;
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return children[index];
        }

        public void AddView(View child)
        {
            children.Add(child);
        }

        internal override View Find(int id)
        {
            return base.Find(id) ?? children.Select(child => child.Find(id)).FirstOrDefault(view => view != null);
        }
    }

    public class LayoutInflater
    {
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Builds the views of Resources/layout/NAME.axml, NAME being the Resource.Layout field with that id;
        /// the app attaches none to a root.
        /// </summary>
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // This stub ignores root and attachToRoot and always returns the new view. Android,
            // given a root and attachToRoot true, adds the views to root and returns root.
            return Build(AppResources.Read(context, "Layout", "layout", resource));
        }

        View Build(XElement element)
        {
            Type type = typeof(View).Assembly.GetTypes().First(t => t.Name == element.Name.LocalName && typeof(View).IsAssignableFrom(t));
            View view = (View)Activator.CreateInstance(type);
            string id = (string)element.Attribute(AppResources.Android + "id");
            if (id != null)
            {
                view.Id = AppResources.IdOf(context, id);
            }
            if (view is TextView text)
            {
                text.Text = AppResources.Text(context, (string)element.Attribute(AppResources.Android + "text")) ?? "";
            }
            foreach (XElement child in element.Elements())
            {
                ((ViewGroup)view).AddView(Build(child));
            }
            return view;
        }
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        int Size();

        IMenuItem GetItem(int index);
    }

    public interface IMenuItem
    {
        int ItemId { get; }

        string Title { get; }
    }

    class Menu : IMenu
    {
        readonly List<IMenuItem> items = new List<IMenuItem>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            IMenuItem item = new MenuItem { ItemId = itemId, Title = title };
            items.Add(item);
            return item;
        }

        public int Size()
        {
            return items.Count;
        }

        public IMenuItem GetItem(int index)
        {
            return items[index];
        }
    }

    class MenuItem : IMenuItem
    {
        public int ItemId { get; set; }

        public string Title { get; set; }
    }

    public class MenuInflater
    {
        readonly Context context;

        internal MenuInflater(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Adds the items of Resources/menu/NAME.xml, NAME being the Resource.Menu field with that id.
        /// </summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            foreach (XElement item in AppResources.Read(context, "Menu", "menu", menuRes).Elements("item"))
            {
                // This stub reads only android:id and android:title and keeps items in file order.
                // Android also reads attributes such as android:orderInCategory and
                // android:showAsAction.
                menu.Add(0, AppResources.IdOf(context, (string)item.Attribute(AppResources.Android + "id")), menu.Size(),
                    AppResources.Text(context, (string)item.Attribute(AppResources.Android + "title")));
            }
        }
    }

    /// <summary>
    /// The app's resources, embedded in its assembly as its package carries them, and its Resource ids.
    /// </summary>
    static class AppResources
    {
        internal static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";

        internal static XElement Read(Context context, string kind, string folder, int id)
        {
            return Read(context, folder, Kind(context, kind).GetFields().First(f => f.IsLiteral && (int)f.GetRawConstantValue() == id).Name);
        }

        /// <summary>
        /// The id of "@+id/NAME" or "@id/NAME".
        /// </summary>
        internal static int IdOf(Context context, string reference)
        {
            return (int)Kind(context, "Id").GetField(reference.Substring(reference.IndexOf('/') + 1)).GetRawConstantValue();
        }

        /// <summary>
        /// The text itself, or for "@string/NAME" that string of Resources/values/Strings.xml.
        /// </summary>
        internal static string Text(Context context, string value)
        {
            if (value == null || !value.StartsWith("@string/"))
            {
                return value;
            }
            return Read(context, "values", "Strings").Elements("string").First(e => (string)e.Attribute("name") == value.Substring(8)).Value;
        }

        static XElement Read(Context context, string folder, string name)
        {
            Assembly app = context.GetType().Assembly;
            string resource = app.GetManifestResourceNames().First(n => n.Contains(".Resources." + folder + "." + name + "."));
            using (Stream stream = app.GetManifestResourceStream(resource))
            {
                return XElement.Load(stream);
            }
        }

        static Type Kind(Context context, string kind)
        {
            return context.GetType().Assembly.GetTypes().First(t => t.DeclaringType?.Name == "Resource" && t.Name == kind);
        }
    }
}

namespace Android.Widget
{
    public class LinearLayout : Views.ViewGroup
    {
    }

    public class TextView : Views.View
    {
        public string Text { get; set; } = "";
    }

    public class EditText : TextView
    {
    }

    public class Button : TextView
    {
        public event EventHandler Click;

        /// <summary>
        /// Raises Click, as a tap does.
        /// </summary>
        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }
    }
}

namespace Android.Webkit
{
    public class WebView : Views.View
    {
        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        /// <summary>The client that was set, for the host to play the network's part.</summary>
        public WebViewClient Client { get; private set; }

        /// <summary>Each URL loaded, in order.</summary>
        public List<string> Loads { get; } = new List<string>();

        public void SetWebViewClient(WebViewClient client)
        {
            Client = client;
        }

        public void LoadUrl(string url)
        {
            Url = url;
            Loads.Add(url);
        }

        public void LoadData(string data, string mimeType, string encoding)
        {
            LoadUrl("data:" + mimeType + "," + data);
        }

        /// <summary>
        /// Does nothing in this stub, where nothing is fetched; Android's version stops the load in
        /// progress.
        /// </summary>
        public void StopLoading()
        {
        }
    }

    public class WebSettings
    {
        public MixedContentHandling MixedContentMode { get; set; } = MixedContentHandling.NeverAllow;

        public bool JavaScriptEnabled { get; set; }

        public bool AllowUniversalAccessFromFileURLs { get; set; }

        public bool AllowFileAccess { get; set; }

        public bool AllowContentAccess { get; set; }

        public bool AllowFileAccessFromFileURLs { get; set; }

        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
    }

    public enum MixedContentHandling
    {
        AlwaysAllow = 0,
        NeverAllow = 1,
        CompatibilityMode = 2
    }

    public class WebViewClient
    {
        /// <summary>
        /// The empty body leaves the handler untouched in this stub, while Android's default
        /// cancels the load.
        /// </summary>
        public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
        {
        }

        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
        }

        [Obsolete]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }

        public virtual void OnReceivedHttpError(WebView view, IWebResourceRequest request, WebResourceResponse errorResponse)
        {
        }
    }

    public class SslErrorHandler
    {
        public bool Proceeded { get; private set; }

        public void Proceed()
        {
            Proceeded = true;
        }
    }

    public interface IWebResourceRequest
    {
        bool IsForMainFrame { get; }
    }

    /// <summary>A request as the web view hands it to its client.</summary>
    public class WebResourceRequest : IWebResourceRequest
    {
        public WebResourceRequest(bool isForMainFrame)
        {
            IsForMainFrame = isForMainFrame;
        }

        public bool IsForMainFrame { get; }
    }

    public class WebResourceError
    {
        public WebResourceError(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    public class WebResourceResponse
    {
    }
}
