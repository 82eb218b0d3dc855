/*
 * Stand-in for the Xamarin.Forms iOS platform (Xamarin.Forms.Platform.iOS). Forms.Init gives
 * Xamarin.Forms the platform services it needs off a device: the calling thread is the main
 * thread, timers run on the thread pool, system resources are empty, and every page counts as
 * shown. There is no screen: the alerts, prompts and action sheets that pages show are recorded
 * in Forms.Dialogs and answered with AlertAnswer, PromptAnswer and ActionSheetAnswer (by default
 * as a user who cancels). FormsApplicationDelegate loads the app the same way; the renderer and
 * effect bases are what the head's renderer and effect derive from. A view on a shown page gets
 * the renderer that ExportRenderer registers for its type, as the platform would create it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static List<string> Dialogs { get; } = new List<string>();
        public static bool AlertAnswer { get; set; }
        public static string PromptAnswer { get; set; }
        public static string ActionSheetAnswer { get; set; }

        /// <summary>Held here: the messaging center keeps its subscribers only weakly.</summary>
        static readonly object owner = new object();

        public static void Init()
        {
            if (IsInitialized)
                return;
            Device.PlatformServices = new PlatformServices();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            MessagingCenter.Subscribe<Page, AlertArguments>(owner, "Xamarin.SendAlert", (page, alert) =>
            {
                Dialogs.Add($"alert: {alert.Title} | {alert.Message}");
                alert.SetResult(alert.Accept != null && AlertAnswer);
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(owner, "Xamarin.SendPrompt", (page, prompt) =>
            {
                Dialogs.Add($"prompt: {prompt.Title} | {prompt.Message}");
                prompt.SetResult(PromptAnswer);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(owner, "Xamarin.ShowActionSheet", (page, sheet) =>
            {
                Dialogs.Add($"sheet: {sheet.Title}");
                sheet.SetResult(ActionSheetAnswer ?? sheet.Cancel);
            });
            IsInitialized = true;
        }

        /// <summary>The renderers made for shown elements, kept as long as their element.</summary>
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<VisualElement, Platform.iOS.IVisualElementRenderer> renderers =
            new System.Runtime.CompilerServices.ConditionalWeakTable<VisualElement, Platform.iOS.IVisualElementRenderer>();

        /// <summary>Shows the app's elements, and each element added later, as the renderers would.</summary>
        public static void Show(Application application)
        {
            application.DescendantAdded += (s, e) => Show(e.Element);
            foreach (var element in OnScreen(application.MainPage).ToList())
                Show(element);
        }

        /// <summary>The element and all it holds; a Shell section holds the page of each of its contents.</summary>
        public static IEnumerable<Element> OnScreen(Element element) =>
            new[] { element }.Concat((element is ShellSection section
                ? section.Items.Select(content => (Element)((IShellContentController)content).GetOrCreateContent())
                : ((IElementController)element).LogicalChildren).SelectMany(OnScreen));

        /// <summary>Pages and views count as shown; a view gets the renderer registered for its type.</summary>
        static void Show(Element element)
        {
            if (!(element is VisualElement visual))
                return;
            visual.IsPlatformEnabled = true;
            if (!renderers.TryGetValue(visual, out _) && Registrar.Registered.GetHandlerForObject<Platform.iOS.IVisualElementRenderer>(visual) is Platform.iOS.IVisualElementRenderer renderer)
            {
                renderers.Add(visual, renderer);
                renderer.SetElement(visual);
            }
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.iOS;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => action();
            public Ticker CreateTicker() => new PoolTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);
            public string GetMD5Hash(string input) =>
                BitConverter.ToString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input))).Replace("-", "");
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
                size switch { NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 20, _ => 14 };
            public Color GetNamedColor(string name) => Color.Default;
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
                Task.FromResult<Stream>(uri.IsFile ? File.OpenRead(uri.LocalPath) : null);
            public IIsolatedStorageFile GetUserStoreForApplication() => null;
            public void OpenUriAction(Uri uri) => Xamarin.Essentials.Launcher.OpenAsync(uri);
            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => { if (!callback()) timer.Dispose(); }, null, interval, interval);
            }
            public void QuitApplication() { }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
                new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
        }

        class PoolTicker : Ticker
        {
            Timer timer;
            protected override void EnableTimer() => timer = new Timer(_ => SendSignals(), null, 0, 16);
            protected override void DisableTimer() => timer?.Dispose();
        }
    }
}

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.iOS
{
    using UIKit;

    public class FormsApplicationDelegate : UIApplicationDelegate
    {
        /// <summary>Shows the app's main page: its pages count as shown, the current one appears and the app starts.</summary>
        protected void LoadApplication(Application application)
        {
            Forms.Show(application);
            application.MainPage.SendAppearing();
            application.SendStart();
            Console.WriteLine($"root page: {application.MainPage.GetType().FullName} ({string.Join(", ", ((application.MainPage as Shell)?.Items.SelectMany(i => i.Items) ?? Enumerable.Empty<ShellSection>()).Select(p => p.Title))})");
            var picture = Environment.GetEnvironmentVariable("QRSCANER_CAMERA");
            if (!string.IsNullOrEmpty(picture))
                Camera.Show(application, picture);
        }
    }

    /// <summary>
    /// The device camera: it shows a picture file to every scanner view on screen, as a camera
    /// pointed at it would.
    /// </summary>
    public static class Camera
    {
        public static void Show(Application application, string picturePath)
        {
            using var decoded = SkiaSharp.SKBitmap.Decode(picturePath);
            using var bitmap = decoded.Copy(SkiaSharp.SKColorType.Bgra8888);
            var frame = new ZXing.RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, ZXing.RGBLuminanceSource.BitmapFormat.BGRA32);
            foreach (var scanner in Forms.OnScreen(application.MainPage).OfType<ZXing.Net.Mobile.Forms.ZXingScannerView>().ToList())
                Console.WriteLine($"camera: {scanner.Feed(frame)?.Text ?? "no code"}");
            Page shown = application.MainPage;
            while (shown is IPageContainer<Page> container && container.CurrentPage != null)
                shown = container.CurrentPage;
            Console.WriteLine($"shown page: {shown.GetType().FullName}");
        }
    }

    public interface IVisualElementRenderer : IRegisterable
    {
        void SetElement(VisualElement element);
    }

    public class ViewRenderer<TView, TNativeView> : UIView, IVisualElementRenderer where TView : View where TNativeView : UIView
    {
        public TView Element { get; private set; }
        public TNativeView Control { get; private set; }

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (TView)element;
            OnElementChanged(new ElementChangedEventArgs<TView>(old, Element));
        }

        protected void SetNativeControl(TNativeView control) { Control = control; AddSubview(control); }
        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }
        protected virtual void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) { }
    }

    public abstract class PlatformEffect : PlatformEffect<UIView, UIView> { }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }
}
