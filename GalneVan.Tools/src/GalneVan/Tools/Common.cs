/*
 * An empty internal class with no fields or behaviour.
 */
namespace GalneVan.Tools
{
   internal class Common
    {
        public Common()
        {
 
        }
    }
}
