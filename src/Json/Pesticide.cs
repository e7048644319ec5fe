/*
 * Models a pesticide application: a Pesticide record carries the date, water rate and delivery,
 * plus a list of Product records that each have a name, a type and a nullable application rate.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Product {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string name { get; set; }
        [DataMember]
        public double? applicationRate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string type { get; set; }
    }

    [DataContract]
    public class Pesticide {
        [Key]
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Kept as text, so nothing here checks that it holds a valid date.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string date { get; set; }       
        /// <summary>
        /// Can be null as well as empty when no products were sent.
        /// </summary>
        [DataMember]
        public List<Product> products { get; set; }
        [DataMember]
        public double? waterRate { get; set; }
        [DataMember]
        [StringLength(256)]
        public string delivery { get; set; }
    }
}
