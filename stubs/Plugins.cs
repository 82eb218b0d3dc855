/*
 * Stand-ins for the device plugins that no registry here serves: Plugin.Permissions,
 * Plugin.Media, Plugin.StoreReview, Plugin.SimpleAudioPlayer and Plugin.LocalNotification.
 * Permissions answer Granted, the gallery save copies the file into a local folder, review and
 * notification calls are recorded, and the audio player only reads the stream it is given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Unknown, Camera, Storage, Photos, Notification }
    public enum PermissionStatus { Unknown, Denied, Disabled, Granted, Restricted }
}

namespace Plugin.Permissions
{
    using Plugin.Permissions.Abstractions;

    public class BasePermission { public virtual Permission Permission => Permission.Unknown; }
    public class CameraPermission : BasePermission { public override Permission Permission => Permission.Camera; }
    public class StoragePermission : BasePermission { public override Permission Permission => Permission.Storage; }

    public class CrossPermissions
    {
        public static CrossPermissions Current { get; } = new CrossPermissions();
        /// <summary>Status per permission; what is not listed counts as Granted.</summary>
        public Dictionary<Permission, PermissionStatus> Statuses { get; } = new Dictionary<Permission, PermissionStatus>();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) =>
            Task.FromResult(Statuses.TryGetValue(permission, out var s) ? s : PermissionStatus.Granted);

        /// <summary>
        /// No prompt is shown and no status changes. It returns whatever Statuses holds, while the
        /// real plugin asks the user.
        /// </summary>
        public Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new() =>
            CheckPermissionStatusAsync(new T().Permission);
    }
}

namespace Plugin.Media.Abstractions { }

namespace Plugin.Media
{
    public class CrossMedia
    {
        public static CrossMedia Current { get; } = new CrossMedia();
        /// <summary>The folder that stands for the device gallery.</summary>
        public string GalleryPath { get; set; } = Path.Combine(Path.GetTempPath(), "qrscaner-gallery");
        public Task<bool> Initialize() { Directory.CreateDirectory(GalleryPath); return Task.FromResult(true); }
        public Task SaveToGallery(string filePath, string fileName)
        {
            File.Copy(filePath, Path.Combine(GalleryPath, Path.GetFileName(fileName)), true);
            return Task.CompletedTask;
        }
    }
}

namespace Plugin.StoreReview
{
    public class CrossStoreReview
    {
        public static CrossStoreReview Current { get; } = new CrossStoreReview();
        public int ReviewRequests { get; private set; }
        public Task<bool> IsRequested() => Task.FromResult(true);
        public Task RequestReview() { ReviewRequests++; return Task.CompletedTask; }
    }
}

namespace Plugin.SimpleAudioPlayer.Abstractions { }

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer : IDisposable
    {
        double Volume { get; set; }
        bool Load(Stream audioStream);
        void Play();
    }

    public static class CrossSimpleAudioPlayer
    {
        public static int PlayCount;
        public static ISimpleAudioPlayer CreateSimpleAudioPlayer() => new Player();

        class Player : ISimpleAudioPlayer
        {
            long length;
            public double Volume { get; set; }
            public bool Load(Stream audioStream) { length = audioStream?.Length ?? 0; return length > 0; }
            public void Play() { if (length > 0) PlayCount++; }
            public void Dispose() => length = 0;
        }
    }
}

namespace Plugin.LocalNotification
{
    public class NotificationRequest
    {
        public int NotificationId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime? NotifyTime { get; set; }
    }

    public class LocalNotificationCenter
    {
        public static LocalNotificationCenter Current { get; } = new LocalNotificationCenter();
        public List<NotificationRequest> Scheduled { get; } = new List<NotificationRequest>();
        /// <summary>
        /// Always true. The real plugin reports the device's notification setting.
        /// </summary>
        public Task<bool> AreNotificationsEnabled() => Task.FromResult(true);
        public Task<bool> RequestNotificationPermission() => Task.FromResult(true);
        public Task<bool> Show(NotificationRequest request) { Scheduled.Add(request); return Task.FromResult(true); }
    }
}
