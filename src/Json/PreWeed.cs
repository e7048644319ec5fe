/*
 * Serializable record pairing a weed type with a frequency, both free text capped at 256
 * characters when data-annotation validation runs.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class PreWeed
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string type { get; set; }

        [DataMember]
        [StringLength(256)]
        public string frequency { get; set; }
    }
}
