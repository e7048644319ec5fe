/*
 * Carries the settings for viewing a seed lot's history. These are the record and seed lot it
 * belongs to, client and admin flags, a message, a date range shown as month/day/year, and the
 * column choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class HistorySettingsModel
    {

        public int RecordId { get; set; }
        public Guid SeedLotId { get; set; }
        public bool IsClient { get; set; }
        public bool IsAdmin { get; set; }
        public string Message { get; set; }
        public string SeedLot { get; set; }

        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime StartDate { get; set; }

        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime EndDate { get; set; }

        public List<ColumnModel> Columns { get; set; }
    }
}
