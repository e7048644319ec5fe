/*
 * Serializable record for one bin: a key, a labelled flag and an optional latitude and longitude
 * that stay null when no position is known.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Bin
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public bool labelled { get; set; }

        [DataMember]
        public double? latitude { get; set; }

        [DataMember]
        public double? longitude { get; set; }
    }
}
