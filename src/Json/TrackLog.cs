/*
 * Serializable record of a date, a scout and a points string. None of the three carries a
 * StringLength limit, so validation allows text of any length.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class TrackLog
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public string date { get; set; }

        [DataMember]
        public string scout { get; set; }

        [DataMember]
        public string points { get; set; }
    }
}
