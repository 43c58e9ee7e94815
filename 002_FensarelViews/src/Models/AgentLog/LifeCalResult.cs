/*
 * The life calculator's reply: a response code, a message, and in LifeCalData one premium per
 * payment frequency, each kept as text.
 */
namespace Fensarel.Models.AgentLog
{
    public class LifeCalResult
    {
        public string responseCode { get; set; }
        public string message { get; set; }
        public LifeCalData data { get; set; }
    }

    public class LifeCalData
    {
        public string monthtlyPremium { get; set; }
        public string semiAnnualPremium { get; set; }
        public string quaterlyPremium { get; set; }
        public string annualPremium { get; set; }
        public string singlePremium { get; set; }
    }
}
