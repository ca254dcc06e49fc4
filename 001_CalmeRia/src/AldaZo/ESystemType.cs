/*
 * Names three system kinds; with no explicit values, Production is 0, Development 1 and Test 2.
 */
namespace AldaZo
{
    public enum ESystemType
    {
        Production,
        Development,
        Test
    }
}
