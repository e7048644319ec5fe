/*
 * Serializable map point with an optional latitude and longitude, each null when unknown, and a
 * title of up to 256 characters under validation.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Placemark
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public double? latitude { get; set; }

        [DataMember]
        public double? longitude { get; set; }

        [DataMember]
        [StringLength(256)]
        public string title { get; set; }
    }
}
