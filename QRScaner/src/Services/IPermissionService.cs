/*
 * Asynchronously requests a permission and returns the outcome as a boolean.
 */
using System.Threading.Tasks;

namespace QRScaner.Services
{
    public interface IPermissionService
    {
        public Task<bool> RequestPermission();        
    }
}
