/*
 * Describes isolation entries for a report, each with crop details and an outline given as a list
 * of Point records. Point coordinates are nullable doubles, so a point can exist with only one
 * coordinate set.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Point {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public double? latitude { get; set; }
        [DataMember]
        public double? longitude { get; set; }
    }    

    [DataContract]
    public class Isolation {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public bool confirmed { get; set; }
        [DataMember]
        [StringLength(256)]
        public string productionType { get; set; }
        [DataMember]
        [StringLength(256)]
        public string cropType { get; set; }
        /// <summary>
        /// Whole numbers only; unlike the Hectars figures this is an int?, so fractional sizes do
        /// not fit.
        /// </summary>
        [DataMember]
        public int? fieldSizeHA { get; set; }
        /// <summary>
        /// Null when no list was supplied; nothing here enforces an order for the points or closes
        /// the outline.
        /// </summary>
        [DataMember]
        public List<Point> points { get; set; }
        [DataMember]
        [StringLength(256)]
        public string trait { get; set; }
    }

}
