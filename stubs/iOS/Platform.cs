/*
 * Stand-in for the iOS platform types that the iOS head calls (Foundation, UIKit, CoreGraphics,
 * AVFoundation, AudioToolbox, NetworkExtension, AppTrackingTransparency; Photos, ImageIO,
 * MediaPlayer and AVKit only as namespaces). There is no device: UIApplication.Main runs the
 * app delegate's launch on this thread, the camera, photo library and Wi-Fi answer as a device
 * whose user allows them, and what they are asked to do is recorded in Device.Log. Called
 * members only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation;


namespace Foundation
{
    public class NSObject { }

    public class NSString : NSObject
    {
        readonly string value;
        public NSString(string value) => this.value = value;
        public override string ToString() => value;
    }

    public class NSDictionary : NSObject
    {
        public Dictionary<NSObject, NSObject> Items { get; } = new Dictionary<NSObject, NSObject>();
        public NSDictionary() { }
        public NSDictionary(NSObject key, NSObject value) => Items[key] = value;
    }

    public class NSDictionary<TKey, TValue> : NSDictionary where TKey : NSObject where TValue : NSObject
    {
        public static NSDictionary<TKey, TValue> FromObjectsAndKeys(TValue[] objects, TKey[] keys, long count)
        {
            var dictionary = new NSDictionary<TKey, TValue>();
            for (int i = 0; i < count; i++)
                dictionary.Items[keys[i]] = objects[i];
            return dictionary;
        }
    }

    /// <summary>
    /// These properties stay at their defaults here, as the stub has no way to set them. A real
    /// NSError carries the domain, code and descriptions it was created with.
    /// </summary>
    public class NSError : NSObject
    {
        public string Domain { get; }
        public long Code { get; }
        public string LocalizedDescription { get; }
        public string LocalizedFailureReason { get; }
    }

    public class NSNotification : NSObject { }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;
        public string Name { get; }
    }
}

namespace CoreGraphics
{
    public struct CGRect
    {
        public CGRect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }
}

namespace UIKit
{
    using CoreGraphics;

    /// <summary>What the app asked of the device, in order.</summary>
    public static class Device
    {
        public static List<string> Log { get; } = new List<string>();
    }

    public enum UIApplicationState { Active, Inactive, Background }

    public class UIApplicationDelegate : NSObject
    {
        public virtual bool FinishedLaunching(UIApplication application, NSDictionary launchOptions) => true;
        public virtual void OnActivated(UIApplication application) { }
        public virtual void WillEnterForeground(UIApplication application) { }
        public virtual void WillTerminate(UIApplication application) { }
    }

    public class UIApplication : NSObject
    {
        public static UIApplication SharedApplication { get; } = new UIApplication();
        public UIApplicationDelegate Delegate { get; private set; }
        public UIApplicationState ApplicationState { get; private set; } = UIApplicationState.Inactive;
        public UIWindow KeyWindow { get; } = new UIWindow { IsKeyWindow = true };
        public IEnumerable<UIScene> ConnectedScenes => new UIScene[] { new UIWindowScene(KeyWindow) };

        /// <summary>
        /// Creates the delegate registered under the name, launches and activates it, then runs
        /// until standard input ends or reads "quit", and terminates it.
        /// </summary>
        public static void Main(string[] args, string principalClassName, string delegateClassName)
        {
            Start(delegateClassName);
            string line;
            // The real UIApplication.Main runs the app's event loop and never returns. This one
            // returns once standard input ends or reads "quit", after sending WillTerminate.
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit") { }
            SharedApplication.ApplicationState = UIApplicationState.Background;
            SharedApplication.Delegate.WillTerminate(SharedApplication);
        }

        public static UIApplication Start(string delegateClassName)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .First(t => typeof(UIApplicationDelegate).IsAssignableFrom(t)
                    && (t.GetCustomAttributes(typeof(RegisterAttribute), false).FirstOrDefault() as RegisterAttribute)?.Name == delegateClassName);
            var app = SharedApplication;
            app.Delegate = (UIApplicationDelegate)Activator.CreateInstance(type);
            app.Delegate.FinishedLaunching(app, new NSDictionary());
            app.ApplicationState = UIApplicationState.Active;
            app.Delegate.OnActivated(app);
            return app;
        }
    }

    public class UIDevice
    {
        public static UIDevice CurrentDevice { get; } = new UIDevice();
        /// <summary>
        /// Always "17.0" here, whereas the real property reports the iOS version installed on the
        /// device.
        /// </summary>
        public string SystemVersion => "17.0";
    }

    public class NSLayoutConstraint { public bool Active { get; set; } }

    public class NSLayoutAnchor
    {
        /// <summary>
        /// The anchors are ignored and the constraint ties nothing. The real method makes a
        /// constraint that binds the two anchors.
        /// </summary>
        public NSLayoutConstraint ConstraintEqualTo(NSLayoutAnchor anchor) => new NSLayoutConstraint();
        public NSLayoutConstraint ConstraintEqualTo(NSLayoutAnchor anchor, double constant) => new NSLayoutConstraint();
    }

    public class UILayoutGuide
    {
        public NSLayoutAnchor TopAnchor { get; } = new NSLayoutAnchor();
        public NSLayoutAnchor BottomAnchor { get; } = new NSLayoutAnchor();
        public NSLayoutAnchor LeadingAnchor { get; } = new NSLayoutAnchor();
        public NSLayoutAnchor TrailingAnchor { get; } = new NSLayoutAnchor();
        public NSLayoutAnchor CenterXAnchor { get; } = new NSLayoutAnchor();
        public NSLayoutAnchor CenterYAnchor { get; } = new NSLayoutAnchor();
    }

    public class UIView : UILayoutGuide
    {
        public CGRect Bounds { get; set; }
        public UILayoutGuide SafeAreaLayoutGuide { get; } = new UILayoutGuide();
        public List<UIView> Subviews { get; } = new List<UIView>();
        public void AddSubview(UIView view) => Subviews.Add(view);
    }

    public class UIWindow : UIView
    {
        public bool IsKeyWindow { get; set; }
        public UIViewController RootViewController { get; set; } = new UIViewController();
    }

    public class UIViewController : NSObject
    {
        public UIView View { get; } = new UIView();
        public UIViewController PresentedViewController { get; set; }
        public UITabBarController TabBarController { get; set; }
    }

    public class UITabBarController : UIViewController { public UIView TabBar { get; } = new UIView { Bounds = new CGRect(0, 0, 390, 49) }; }

    public class UIScene : NSObject { }

    public class UIWindowScene : UIScene
    {
        public UIWindowScene(params UIWindow[] windows) => Windows = windows;
        public UIWindow[] Windows { get; }
    }

    public class UIImage : NSObject
    {
        public UIImage(string path) => Path = path;
        public string Path { get; }

        /// <summary>Copies the picture into the photo library folder, PHOTOS_DIR or a temp folder.</summary>
        public void SaveToPhotosAlbum(Action<UIImage, NSError> completion)
        {
            var album = Environment.GetEnvironmentVariable("PHOTOS_DIR") ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qrscaner-photos");
            System.IO.Directory.CreateDirectory(album);
            System.IO.File.Copy(Path, System.IO.Path.Combine(album, System.IO.Path.GetFileName(Path)), true);
            Device.Log.Add("photo saved: " + System.IO.Path.GetFileName(Path));
            completion?.Invoke(this, null);
        }
    }
}

namespace AVFoundation
{
    public enum AVAuthorizationMediaType { Video, Audio }
    public enum AVAuthorizationStatus { NotDetermined, Restricted, Denied, Authorized }

    public static class AVCaptureDevice
    {
        static AVAuthorizationStatus status;
        public static AVAuthorizationStatus GetAuthorizationStatus(AVAuthorizationMediaType mediaType) => status;
        public static Task<bool> RequestAccessForMediaTypeAsync(AVAuthorizationMediaType mediaType)
        {
            // Access is granted at once without asking, whereas on iOS the first request shows a
            // permission prompt and the user may refuse.
            status = AVAuthorizationStatus.Authorized;
            return Task.FromResult(true);
        }
    }
}

namespace AudioToolbox
{
    public class SystemSound
    {
        readonly uint id;
        public SystemSound(uint id) => this.id = id;
        public void PlaySystemSound() => UIKit.Device.Log.Add("system sound: " + id);
    }
}

namespace NetworkExtension
{
    public enum NEHotspotConfigurationError { Invalid, AlreadyAssociated = 13 }

    public class NEHotspotConfiguration
    {
        public NEHotspotConfiguration(string ssid) => Ssid = ssid;
        public NEHotspotConfiguration(string ssid, string passphrase, bool isWep) { Ssid = ssid; Passphrase = passphrase; IsWep = isWep; }
        public string Ssid { get; }
        public string Passphrase { get; }
        public bool IsWep { get; }
    }

    public class NEHotspotConfigurationManager
    {
        public static NEHotspotConfigurationManager SharedManager { get; } = new NEHotspotConfigurationManager();

        public void ApplyConfiguration(NEHotspotConfiguration configuration, Action<NSError> completionHandler)
        {
            // No network is joined and the handler always gets no error. The real manager asks the
            // user and can fail.
            UIKit.Device.Log.Add($"wifi joined: {configuration.Ssid} ({(configuration.Passphrase == null ? "open" : configuration.IsWep ? "WEP" : "WPA")})");
            completionHandler?.Invoke(null);
        }
    }
}

namespace AppTrackingTransparency
{
    public enum ATTrackingManagerAuthorizationStatus { NotDetermined, Restricted, Denied, Authorized }

    public static class ATTrackingManager
    {
        public static ATTrackingManagerAuthorizationStatus TrackingAuthorizationStatus { get; private set; }

        /// <summary>The user of the stand-in declines tracking.</summary>
        public static void RequestTrackingAuthorization(Action<ATTrackingManagerAuthorizationStatus> completionHandler)
        {
            TrackingAuthorizationStatus = ATTrackingManagerAuthorizationStatus.Denied;
            completionHandler?.Invoke(TrackingAuthorizationStatus);
        }
    }
}

namespace Photos { public class PHPhotoLibrary { } }
namespace ImageIO { public class CGImageSource { } }
namespace MediaPlayer { public class MPMediaLibrary { } }
namespace AVKit { public class AVPlayerViewController { } }
