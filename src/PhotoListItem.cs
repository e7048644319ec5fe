/*
 * Converts photo metadata between the Photo data-access entity and a list item used by views,
 * which also carries a record id. The constructor copies the entity into the item. createDBObject
 * builds a new entity from the item or updates a given one, and on updates it leaves the entity's
 * identity and history date alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ca.PriveRen.HyCropScout.DataAccess;


namespace ca.PriveRen.HyCropScout.Common
{
    public class PhotoListItem : IListItem, IDBItemCreator<PhotoListItem, Photo>
    {
        public Guid Id { get; set; }

        [Display(Name = "History Date")]
        public DateTime HistoryDate { get; set; }

        [Display(Name = "Male Line Code")]
        public string MaleLineCode { get; set; }

        [Display(Name = "Female Line Code")]
        public string FemaleLineCode { get; set; }

        [Display(Name = "Male Lot Number")]
        public string MaleLotNumber { get; set; }

        [Display(Name = "Female Lot Number")]
        public string FemaleLotNumber { get; set; }

        public string Caption { get; set; }
        public string Location { get; set; }
        public bool Deleted { get; set; }

        public string FilePath { get; set; }

        [Display(Name = "Client Visible")]
        public bool ClientVisible { get; set; }

        public Guid SeedLotId { get; set; }
        public int RecordId { get; set; }

        public PhotoListItem() { }

        public PhotoListItem(Photo photo, int recordId)
        {
            Id = photo.Id;
            HistoryDate = photo.HistoryDate;
            MaleLineCode = photo.MaleLineCode;
            FemaleLineCode = photo.FemaleLineCode;
            MaleLotNumber = photo.MaleLotNumber;
            FemaleLotNumber = photo.FemaleLotNumber;
            Caption = photo.Caption;
            Location = photo.Location;
            // The explicit casts produce plain bools for the item. A null value from the entity
            // would throw here instead of defaulting to false.
            Deleted = (bool)photo.Deleted;
            FilePath = photo.FilePath;
            ClientVisible = (bool)photo.ClientVisible;
            SeedLotId = photo.SeedLotId;
            RecordId = recordId;
        }

        /// <summary>
        /// When an existing entity is passed, it is updated in place and returned. Its Id,
        /// SeedLotId and HistoryDate keep their stored values even if the item's values differ.
        /// </summary>
        public Photo createDBObject(PhotoListItem model, Photo dbItem = null)
        {
            //If new object, created new Id. Otherwise, preserve existing Id.
            if (dbItem == null) //Newly created item
            {
                // A new photo entity gets a fresh Guid, the item's SeedLotId and the current UTC
                // time. The item's own Id and HistoryDate are not used.
                dbItem = new Photo()
                {
                    Id = Guid.NewGuid(),
                    SeedLotId = model.SeedLotId,
                    HistoryDate = DateTime.UtcNow,
                };
            }

            // Deleted is copied back along with the other fields, so saving an item marked deleted
            // sets the flag on the entity; this method does not remove the entity.
            dbItem.MaleLineCode = model.MaleLineCode;
            dbItem.FemaleLineCode = model.FemaleLineCode;
            dbItem.MaleLotNumber = model.MaleLotNumber;
            dbItem.FemaleLotNumber = model.FemaleLotNumber;
            dbItem.Caption = model.Caption;
            dbItem.Location = model.Location;
            dbItem.Deleted = model.Deleted;
            dbItem.FilePath = model.FilePath;
            dbItem.ClientVisible = model.ClientVisible;

            return dbItem;
        }
    }
}
