/*
 * Fetches a named shared resource as an image.
 */
using System.Drawing;

namespace FenteVel.Shared
{
    public class PublicResources
    {
        public static Image GetImage(string resourceName)
        {
            // Yields null when the resource is missing or not an Image.
            return SharedResources.ResourceManager.GetObject(resourceName) as Image;
        }
    }

}
