/*
 * Describes a scout tied to a device id, with creation and inactivation dates and a flag marking
 * the scout inactive.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Scout {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string deviceId { get; set; } 
        [DataMember]
        [StringLength(256)]
        public string name { get; set; }
        [DataMember]
        public DateTime createdDate { get; set; }
        /// <summary>
        /// Not nullable, so an active scout still holds a date here, the DateTime default unless
        /// set; isInactive is the field to test.
        /// </summary>
        [DataMember]
        public DateTime inActiveDate { get; set; }
        [DataMember]
        public bool isInactive { get; set; }
    }
}
