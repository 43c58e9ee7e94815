/*
 * An agent login reply: response code, message, and the agent's details in data.
 */
using System.Collections.Generic;

namespace Fensarel.Models.AgentLog
{
    public class AgentLoginRes
    {
        public string responseCode { get; set; }
        public string message { get; set; }
        public AgentLoginData data { get; set; }
    }
}
