/*
 * Response payload pairing a status string with a list of Report objects.
 */
using System.Collections.Generic;
using ca.PriveRen.HyCropScout.Common.Json;

namespace ca.PriveRen.HyCropScout.Common.Service
{
    public class GetData
    {
        public string status { get; set; }
        public List<Report> reports { get; set; }
    }
}
