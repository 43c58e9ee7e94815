/*
 * Holds an agent's identity and the policies of that agent's clients, carried in
 * AgentLoginRes.data.
 */
using System.Collections.Generic;

namespace Fensarel.Models.AgentLog
{
    public class AgentLoginData
    {
        public string AgentCode { get; set; }
        public string AgentName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserId { get; set; }
        public List<ClientPolicy> Policies { get; set; }
    }
}
