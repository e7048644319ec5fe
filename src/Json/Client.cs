/*
 * Describes a client account with its user identity and lifecycle dates, serialized under the
 * property names as written, including the capitalized UserName.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json {
    [DataContract]
    public class Client {
        [Key]
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        [StringLength(256)]
        public string userId { get; set; }
        [DataMember]
        [StringLength(256)]
        public string UserName { get; set; }
        [DataMember]
        public DateTime createdDate { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a client that was never deleted still holds a value here;
        /// test isDeleted instead.
        /// </summary>
        [DataMember]
        public DateTime deletedDate { get; set; }
        [DataMember]
        public bool isDeleted { get; set; }        
    }
}
