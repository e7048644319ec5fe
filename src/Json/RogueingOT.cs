/*
 * Serializable record of one observation keyed by a Guid and linked to a seed lot, with a type,
 * date, distance, rows observed and four optional integer counts: fertile, partially fertile,
 * sterile and other. The second constructor copies each value from the matching DataAccess entity.
 * Nullable counts pass through unchanged, so a missing count stays null rather than becoming zero.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class RogueingOT : IListItem
    {
        #region Properties

        [DataMember]
        [Key]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SeedLotId { get; set; }

        [DataMember]
        [StringLength(256)]
        public string rogueingOTType { get; set; }

        [DataMember]
        [StringLength(256)]
        public string dateObserved { get; set; }

        [DataMember]
        public double? distance { get; set; }

        [DataMember]
        public Int32? rowsObserved { get; set; }

        /// <summary>
        /// The four counts are stored separately, and no total is derived here.
        /// </summary>
        [DataMember]
        public Int32? fertileOT { get; set; }

        [DataMember]
        public Int32? partiallyFertileOT { get; set; }

        [DataMember]
        public Int32? sterileOT { get; set; }

        [DataMember]
        public Int32? otherOT { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }
        #endregion

        /// <summary>
        /// Kept because declaring the copying constructor removes the implicit parameterless one.
        /// </summary>
        public RogueingOT() { }

        public RogueingOT(DataAccess.RogueingOT rot, int recordId)
        {
            Id = rot.Id;
            SeedLotId = rot.SeedLotId;
            dateObserved = rot.DateObserved;
            distance = rot.Distance;
            rowsObserved = rot.RowsObserved;
            rogueingOTType = rot.RogueingOTType;
            fertileOT = rot.FertileOT;
            partiallyFertileOT = rot.PartiallyFertileOT;
            sterileOT = rot.SterileOT;
            otherOT = rot.OtherOT;
            HistoryDate = rot.HistoryDate;
           
        }
    }
}
