/*
 * Saves the image file at the given path to the photo library. The callback writes failures to the
 * console only, so the caller gets no result and no error back.
 */
using System;
using System.Threading.Tasks;
using Foundation;
using Photos;
using QRScaner.Services;
using UIKit;

namespace QRScaner.iOS.Services;

public class MediaService : IMediaService
{
    public Task SaveImageFromByte(byte[] imageByte, string fileName)
    {
        var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fileName);
        System.IO.File.WriteAllBytes(path, imageByte);
        SaveImege(path);
        return Task.CompletedTask;
    }

    public void SaveImege(string path)
    {
        var image = new UIImage(path);
        image.SaveToPhotosAlbum((image, error) =>
        {
            if (error != null)
            {
                var errorMsg = $"Error during image upload, localization description = {error.LocalizedDescription}, domain = {error.Domain}, code = {error.Code}";
                Console.WriteLine(errorMsg);
            }
        });
    }
}
