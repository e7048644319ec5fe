/*
 * Serializable record that nests one Leafcutter and one Honey object. Either stays null unless
 * set, and each is written inline as a child object.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class PollinatorPlacement
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public Leafcutter leafcutter { get; set; }

        [DataMember]
        public Honey honey { get; set; }

        public PollinatorPlacement() { }
    }
}
