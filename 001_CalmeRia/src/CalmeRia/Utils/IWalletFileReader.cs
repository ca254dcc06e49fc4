/*
 * Shows a wallet pass read from an open file stream.
 */
using System.IO;

namespace CalmeRia.Utils
{
	public interface IWalletFileReader
	{
		void ShowPass(FileStream file);
	}
}
