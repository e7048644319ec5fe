/*
 * Records a moisture condition as a type and free comments; comments allow 1024 characters, four
 * times the 256 used for type.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class MoistureConditions {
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
