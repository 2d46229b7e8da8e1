/*
 * Handler signature for image-loaded notifications that carries event data but no sender.
 */
namespace FenteVel.Client.UserInterface
{
    public delegate void ImageLoadedEvent(UCImageEventArgs e);
}
