/*
 * Plain serializable request message with public fields for a type, integer action, key, parameter
 * and two byte payloads; any field a constructor leaves unset keeps its default.
 */
using System;

namespace MELDADEX.APP.Service.Shared
{
    [Serializable]
    public class ServiceRequest
    {
        public string Token;
        public string Type;
        public int Action;
        public string Key;
        public string Param;
        public byte[] Query;
        public byte[] Record;
        public ServiceRequest()
        {
        }

        /// <summary>
        /// Chains to the type-only constructor, so Type is set before Action.
        /// </summary>
        public ServiceRequest(string type, int action) : this(type)
        {
            this.Action = action;
        }

        public ServiceRequest(string type)
        {
            this.Type = type;
        }
    }
}
