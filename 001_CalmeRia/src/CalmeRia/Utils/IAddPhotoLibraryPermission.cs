/*
 * Checks or requests photo library permission, returning a Xamarin.Essentials PermissionStatus.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CalmeRia.Utils
{
	public interface IAddPhotoLibraryPermission
	{
		Task<PermissionStatus> CheckStatusAsync();

		Task<PermissionStatus> RequestAsync();
	}
}
