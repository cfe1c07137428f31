/*
 * Serializable reply message holding an integer result, a parameter string and a raw byte payload
 * as public fields.
 */
using System;

namespace MELDADEX.APP.Service.Shared
{
    [Serializable]
    public class ServiceResponse
    {
        public int Result;
        public string Param;
        public byte[] Data;
        public ServiceResponse()
        {
        }
    }
}
