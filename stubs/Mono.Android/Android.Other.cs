// Stand-in of the Android host (Mono.Android): Android.Net, Android.Net.Http, Android.Manifest,
// the support library's ContextCompat and Java.Net.URLDecoder. See Android.App.cs.
using Android.Content;
using Android.Content.PM;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string CallPhone = "android.permission.CALL_PHONE";
        }
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string uriString;

        Uri(string uriString)
        {
            this.uriString = uriString;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return uriString;
        }
    }
}

namespace Android.Net.Http
{
    public class SslError
    {
        public SslError(SslErrorType primaryError)
        {
            PrimaryError = primaryError;
        }

        public SslErrorType PrimaryError { get; }
    }

    public enum SslErrorType
    {
        Notyetvalid = 0,
        Expired = 1,
        Idmismatch = 2,
        Untrusted = 3,
        DateInvalid = 4,
        Invalid = 5
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// The permissions that the manifest asks for are granted.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            return Permission.Granted;
        }
    }
}

namespace Android.Util
{
    /// <summary>Only so that the namespace exists.</summary>
    public static class Log
    {
    }
}

namespace Android.Telephony
{
    /// <summary>Only so that the namespace exists.</summary>
    public class TelephonyManager
    {
    }
}

namespace Java.Net
{
    public static class URLDecoder
    {
        public static string Decode(string s)
        {
            return System.Net.WebUtility.UrlDecode(s);
        }
    }
}
