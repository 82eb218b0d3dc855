/*
 * Holds an IMediaService created in the constructor as a new MediaService, along with a
 * folder-name constant.
 */
using ImageIO;
using Foundation;
using Photos;
using QRScaner.Services;
using QRScaner.Services.DecodingImage;
using UIKit;
using Utils = QRScaner.Helpers.Utils;

namespace QRScaner.iOS.Services;

public class ImageHelper : IImageHelper
{
    private const string FolderFrFavouritesQR = "FavouritesQR";

    IMediaService _mediaService;

    public ImageHelper()
    {
        _mediaService = new MediaService();
    }
}
