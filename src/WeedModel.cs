/*
 * Holds one weed entry, with its type and frequency as free text, tied to a record and a seed lot.
 */
using System;
using System.Web;
using System.Web.Script.Serialization;

namespace ca.PriveRen.HyCropScout.Common
{
    public class WeedModel
    {
        public string Type { get; set; }

        public string Frequency { get; set; }

        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public WeedModel()
        {
        }
    }
}
