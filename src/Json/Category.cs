/*
 * Holds a named category that a Report points to, keyed by Id, with the name capped at 256
 * characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Category {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string name { get; set; }
    }    
}
