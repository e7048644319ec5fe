/*
 * Models a soil test: Soil keeps five nullable nutrient readings and one Other entry for an
 * additional measure, given as a named type and a nullable value.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Other {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string type { get; set; }
        [DataMember]
        public double? value { get; set; }
    }    

    [DataContract]
    public class Soil {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public double? nitrogen { get; set; }
        [DataMember]
        public double? phosphorus { get; set; }
        [DataMember]
        public double? potassium { get; set; }
        [DataMember]
        public double? sulphur { get; set; }
        [DataMember]
        public double? boron { get; set; }
        /// <summary>
        /// Only one extra reading fits, because this is a single object rather than a list like the
        /// ones Report uses.
        /// </summary>
        [DataMember]
        public Other other { get; set; }
    }
}
