/*
 * Turns a resource name written in XAML into an ImageSource loaded from this assembly's embedded
 * resources.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Services
{
    /// <summary>
    /// {service:ImageResource Fensarel.Images.x.png}: an image embedded in this assembly.
    /// </summary>
    [ContentProperty("Source")]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A Source left unset gives no image rather than an error.
            return Source == null ? null : ImageSource.FromResource(Source, typeof(ImageResourceExtension).Assembly);
        }
    }
}
