/*
 * Carries one off-type rogueing observation between a data-access RogueingOT row and a form. The
 * two-argument constructor copies a row into the item, and createDBObject copies an item's edited
 * values back onto a new or existing row. The validation attributes mark which fields a form must
 * supply, and the Display names label the distance and the four off-type counts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class RogueingOTListItem : DataAccess.IListItem, DataAccess.IDBItemCreator<RogueingOTListItem, DataAccess.RogueingOT>
    {
        public Guid SeedLotId { get; set; }

        [Required]
        public string ParentType { get; set; }

        [Required]
        public string DateObserved { get; set; }

        [Required]
        public int RowsObserved { get; set; }

        [Required]
        [Display(Name = "Distance Rogued (m)")]
        public double Distance { get; set; }

        [Required]
        [Display(Name = "Fertile Off-Types")]
        public int FertileOT { get; set; }

        [Required]
        [Display(Name = "Partially Fertile Off-Types")]
        public int PartiallyFertileOT { get; set; }

        [Required]
        [Display(Name = "Sterile Off-Types")]
        public int SterileOT { get; set; }

        [Required]
        [Display(Name = "Other Off-Types")]
        public int OtherOT { get; set; }

        [Required]
        public DateTime HistoryDate { get; set; }

        public Guid Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public RogueingOTListItem()
        {
        }

        /// <summary>
        /// RecordId comes from the caller rather than the row, and SeedLot is left unset, so
        /// callers that need it fill it in themselves. The row's RogueingOTType becomes ParentType
        /// here.
        /// </summary>
        public RogueingOTListItem(DataAccess.RogueingOT rot, int recordId)
        {
            SeedLotId = rot.SeedLotId;
            DateObserved = rot.DateObserved;
            Distance = rot.Distance;
            RowsObserved = rot.RowsObserved;
            ParentType = rot.RogueingOTType;
            FertileOT = rot.FertileOT;
            PartiallyFertileOT = rot.PartiallyFertileOT;
            SterileOT = rot.SterileOT;
            OtherOT = rot.OtherOT;
            HistoryDate = rot.HistoryDate;
            Id = rot.Id;
            RecordId = recordId;
        }

        /// <summary>
        /// Reads its values from model, not from this instance. With a null dbItem, a new row gets
        /// a fresh Id, the model's SeedLotId and the current UTC time as HistoryDate. With an
        /// existing row those three keep their stored values, and only the observation fields below
        /// are overwritten.
        /// </summary>
        public DataAccess.RogueingOT createDBObject(RogueingOTListItem model, DataAccess.RogueingOT dbItem = null)
        {
            if (dbItem == null)
            {
                dbItem = new DataAccess.RogueingOT();
                dbItem.Id = Guid.NewGuid();
                dbItem.SeedLotId = model.SeedLotId;
                dbItem.HistoryDate = DateTime.UtcNow;
            }

            dbItem.DateObserved = model.DateObserved;
            dbItem.Distance = model.Distance;
            dbItem.RowsObserved = model.RowsObserved;
            dbItem.RogueingOTType = model.ParentType;
            dbItem.FertileOT = model.FertileOT;
            dbItem.PartiallyFertileOT = model.PartiallyFertileOT;
            dbItem.SterileOT = model.SterileOT;
            dbItem.OtherOT = model.OtherOT;

            return dbItem;
        }
    }
}
