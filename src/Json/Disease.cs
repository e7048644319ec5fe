/*
 * Describes a disease observation for serialization: Disease holds a type name and one nested
 * Values object with the readings for it. Only members marked DataMember are written or read by a
 * data-contract serializer, and Key marks the Id used as each record's primary key.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    /// <summary>
    /// Every reading here is a string, so counts and flags are passed through as text. The
    /// StringLength limits take effect only when data-annotation validation is run.
    /// </summary>
    [DataContract]
    public class Values
    {        
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(20)]
        public string dateChecked { get; set; }

        [DataMember]
        [StringLength(256)]
        public string frequency { get; set; }

        [DataMember]
        [StringLength(10)]
        public string overThreshold { get; set; }

        [DataMember]
        [StringLength(10)]
        public string observed { get; set; }

        [DataMember]
        [StringLength(10)]
        public string within30Entrance { get; set; }

        [DataMember]
        [StringLength(10)]
        public string machineryArea { get; set; }

        [DataMember]
        [StringLength(10)]
        public string maleBaysWalked { get; set; }

        [DataMember]
        [StringLength(10)]
        public string lowDrainage { get; set; }

        [DataMember]
        [StringLength(10)]
        public string observedInCanopyOutside { get; set; }

        [DataMember]
        [StringLength(10)]
        public string observedInCanopyInField { get; set; }

        [DataMember]
        [StringLength(256)]
        public string counts { get; set; }
    }

    [DataContract]
    public class Disease
    {
        [DataMember]
        [Key]
        public int Id { get; set; }

        [DataMember]
        [StringLength(256)]
        public string type { get; set; }

        /// <summary>
        /// Serialized as a nested object. It is null until assigned, so readers must check it
        /// before reading its fields.
        /// </summary>
        [DataMember]
        public Values value { get; set; }
    }
}
