/*
 * Groups a person's contact details: a nested Address plus email, phone, mobile and bbpin strings,
 * each capped at 256 characters.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Contact {
        [Key]
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Nested contract, so the address and both of its parts are serialized inside the contact.
        /// </summary>
        [DataMember]
        public Address address { get; set; }
        [DataMember]
        [StringLength(256)]
        public string email { get; set; }
        [DataMember]
        [StringLength(256)]
        public string phone { get; set; }
        [DataMember]
        [StringLength(256)]
        public string mobile { get; set; }
        [DataMember]
        [StringLength(256)]
        public string bbpin { get; set; }
    }    
}
