/*
 * Converts herbicide drift entries between the HerbicideDrift data-access entity and a list item
 * used by views. The constructor copies an entity's fields into the item, along with a record id
 * passed in separately. createDBObject works the other way: it builds a new entity from the item
 * or updates a given one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ca.PriveRen.HyCropScout.DataAccess;


namespace ca.PriveRen.HyCropScout.Common
{
    public class HerbicideDriftListItem : IListItem, IDBItemCreator<HerbicideDriftListItem, HerbicideDrift>
    {
        public string ApplicationDate { get; set; }
        public string HerbicideName { get; set; }
        public string MaleAffected { get; set; }
        public string FemaleAffected { get; set; }

        /// <summary>
        /// Model validation limits both percentages to the range 0 to 100.
        /// </summary>
        [Display(Name = "% Of Total Bays Affected")]
        [Range(0, 100)]
        public double? TotalBaysAffected { get; set; }

        [Display(Name = "% Morality Within Affected Areas")]
        [Range(0, 100)]
        public double? MoralityAffectedAreas { get; set; }

        public Guid Id { get; set; }
        public Guid SeedLotId { get; set; }
        public int RecordId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string SeedLot { get; set; }

        public HerbicideDriftListItem() { }

        public HerbicideDriftListItem(HerbicideDrift hd, int recordId)
        {
            ApplicationDate = hd.ApplicationDate;
            HerbicideName = hd.HerbicideName;
            MaleAffected = hd.MaleAffected;
            FemaleAffected = hd.FemaleAffected;
            TotalBaysAffected = hd.TotalBaysAffected;
            MoralityAffectedAreas = hd.MoralityAffectedAreas;

            HistoryDate = hd.HistoryDate;
            Id = hd.Id;
            SeedLotId = hd.SeedLotId;
            RecordId = recordId;
        }

        /// <summary>
        /// When an existing entity is passed, it is updated in place and the same instance is
        /// returned. Its Id, SeedLotId and HistoryDate keep their stored values.
        /// </summary>
        public HerbicideDrift createDBObject(HerbicideDriftListItem model, HerbicideDrift dbItem = null)
        {
            //If new object, created new Id. Otherwise, preserve existing Id.
            if (dbItem == null) //Newly created item
            {
                // A new entity gets a fresh Guid, the item's SeedLotId and the current UTC time as
                // HistoryDate. The item's own Id and HistoryDate are ignored.
                dbItem = new HerbicideDrift
                {
                    Id = Guid.NewGuid(),
                    SeedLotId = model.SeedLotId,
                    HistoryDate = DateTime.UtcNow,
                };
            }

            // Only these six observation fields are written back. RecordId and SeedLot on the item
            // never reach the entity.
            dbItem.ApplicationDate = model.ApplicationDate;
            dbItem.HerbicideName = model.HerbicideName;
            dbItem.MaleAffected = model.MaleAffected;
            dbItem.FemaleAffected = model.FemaleAffected;
            dbItem.TotalBaysAffected = model.TotalBaysAffected;
            dbItem.MoralityAffectedAreas = model.MoralityAffectedAreas;

            return dbItem;
        }
    }
}
