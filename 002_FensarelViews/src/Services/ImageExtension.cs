using Xamarin.Forms;

namespace Fensarel.Services
{
    /// <summary>
    /// {service:Image Fensarel.Images.x.png}: the same as ImageResource.
    /// </summary>
    [ContentProperty("Source")]
    public class ImageExtension : ImageResourceExtension
    {
    }
}
