using System.Threading.Tasks;

namespace CalmeRia.Utils
{
	/// <summary>
	/// Interface for implementing open gallery tasks
	/// Android Version
	/// </summary>
	public interface IOpenGalleryService
	{
		/// <summary>
		/// Takes a file path, not a stream, so the file must be reachable by that path.
		/// </summary>
		Task<bool> OpenImage(string filePath);
	}
}
