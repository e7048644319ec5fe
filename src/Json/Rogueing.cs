/*
 * Serializable record with a text date, an optional distanceM held as a double, and an optional
 * integer otRemovedCount. Both numbers stay null when not recorded.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Rogueing
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string date { get; set; }

        [DataMember]
        public double? distanceM { get; set; }

        [DataMember]
        public Int32? otRemovedCount { get; set; }
    }
}
