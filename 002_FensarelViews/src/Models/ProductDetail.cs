/*
 * A product's name, image file name and description lines, as ServiceManager builds them.
 */
using System.Collections.Generic;

namespace Fensarel.Models
{
    public class ProductDetail
    {
        public string ProductName { get; set; }
        public string ImageTitle { get; set; }
        public List<string> ProductDescription { get; set; }
    }
}
