/*
 * Groups a record's header, the columns to show and the history rows for that record.
 */
using System.Collections.Generic;

namespace ca.PriveRen.HyCropScout.Common
{
    public class HistoryModel
    {
        public int RecordId { get; set; }
        public RecordHeaderModel Header { set; get; }
        public List<ColumnModel> Columns { get; set; }
        public List<RecordDisplayItem> Records { get; set; }
    }
}
