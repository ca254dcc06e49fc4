/*
 * Declares SeatMapQuery, a public class with no members.
 */
namespace CalmeRia.Services
{
    public class SeatMapQuery
    {
    }
}
