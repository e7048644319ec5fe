/*
 * Serializable record of a volunteer canola observation keyed by a Guid and linked to a seed lot.
 * It holds location, date, count, isolation distance, stages, crop type, frequency, removal date
 * and a history timestamp. The second constructor copies every value from the matching DataAccess
 * entity, mapping its PascalCase names such as HTVolunteerCanola onto the camel-case names
 * serialized here.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class RogueingVolunteerCanola : IListItem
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
        /// Held as a nullable double, so a count that was never recorded stays null instead of
        /// reading as zero.
        /// </summary>
        [DataMember]
        public Double? volunteerCount { get; set; }

        [DataMember]
        public Double? isolationDistance { get; set; }

        [DataMember]
        [StringLength(256)]
        public string frequency { get; set; }

        [DataMember]
        [StringLength(256)]
        public string seedCropStage { get; set; }

        [DataMember]
        [StringLength(256)]
        public string isolationFieldCropType { get; set; }

        [DataMember]
        [StringLength(256)]
        public string volunteerCanolaStage { get; set; }

        [DataMember]
        [StringLength(256)]
        public string htVolunteerCanola { get; set; }

        /// <summary>
        /// Kept as text like the other dates, so its format is whatever the source record stored.
        /// </summary>
        [DataMember]
        [StringLength(256)]
        public string removalCompleteDate { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }
        #endregion

        /// <summary>
        /// Declared explicitly because the copying constructor removes the implicit parameterless
        /// one.
        /// </summary>
        public RogueingVolunteerCanola() { }

        public RogueingVolunteerCanola(DataAccess.RogueingVolunteerCanola rvc, int recordId)
        {
            Id = rvc.Id;
            SeedLotId = rvc.SeedLotId;
            dateObserved = rvc.DateObserved;
            volunteerCount = rvc.VolunteerCount;
            isolationDistance = rvc.IsolationDistance;
            location = rvc.Location;
            frequency = rvc.Frequency;
            isolationFieldCropType = rvc.IsolationFieldCropType;
            seedCropStage = rvc.SeedCropStage;
            volunteerCanolaStage = rvc.VolunteerCanolaStage;
            htVolunteerCanola = rvc.HTVolunteerCanola;
            removalCompleteDate = rvc.RemovalCompleteDate;
            HistoryDate = rvc.HistoryDate;
        }
    }
}
