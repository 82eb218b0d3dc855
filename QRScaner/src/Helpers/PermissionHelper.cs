/*
 * Checks runtime permissions through Plugin.Permissions and asks for them when needed, returning
 * true only when each requested permission ends up granted. The camera and storage methods follow
 * the same pattern. Each checks the status, requests only when it is not Granted, and treats any
 * answer other than Granted as false. The combined method reuses both single methods.
 */
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace QRScaner.Helpers
{
    public static class PermissionHelper
    {
        public static async Task<bool> RequestCameraPermissionAsync()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            if (status != PermissionStatus.Granted)
            {
                var result = await CrossPermissions.Current.RequestPermissionAsync<CameraPermission>();
                return result == PermissionStatus.Granted;
            }

            return true;
        }

        public static async Task<bool> RequestCameraAndMediaPermissionsAsync()
        {
            var cameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            var storageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            // If either permission is missing, both helpers run. Each one rechecks its own status,
            // so a permission that is already granted returns true without a second prompt. The
            // storage request still runs after the camera is refused, so the user may see two
            // prompts.
            if (cameraStatus != PermissionStatus.Granted || storageStatus != PermissionStatus.Granted)
            {
                var cameraGranted = await RequestCameraPermissionAsync();
                var storageGranted = await RequestStoragePermissionAsync();
                return cameraGranted && storageGranted;
            }

            return true;
        }

        public static async Task<bool> RequestStoragePermissionAsync()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (status != PermissionStatus.Granted)
            {
                var result = await CrossPermissions.Current.RequestPermissionAsync<StoragePermission>();
                return result == PermissionStatus.Granted;
            }

            return true;
        }
    }
}
