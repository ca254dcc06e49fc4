/*
 * Names media placements: carousels and stacks for logged-in or not, page slots, and lettered
 * groups.
 */
namespace CalmeRia.Utils
{
	public enum MediaGroup
	{
		NonLoggedInCarousel,
		NonLoggedInStack,
		LoggedInCarousel,
		LoggedInStack,
		ManageBookingPage,
		FlightStatusPage,
		GroupOneA,
		GroupOneB,
		GroupOneC,
		GroupOneD,
		GroupOneE,
		GroupTwoA,
		GroupTwoB,
		GroupFourA,
		GroupFourB
	};
}
