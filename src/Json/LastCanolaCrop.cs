/*
 * Records the year and trait of the last canola crop; year is an int?, so an unknown year stays
 * null, and trait is capped at 256 characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class LastCanolaCrop {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int? year { get; set; }
        [DataMember]
        [StringLength(256)]
        public string trait { get; set; }
    }    
}
