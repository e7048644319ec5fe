/*
 * Describes a planting layout: a type, a nullable rowSpacingCM, and three nullable row counts.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class PlantConfiguration {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string type { get; set; }
        [DataMember]
        public double? rowSpacingCM { get; set; }
        /// <summary>
        /// The three counts are independent int? values; nothing here checks that they are positive
        /// or related to one another.
        /// </summary>
        [DataMember]
        public int? fRowCount { get; set; }
        [DataMember]
        public int? mRowCount { get; set; }
        [DataMember]
        public int? bRowCount { get; set; }        
    }
}
