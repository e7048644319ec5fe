/*
 * Serializable photo entry tied to a seed lot, carrying caption, location, line codes, lot
 * numbers, file path, and visibility and deletion flags. The second constructor fills every
 * property from the matching DataAccess entity, turning its nullable flags into plain booleans.
 * The empty constructor serves deserialization and direct construction.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Photo : IListItem
    {
        #region Properties

        [DataMember]
        public bool ClientVisible { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        [Key]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SeedLotId { get; set; }

        [DataMember]
        [StringLength(256)]
        public string Caption { get; set; }

        [DataMember]
        [StringLength(11)]
        public string Location { get; set; }

        [DataMember]
        [StringLength(256)]
        public string femaleLineCode { get; set; }

        [DataMember]
        [StringLength(256)]
        public string maleLineCode { get; set; }

        [DataMember]
        [StringLength(256)]
        public string femaleLotNumber { get; set; }

        [DataMember]
        [StringLength(256)]
        public string maleLotNumber { get; set; }

        /// <summary>
        /// The path is copied as stored, and nothing here checks that the file exists.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string FilePath { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }
        #endregion

        public Photo ()
        {

        }
        /// <summary>
        /// The source must have Deleted and ClientVisible set, because both are read through Value.
        /// Reading Value on an empty nullable throws InvalidOperationException instead of
        /// defaulting to false.
        /// </summary>
        public Photo(DataAccess.Photo photo, int recordId)
        {
            SeedLotId = photo.SeedLotId;
            maleLineCode = photo.MaleLineCode;
            femaleLineCode = photo.FemaleLineCode;
            maleLotNumber = photo.MaleLotNumber;
            femaleLotNumber = photo.FemaleLotNumber;
            Caption = photo.Caption;
            Location = photo.Location;
            Deleted = photo.Deleted.Value;
            FilePath = photo.FilePath;
            ClientVisible = photo.ClientVisible.Value;
            HistoryDate = photo.HistoryDate;
            Id = photo.Id;
        }
    }
}
