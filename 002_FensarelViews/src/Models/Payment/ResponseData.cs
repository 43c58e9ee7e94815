/*
 * A payment reply: a message and, in data, the flwRef reference, status, decimal amount and the
 * charge response inside flwMeta.
 */
namespace Fensarel.Models.Payment
{
    public class ResponseData
    {
        public string message { get; set; }
        public ResponseDataDetail data { get; set; }
    }

    public class ResponseDataDetail
    {
        public string flwRef { get; set; }
        public string status { get; set; }
        public decimal amount { get; set; }
        public FlwMeta flwMeta { get; set; }
    }

    public class FlwMeta
    {
        public string chargeResponse { get; set; }
    }
}
