/*
 * Saves raw image bytes under a given file name asynchronously.
 */
using System.Threading.Tasks;

namespace QRScaner.Services
{
    public interface IMediaService
    {
        public Task SaveImageFromByte(byte[] imageByte, string fileName);
    }
}
