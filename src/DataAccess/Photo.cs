using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of a record's photo. Deleted and ClientVisible may be null in the table.
    /// </summary>
    public class Photo
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string MaleLineCode { get; set; }

        public string FemaleLineCode { get; set; }

        public string MaleLotNumber { get; set; }

        public string FemaleLotNumber { get; set; }

        public string Caption { get; set; }

        public string Location { get; set; }

        public bool? Deleted { get; set; }

        public string FilePath { get; set; }

        public bool? ClientVisible { get; set; }
    }
}
