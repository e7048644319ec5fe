/*
 * Serializable record pairing an insect type with a value, both free text limited to 256
 * characters when data-annotation validation runs.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Insect
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string type { get; set; }

        [DataMember]
        [StringLength(256)]
        public string value { get; set; }
    }
}
