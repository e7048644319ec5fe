/*
 * Records one crop rotation entry as a nullable year and a type; Report holds a list of these.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Rotation {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int? year { get; set; }
        [DataMember]
        [StringLength(256)]
        public string type { get; set; }
    }    
}
