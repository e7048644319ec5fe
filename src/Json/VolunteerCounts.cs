/*
 * Serializable record of a text date and two optional integers, distanceM and count, each null
 * when not recorded. Here distanceM is an int, unlike the double in Rogueing.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class VolunteerCounts
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string date { get; set; }

        [DataMember]
        public int? distanceM { get; set; }

        [DataMember]
        public int? count { get; set; }
    }
}
