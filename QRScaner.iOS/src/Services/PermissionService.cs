/*
 * Reports whether camera access is granted. The system request runs only when the status is not
 * already Authorized; after a denial, that call yields false without prompting again.
 */
using System;
using System.Threading.Tasks;
using AVFoundation;
using AVKit;
using MediaPlayer;
using Photos;
using QRScaner.Services;

namespace QRScaner.iOS.Services;

public class PermissionService : IPermissionService
{
    public async Task<bool> RequestPermission()
    {
        if (AVCaptureDevice.GetAuthorizationStatus(AVAuthorizationMediaType.Video) is AVAuthorizationStatus.Authorized)
            return true;

        return await AVCaptureDevice.RequestAccessForMediaTypeAsync(AVAuthorizationMediaType.Video);
    }
}
