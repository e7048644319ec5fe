using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of one off-type count; RogueingOTType holds the parent type (female or male).
    /// </summary>
    public class RogueingOT
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string RogueingOTType { get; set; }

        public string DateObserved { get; set; }

        public double Distance { get; set; }

        public int RowsObserved { get; set; }

        public int FertileOT { get; set; }

        public int PartiallyFertileOT { get; set; }

        public int SterileOT { get; set; }

        public int OtherOT { get; set; }
    }
}
