/*
 * Serializable record of a weed observation keyed by a Guid and linked to a seed lot. It holds
 * location, date, isolation distance, weed name, frequency, weed and crop stages, field crop type
 * and removal date. The second constructor copies each value from the matching DataAccess entity,
 * and dates stay strings, so no parsing or format check happens here.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class RogueingWeed : IListItem
    {
        #region Properties

        [DataMember]
        [Key]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SeedLotId { get; set; }

        [DataMember]
        [StringLength(256)]
        public string location { get; set; }

        [DataMember]
        [StringLength(256)]
        public string dateObserved { get; set; }

        /// <summary>
        /// Nullable, so a distance that was not measured stays null and passes through the
        /// constructor unchanged.
        /// </summary>
        [DataMember]
        public Double? isolationDistance { get; set; }

        [DataMember]
        [StringLength(256)]
        public string weedObserved { get; set; }

        [DataMember]
        [StringLength(256)]
        public string frequency { get; set; }

        [DataMember]
        [StringLength(256)]
        public string weedStage { get; set; }

        [DataMember]
        [StringLength(256)]
        public string isolationFieldCropType { get; set; }

        [DataMember]
        [StringLength(256)]
        public string cropStage { get; set; }

        [DataMember]
        [StringLength(256)]
        public string removalCompleteDate { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }

        #endregion

        /// <summary>
        /// Keeps a parameterless constructor available, since declaring the copying one removes the
        /// implicit default.
        /// </summary>
        public RogueingWeed() { }

        /// <summary>
        /// The DataAccess qualifier is needed because, inside this namespace, the bare name
        /// RogueingWeed binds to this class.
        /// </summary>
        public RogueingWeed(DataAccess.RogueingWeed rw, int recordId)
        {
            Id = rw.Id;
            SeedLotId = rw.SeedLotId;
            dateObserved = rw.DateObserved;
            weedObserved = rw.WeedObserved;
            isolationDistance = rw.IsolationDistance;
            location = rw.Location;
            frequency = rw.Frequency;
            isolationFieldCropType = rw.IsolationFieldCropType;
            cropStage = rw.CropStage;
            removalCompleteDate = rw.RemovalCompleteDate;
            weedStage = rw.WeedStage;
            HistoryDate = rw.HistoryDate;
        }
    }
}
