/*
 * Holds two date strings, f and m, each capped at 256 characters, so each date can be recorded
 * separately under one key.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class SplitPlantDate {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string f { get; set; }
        [DataMember]
        [StringLength(256)]
        public string m { get; set; }
    }
}
