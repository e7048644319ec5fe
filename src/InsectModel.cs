/*
 * Holds one insect observation for a record and seed lot. It derives the unit of the observation's
 * frequency value from the insect type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class InsectModel
    {
        public string Type { get; set; }

        [Display(Name = "Frequency")]
        public string Value { get; set; }

        public string Unit
        {
            get
            {
                // The map is rebuilt on every read. Aphids map to an empty unit, the same result
                // as an unlisted type.
                Dictionary<string, string> map = new Dictionary<string, string>();
                map.Add("Bertha Armyworm", "Population count / Plant");
                map.Add("Cabbage Seed Pod Weevil", "Total count from 10 sweeps");
                map.Add("Cutworms", "Area affected (m2)");
                map.Add("Diamond-Back Larvae", "Population count / Plant");
                map.Add("Flea Beetle", "Leaf affected area (%)");
                map.Add("Lygus Bug", "Total count from 10 sweeps");
                map.Add("Root Maggots", "Population count / Plant");
                map.Add("Aphids", "");

                // The lookup is exact and case-sensitive. "Flea Beetle" yields "Leaf affected area
                // (%)", while "flea beetle" or a null Type yields an empty string.
                return Type != null && map.ContainsKey(Type) ? map[Type] : "";
            }
        }


        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }
    }
}
