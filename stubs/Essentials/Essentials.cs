/*
 * Stand-in for the platform build of Xamarin.Essentials. The package's netstandard build, which
 * the app compiles against, throws on every call and leaves the work to a platform build of the
 * same assembly; this is that build for the heads that run here (the tests and the iOS head on
 * stand-ins). Preferences and the clipboard are kept in memory; the launcher, share, e-mail, SMS
 * and speech calls are recorded in Requests; the photo picker returns the picture that
 * QRSCANER_PICTURE names; no contact is picked. Called members only.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Read<T>(string key, T defaultValue) { lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defaultValue; }
        static void Write(string key, object value) { lock (values) values[key] = value; }

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue);
        public static int Get(string key, int defaultValue) => Read(key, defaultValue);
        public static DateTime Get(string key, DateTime defaultValue) => Read(key, defaultValue);
        public static void Set(string key, bool value) => Write(key, value);
        public static void Set(string key, int value) => Write(key, value);
        public static void Set(string key, DateTime value) => Write(key, value);
    }

    /// <summary>What the app asked the platform to open, share, send or say, as "kind: text".</summary>
    public static class Requests
    {
        public static List<string> Made { get; } = new List<string>();

        internal static Task Add(string request) { lock (Made) Made.Add(request); return Task.CompletedTask; }
    }

    public static class Clipboard
    {
        static string text;
        public static bool HasText => !string.IsNullOrEmpty(text);
        public static Task SetTextAsync(string value) { text = value; return Task.CompletedTask; }
        public static Task<string> GetTextAsync() => Task.FromResult(text);
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));
        public static Task OpenAsync(Uri uri) => Requests.Add("open: " + uri);
        public static async Task<bool> TryOpenAsync(string uri)
        {
            // Here any absolute URI counts as opened. The real TryOpenAsync also returns false
            // when no app on the device can open it.
            if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed)) return false;
            await OpenAsync(parsed);
            return true;
        }
    }

    public static class MainThread
    {
        /// <summary>
        /// Runs the action at once on the calling thread. The real method posts it to the UI thread
        /// when called from another thread.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action) => action();
    }

    public abstract class ShareRequestBase { public string Title { get; set; } }

    public class ShareTextRequest : ShareRequestBase
    {
        public ShareTextRequest() { }
        public ShareTextRequest(string text, string title) { Text = text; Title = title; }
        public string Text { get; set; }
    }

    public class ShareFileRequest : ShareRequestBase { public ShareFile File { get; set; } }

    public abstract class FileBase
    {
        protected FileBase(string fullPath) => FullPath = fullPath;
        public string FullPath { get; }
    }

    public class ShareFile : FileBase { public ShareFile(string fullPath) : base(fullPath) { } }

    public class FileResult : FileBase { public FileResult(string fullPath) : base(fullPath) { } }

    public static class Share
    {
        public static Task RequestAsync(string text) => Requests.Add("share: " + text);
        /// <summary>
        /// The title is dropped. The real call uses it as the share sheet's title.
        /// </summary>
        public static Task RequestAsync(string text, string title) => Requests.Add("share: " + text);
        public static Task RequestAsync(ShareTextRequest request) => Requests.Add("share: " + request.Text);
        public static Task RequestAsync(ShareFileRequest request) => Requests.Add("share file: " + request.File.FullPath);
    }

    public static class Email
    {
        public static Task ComposeAsync(string subject, string body, params string[] to) =>
            Requests.Add($"email: {string.Join(",", to ?? new string[0])} {subject} {body}");
    }

    public class SmsMessage
    {
        public SmsMessage(string body, string recipient) { Body = body; Recipient = recipient; }
        public string Body { get; }
        public string Recipient { get; }
    }

    public static class Sms
    {
        public static Task ComposeAsync(SmsMessage message) => Requests.Add($"sms: {message.Recipient} {message.Body}");
    }

    public static class TextToSpeech
    {
        /// <summary>
        /// The token is ignored. The real call can be cancelled through it.
        /// </summary>
        public static Task SpeakAsync(string text, CancellationToken cancelToken = default) => Requests.Add("speak: " + text);
    }

    public class MediaPickerOptions { }

    public static class MediaPicker
    {
        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null)
        {
            var path = Environment.GetEnvironmentVariable("QRSCANER_PICTURE");
            return Task.FromResult(string.IsNullOrEmpty(path) ? null : new FileResult(path));
        }
    }

    public class ContactPhone { public string PhoneNumber { get; set; } }

    public class Contact
    {
        public string DisplayName { get; set; }
        public List<ContactPhone> Phones { get; } = new List<ContactPhone>();
    }

    public static class Contacts
    {
        public static Task<Contact> PickContactAsync() => Task.FromResult<Contact>(null);
    }

    public struct DisplayInfo
    {
        public DisplayInfo(double width, double height) { Width = width; Height = height; }
        public double Width { get; }
        public double Height { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// A fixed size with no density, orientation or rotation. The real DisplayInfo is read from
        /// the device's screen.
        /// </summary>
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1170, 2532);
    }
}
