/*
 * Serializable record nesting a single Honey object, which stays null unless assigned and is
 * written inline when serialized.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class PollinatorRemoval
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public Honey honey { get; set; }

        public PollinatorRemoval() { }
    }
}
