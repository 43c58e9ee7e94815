using System.Collections.Generic;

namespace Fensarel.Models
{
    /// <summary>
    /// A motor quote: Totals[i] is the whole premium when paid in i + 1 instalments, one entry
    /// per item of ServiceManager.GetInstallments().
    /// </summary>
    public class Installments
    {
        public List<decimal> Totals { get; set; }
    }
}
