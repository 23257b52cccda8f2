/*
 * Declares callback signatures for reporting a collection item change at an index and for
 * reporting a full clear.
 */
namespace FarsiLibrary.Win.Helpers
{
    public delegate void CollectionChange(int index, object value);

    public delegate void CollectionClear();
}
