/*
 * Declares an empty class that holds no members.
 */
namespace TORTEZA.DDStreamReader
{
    class DDCommonStructures
    {
    }
}
