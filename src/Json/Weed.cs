/*
 * Serializable record with the same members as PreWeed: a weed type and a frequency, both text
 * capped at 256 characters when validation runs.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Weed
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
