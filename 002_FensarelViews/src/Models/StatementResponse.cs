/*
 * A statement reply: its list of receipt lines in data.
 */
using System.Collections.Generic;

namespace Fensarel.Models
{
    public class StatementResponse
    {
        public List<StatementData> data { get; set; }
    }
}
