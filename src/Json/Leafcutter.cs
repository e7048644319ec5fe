/*
 * Serializable record of one date, kept as text, and an optional integer total that stays null
 * when no count is supplied.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Leafcutter
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string date { get; set; }

        [DataMember]
        public int? total { get; set; }
    }
}
