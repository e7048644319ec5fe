/*
 * Holds one volunteer canola removal as a plain row of settable properties tied to a seed lot. Of
 * its two numbers only VolunteerCount may be null, and its observed and completion dates are kept
 * as text.
 */
using System;

namespace ca.PriveRen.HyCropScout.DataAccess
{
    /// <summary>
    /// Database row of one volunteer canola removal.
    /// </summary>
    public class RogueingVolunteerCanola
    {
        public Guid Id { get; set; }

        public Guid SeedLotId { get; set; }

        public DateTime HistoryDate { get; set; }

        public string Location { get; set; }

        public string DateObserved { get; set; }

        public double? VolunteerCount { get; set; }

        public string Frequency { get; set; }

        public string SeedCropStage { get; set; }

        public string VolunteerCanolaStage { get; set; }

        public string HTVolunteerCanola { get; set; }

        public string RemovalCompleteDate { get; set; }

        public double IsolationDistance { get; set; }

        /// <summary>
        /// List items write an empty string here rather than null when they have no crop type, as
        /// ListItemTests checks.
        /// </summary>
        public string IsolationFieldCropType { get; set; }
    }
}
