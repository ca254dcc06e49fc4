/*
 * Loads configuration XML, either as a root element or as a whole document.
 */
using System.Xml.Linq;

namespace CalmeRia.Utils
{
	public interface IConfigReader
	{
		XElement LoadConfigElement();
		XDocument LoadConfig();
	}
}
