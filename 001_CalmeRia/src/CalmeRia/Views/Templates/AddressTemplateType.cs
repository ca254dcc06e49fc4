/*
 * Address template variants; Short comes first, so it is the zero default.
 */
namespace CalmeRia.Views.Templates
{
	public enum AddressTemplateType
	{
		Short,
		Detailed,
		Default
	}
}
