/*
 * Carries one tent record of a seed lot between a data-access Tent row and a form. The
 * two-argument constructor copies a row into the item, and createDBObject copies the item's values
 * back onto a new or existing row. Only Variety and Coordinates are required. The dates are plain
 * strings passed through without parsing, and the line codes, lot numbers and crop stages come in
 * female and male pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class TentListItem : DataAccess.IListItem, DataAccess.IDBItemCreator<TentListItem, DataAccess.Tent>
    {
        [Required]
        public string Variety { get; set; }

        [Required]
        public string Coordinates { get; set; }

        public string LotNumber { get; set; }

        public string FemaleLineCode { get; set; }

        public string MaleLineCode { get; set; }

        public string FemaleLotNumber { get; set; }

        public string MaleLotNumber { get; set; }

        public string CropStageFemale { get; set; }

        public string CropStageMale { get; set; }

        [Display(Name = "Gross Harvest Weight - Scale Weight (kg)")]
        public double? GrossHarvestWeight { get; set; }

        /// <summary>
        /// The property is named for erection, but users see it labelled as the placement date.
        /// </summary>
        [Display(Name = "Tent Placement Date")]
        public string TentErectionDate { get; set; }

        public string TentRemovalDate { get; set; }

        public string SwathingDate { get; set; }

        public string HarvestDate { get; set; }

        public string Comments { get; set; }

        public DateTime HistoryDate { get; set; }

        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public TentListItem()
        {
        }

        /// <summary>
        /// RecordId is supplied by the caller, and SeedLot is not filled.
        /// </summary>
        public TentListItem(DataAccess.Tent tent, int recordId)
        {
            Variety = tent.Variety;
            Coordinates = tent.Coordinates;
            LotNumber = tent.LotNumber;
            FemaleLineCode = tent.FemaleLineCode;
            MaleLineCode = tent.MaleLineCode;
            FemaleLotNumber = tent.FemaleLotNumber;
            MaleLotNumber = tent.MaleLotNumber;
            CropStageFemale = tent.CropStageFemale;
            CropStageMale = tent.CropStageMale;
            GrossHarvestWeight = tent.GrossHarvestWeight;
            TentErectionDate = tent.TentErectionDate;
            TentRemovalDate = tent.TentRemovalDate;
            SwathingDate = tent.SwathingDate;
            HarvestDate = tent.HarvestDate;
            Comments = tent.Comments;
            HistoryDate = tent.HistoryDate;
            Id = tent.Id;
            SeedLotId = tent.SeedLotId;
            RecordId = recordId;
        }

        /// <summary>
        /// Works from model, not from this instance. With a null dbItem, a new row gets a fresh Id,
        /// the model's SeedLotId and the current UTC time as HistoryDate. Given an existing row,
        /// those three stay as stored, so a SeedLotId changed on the model is not written back.
        /// Every field below is overwritten, nulls included.
        /// </summary>
        public DataAccess.Tent createDBObject(TentListItem model, DataAccess.Tent dbItem = null)
        {
            if (dbItem == null)
            {
                dbItem = new DataAccess.Tent();
                dbItem.Id = Guid.NewGuid();
                dbItem.SeedLotId = model.SeedLotId;
                dbItem.HistoryDate = DateTime.UtcNow;
            }

            dbItem.Variety = model.Variety;
            dbItem.Coordinates = model.Coordinates;
            dbItem.LotNumber = model.LotNumber;
            dbItem.FemaleLineCode = model.FemaleLineCode;
            dbItem.MaleLineCode = model.MaleLineCode;
            dbItem.FemaleLotNumber = model.FemaleLotNumber;
            dbItem.MaleLotNumber = model.MaleLotNumber;
            dbItem.CropStageFemale = model.CropStageFemale;
            dbItem.CropStageMale = model.CropStageMale;
            // A null weight is copied as null, which clears any stored value.
            dbItem.GrossHarvestWeight = model.GrossHarvestWeight;
            dbItem.TentErectionDate = model.TentErectionDate;
            dbItem.TentRemovalDate = model.TentRemovalDate;
            dbItem.SwathingDate = model.SwathingDate;
            dbItem.HarvestDate = model.HarvestDate;
            dbItem.Comments = model.Comments;

            return dbItem;
        }
    }
}
