/*
 * Holds three hectare figures for a field; each is nullable, so a figure that was never entered
 * stays null instead of reading as zero.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Hectars {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public double? contractedHA { get; set; }
        [DataMember]
        public double? plantedHA { get; set; }
        [DataMember]
        public double? establishedHA { get; set; }
    }    
}
