/*
 * Serializable tent record keyed by a Guid and linked to a seed lot. It carries variety,
 * coordinates, lot numbers and line codes for female and male, crop stages, an optional gross
 * harvest weight, erection, removal, swathing and harvest dates, and free-text comments. The
 * second constructor copies every field from the matching DataAccess entity, and the empty
 * constructor supports deserialization and direct construction.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class Tent : IListItem
    {
        #region Properties

        [DataMember]
        [Key]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SeedLotId { get; set; }

        [DataMember]
        [StringLength(256)]
        public string variety { get; set; }

        /// <summary>
        /// Validation limits coordinates to 11 characters. A longer string is rejected only when
        /// data-annotation validation runs, not when it is assigned or serialized.
        /// </summary>
        [DataMember]
        [StringLength(11)]
        public string coordinates { get; set; }

        [DataMember]
        [StringLength(256)]
        public string lotNumber { get; set; }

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

        [DataMember]
        [StringLength(256)]
        public string cropStageFemale { get; set; }

        [DataMember]
        [StringLength(256)]
        public string cropStageMale { get; set; }

        /// <summary>
        /// Nullable, so a harvest weight that has not been recorded stays null rather than zero.
        /// </summary>
        [DataMember]
        public Double? grossHarvestWeight { get; set; }

        [DataMember]
        [StringLength(256)]
        public string tentErectionDate { get; set; }

        [DataMember]
        [StringLength(256)]
        public string tentRemovalDate { get; set; }

        [DataMember]
        [StringLength(256)]
        public string swathingDate { get; set; }

        [DataMember]
        [StringLength(256)]
        public string harvestDate { get; set; }

        /// <summary>
        /// Allows up to 32767 characters, far more than the 256 used for the other text fields.
        /// </summary>
        [DataMember]
        [StringLength(32767)]
        public string comments { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }
        #endregion

        public Tent() { }

        /// <summary>
        /// Id is assigned last, after the other fields. The order has no effect because each
        /// assignment is independent of the others.
        /// </summary>
        public Tent(DataAccess.Tent tent, int recordId)
        {
            SeedLotId = tent.SeedLotId;
            variety = tent.Variety;
            coordinates = tent.Coordinates;
            lotNumber = tent.LotNumber;
            femaleLineCode = tent.FemaleLineCode;
            maleLineCode = tent.MaleLineCode;
            femaleLotNumber = tent.FemaleLotNumber;
            maleLotNumber = tent.MaleLotNumber;
            cropStageFemale = tent.CropStageFemale;
            cropStageMale = tent.CropStageMale;
            grossHarvestWeight = tent.GrossHarvestWeight;
            tentErectionDate = tent.TentErectionDate;
            tentRemovalDate = tent.TentRemovalDate;
            swathingDate = tent.SwathingDate;
            harvestDate = tent.HarvestDate;
            comments = tent.Comments;
            HistoryDate = tent.HistoryDate;
            Id = tent.Id;
        }
    }
}
