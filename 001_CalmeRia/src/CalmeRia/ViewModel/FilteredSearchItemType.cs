/*
 * Kinds of items in a filtered search: city, country, phone code or string.
 */
namespace CalmeRia.ViewModel
{
	public enum FilteredSearchItemType
	{
		City,
		Country,
		CountryPhoneCode,
		String
	}
}
