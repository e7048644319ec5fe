/*
 * Moves weed rogueing observations between a data-access RogueingWeed row and a form item. The
 * two-argument constructor copies a row in, and createDBObject writes the item's values onto a new
 * or existing row. RogueingWeedModel, declared alongside, has only a parameterless constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Script.Serialization;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RogueingWeedListItem : DataAccess.IListItem, DataAccess.IDBItemCreator<RogueingWeedListItem, DataAccess.RogueingWeed>
    {
        public Guid SeedLotId { get; set; }

        [Required]
        public string Location { get; set; }

        [Required]
        public string DateObserved { get; set; }

        [Required]
        public string WeedObserved { get; set; }

        [Required]
        public string Frequency { get; set; }

        [Required]
        public string WeedStage { get; set; }

        [Required]
        public string CropStage { get; set; }

        [Required]
        public string RemovalCompleteDate { get; set; }

        /// <summary>
        /// The isolation fields and HistoryDate carry no Required attribute, unlike the observation
        /// fields above, so a form may omit them.
        /// </summary>
        public double IsolationDistance { get; set; }
        public string IsolationFieldCropType { get; set; }

        public DateTime HistoryDate { get; set; }

        public Guid Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public RogueingWeedListItem()
        {
        }

        /// <summary>
        /// RecordId comes from the caller, and SeedLot is left unset.
        /// </summary>
        public RogueingWeedListItem(DataAccess.RogueingWeed rw, int recordId)
        {
            SeedLotId = rw.SeedLotId;
            DateObserved = rw.DateObserved;
            WeedObserved = rw.WeedObserved;
            IsolationDistance = rw.IsolationDistance;
            Location = rw.Location;
            Frequency = rw.Frequency;
            IsolationFieldCropType = rw.IsolationFieldCropType;
            CropStage = rw.CropStage;
            RemovalCompleteDate = rw.RemovalCompleteDate;
            HistoryDate = rw.HistoryDate;
            WeedStage = rw.WeedStage;
            Id = rw.Id;
            RecordId = recordId;
        }

        /// <summary>
        /// Values come from model, not from this instance. A null dbItem yields a new row with a
        /// fresh Id, the model's SeedLotId and HistoryDate set to the current UTC time. An existing
        /// row keeps those three, and the fields below are overwritten, including nulls from the
        /// model.
        /// </summary>
        public DataAccess.RogueingWeed createDBObject(RogueingWeedListItem model, DataAccess.RogueingWeed dbItem = null)
        {
            if (dbItem == null)
            {
                dbItem = new DataAccess.RogueingWeed();
                dbItem.Id = Guid.NewGuid();
                dbItem.SeedLotId = model.SeedLotId;
                dbItem.HistoryDate = DateTime.UtcNow;
            }

            dbItem.DateObserved = model.DateObserved;
            dbItem.Frequency = model.Frequency;
            dbItem.Location = model.Location;
            dbItem.WeedStage = model.WeedStage;
            dbItem.WeedObserved =  model.WeedObserved;
            dbItem.CropStage = model.CropStage;
            dbItem.RemovalCompleteDate = model.RemovalCompleteDate;
            dbItem.IsolationDistance = model.IsolationDistance;
            // Null becomes an empty string before it reaches the row.
            dbItem.IsolationFieldCropType = model.IsolationFieldCropType ?? "";

            return dbItem;
        }
    }

    public class RogueingWeedModel
    {
        public RogueingWeedModel()
        {
        }
    }
}
