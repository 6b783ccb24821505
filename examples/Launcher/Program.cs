// The launcher's part, as Android's launcher plays it on a phone: it launches the app's
// MainLauncher activity through the stand-in host, then prints what is on the screen.
using System;
using System.Linq;
using System.Reflection;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Launcher
{
    static class Program
    {
        /// <summary>
        /// Launches the app and prints the activity in front and each view of its content that has an id.
        /// </summary>
        static void Main()
        {
            Type mainLauncher = typeof(WebView.Droid.Resource).Assembly.GetTypes()
                .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Host.Launch(mainLauncher);

            Console.WriteLine("Screen: " + Host.Front.GetType().GetCustomAttribute<ActivityAttribute>().Label);
            Print(Host.Front.Content);
        }

        /// <summary>
        /// Prints the view, if it has an id, by its id's name with its text or URL, then its children.
        /// </summary>
        static void Print(View view)
        {
            string name = typeof(WebView.Droid.Resource.Id).GetFields().FirstOrDefault(f => (int)f.GetRawConstantValue() == view.Id)?.Name;
            if (name != null)
            {
                Console.WriteLine("  " + name + ": " + ((view as Android.Webkit.WebView)?.Url ?? (view as TextView)?.Text));
            }
            if (view is ViewGroup group)
            {
                for (int i = 0; i < group.ChildCount; i++)
                {
                    Print(group.GetChildAt(i));
                }
            }
        }
    }
}
