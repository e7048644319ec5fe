/*
 * Serializable record for one drawn line: c and w are optional integers, and xys is a string that
 * may hold up to 32767 characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class DrawingLine
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        public int? c { get; set; }

        [DataMember]
        public int? w { get; set; }

        [DataMember]
        [StringLength(32767)]
        public string xys { get; set; }
    }
}
