/*
 * Serializable record of three optional numbers, scale, measurement and estimate. Each stays null
 * when not supplied, and none is computed from the others here.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class GrossSeedWeight
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public double? scale { get; set; }

        [DataMember]
        public double? measurement { get; set; }

        [DataMember]
        public double? estimate { get; set; }
    }
}
