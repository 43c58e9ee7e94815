/*
 * One state name paired with one LGA name, as ServiceManager.StateLGAs returns.
 */
namespace Fensarel.Models
{
    public class StateLGA
    {
        public string State { get; set; }
        public string LGA { get; set; }
    }
}
