/*
 * Picks the ancillary page mode: seat map or ancillary selection.
 */
namespace CalmeRia.Views
{
    public enum AncillaryItemsPageType
    {
        SeatMap,
        AncillarySelection
    }
}
