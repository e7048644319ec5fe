/*
 * Holds one weed removal as a plain row of settable properties tied to a seed lot, with its
 * observed and completion dates kept as text and a non-nullable isolation distance.
 */
using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of one weed removal.
    /// </summary>
    public class RogueingWeed
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string Location { get; set; }

        public string DateObserved { get; set; }

        public string WeedObserved { get; set; }

        public string Frequency { get; set; }

        public string WeedStage { get; set; }

        public string CropStage { get; set; }

        public string RemovalCompleteDate { get; set; }

        public double IsolationDistance { get; set; }

        /// <summary>
        /// Written as an empty string, not null, when the list item has none.
        /// </summary>
        public string IsolationFieldCropType { get; set; }
    }
}
