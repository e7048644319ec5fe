/*
 * Records one fertilizer application as three strings; date is kept as text rather than DateTime,
 * so nothing here parses it or checks its format.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Fertilizer {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string date { get; set; }
        [DataMember]
        [StringLength(256)]
        public string method { get; set; }
        [DataMember]
        [StringLength(256)]
        public string npksb { get; set; }
    }    
}
