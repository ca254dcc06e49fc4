/*
 * Captures a screenshot asynchronously and returns a string result.
 */
using System.Threading.Tasks;

namespace CalmeRia.Utils
{
	public interface IScreenshotService
	{
		Task<string> Capture();
	}
}
