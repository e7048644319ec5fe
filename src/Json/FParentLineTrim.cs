/*
 * Serializable record with a date and an intensity kept as text, plus an optional baysPercent that
 * stays null when not recorded.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class FParentLineTrim
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string date { get; set; }

        [DataMember]
        public double? baysPercent { get; set; }

        [DataMember]
        [StringLength(256)]
        public string intensity { get; set; }
    }
}
