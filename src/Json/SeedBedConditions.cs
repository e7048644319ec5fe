/*
 * Has the same shape as MoistureConditions: a type capped at 256 characters and comments of up to
 * 1024, under its own key.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class SeedBedConditions {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string type { get; set; }
        [DataMember]
        [StringLength(1024)]
        public string comments { get; set; }
    }
}
