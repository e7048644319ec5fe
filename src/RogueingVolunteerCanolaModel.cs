/*
 * Maps volunteer canola rogueing observations between a data-access RogueingVolunteerCanola row
 * and a form item. The two-argument constructor copies a row in, and createDBObject writes the
 * item's values onto a new or existing row. RogueingVolunteerCanolaModel, declared alongside, has
 * no members beyond a parameterless constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RogueingVolunteerCanolaListItem : DataAccess.IListItem, DataAccess.IDBItemCreator<RogueingVolunteerCanolaListItem, DataAccess.RogueingVolunteerCanola>
    {
        public Guid SeedLotId { get; set; }

        [Required]
        public string Location { get; set; }

        [Required]
        public string DateObserved { get; set; }

        /// <summary>
        /// Nullable yet marked Required, so a missing count fails validation instead of silently
        /// becoming 0.
        /// </summary>
        [Required]
        public double? VolunteerCount { get; set; }

        [Required]
        public string Frequency { get; set; }

        [Required]
        public string SeedCropStage { get; set; }

        [Required]
        public string VolunteerCanolaStage { get; set; }

        [Required]
        public string HTVolunteerCanola { get; set; }

        [Required]
        public string RemovalCompleteDate { get; set; }

        /// <summary>
        /// Not marked Required, so it stays 0 when no value is given. IsolationFieldCropType below
        /// is also optional and may be null.
        /// </summary>
        public double IsolationDistance { get; set; }

        public string IsolationFieldCropType { get; set; }

        [Required]
        public DateTime HistoryDate { get; set; }

        public Guid Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public RogueingVolunteerCanolaListItem()
        {
        }

        /// <summary>
        /// RecordId is supplied by the caller, and SeedLot is not set here.
        /// </summary>
        public RogueingVolunteerCanolaListItem(DataAccess.RogueingVolunteerCanola rvc, int recordId)
        {
            SeedLotId = rvc.SeedLotId;
            DateObserved = rvc.DateObserved;
            VolunteerCount = rvc.VolunteerCount;
            IsolationDistance = rvc.IsolationDistance;
            Location = rvc.Location;
            Frequency = rvc.Frequency;
            IsolationFieldCropType = rvc.IsolationFieldCropType;
            SeedCropStage = rvc.SeedCropStage;
            VolunteerCanolaStage = rvc.VolunteerCanolaStage;
            HTVolunteerCanola = rvc.HTVolunteerCanola;
            RemovalCompleteDate = rvc.RemovalCompleteDate;
            HistoryDate = rvc.HistoryDate;
            Id = rvc.Id;
            RecordId = recordId;
        }

        /// <summary>
        /// Reads from model, not from this instance. A new row gets a fresh Id, the model's
        /// SeedLotId and the current UTC time. An existing row keeps those three values and has the
        /// fields below overwritten.
        /// </summary>
        public DataAccess.RogueingVolunteerCanola createDBObject(RogueingVolunteerCanolaListItem model, DataAccess.RogueingVolunteerCanola dbItem = null)
        {
            if (dbItem == null)
            {
                dbItem = new DataAccess.RogueingVolunteerCanola();
                dbItem.Id = Guid.NewGuid();
                dbItem.SeedLotId = model.SeedLotId;
                dbItem.HistoryDate = DateTime.UtcNow;
            }

            dbItem.DateObserved = model.DateObserved;
            dbItem.Frequency = model.Frequency;
            dbItem.Location = model.Location;
            dbItem.VolunteerCount = model.VolunteerCount;
            dbItem.SeedCropStage = model.SeedCropStage;
            dbItem.VolunteerCanolaStage = model.VolunteerCanolaStage;
            dbItem.HTVolunteerCanola = model.HTVolunteerCanola;
            dbItem.RemovalCompleteDate = model.RemovalCompleteDate;
            dbItem.IsolationDistance = model.IsolationDistance;
            // A null crop type is stored as an empty string, so this assignment never writes null
            // to the row.
            dbItem.IsolationFieldCropType = model.IsolationFieldCropType ?? ""; 
            return dbItem;
        }

    }

    public class RogueingVolunteerCanolaModel
    {

        public RogueingVolunteerCanolaModel()
        {
        }
    }
}
