/*
 * Serializable record of up to three dates kept as strings and an optional integer total. The
 * total is stored as given and is not derived from the dates.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Honey
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string firstDate { get; set; }

        [DataMember]
        [StringLength(256)]
        public string secondDate { get; set; }

        [DataMember]
        [StringLength(256)]
        public string thirdDate { get; set; }

        [DataMember]
        public int? total { get; set; }
    }
}
