/*
 * Models a postal address as two separately keyed parts, a physical one and a mailing one, joined
 * by an Address record. Each class is a data contract whose members serialize under their declared
 * property names, so renaming a property changes the data format. The DataAnnotations attributes
 * give each record an integer key and cap every text field at 256 characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Physical {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string street { get; set; }
        [DataMember]
        [StringLength(256)]
        public string city { get; set; }
        [DataMember]
        [StringLength(256)]
        public string province { get; set; }
        [DataMember]
        [StringLength(256)]
        public string postal { get; set; }
    }

    /// <summary>
    /// Mailing repeats Physical field for field, but it is a distinct type, so either can change
    /// without touching the other.
    /// </summary>
    [DataContract]
    public class Mailing {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string street { get; set; }
        [DataMember]
        [StringLength(256)]
        public string city { get; set; }
        [DataMember]
        [StringLength(256)]
        public string province { get; set; }
        [DataMember]
        [StringLength(256)]
        public string postal { get; set; }
    }

    [DataContract]
    public class Address {
        [Key]
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Either part can be null when it was not supplied.
        /// </summary>
        [DataMember]
        public Physical physical { get; set; }
        [DataMember]
        public Mailing mailing { get; set; }
    }    
}
