/*
 * Serializable record of a target plus fCountPerM2 and mCountPerM2, all kept as strings, so
 * nothing here checks that the values are numeric.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Stand
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string target { get; set; }

        [DataMember]
        [StringLength(256)]
        public string fCountPerM2 { get; set; }

        [DataMember]
        [StringLength(256)]
        public string mCountPerM2 { get; set; }
    }
}
