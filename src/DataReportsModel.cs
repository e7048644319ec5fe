/*
 * Backs a data reports view with a date range, a record list, the chosen record ids, and client
 * and category dropdowns with their selected filter values. The constructor sets both filters to
 * empty strings and recIdList to an empty list, so these are never null before binding. RecordList
 * and both dropdown lists stay null until filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System.Web.Mvc;
using ca.PriveRen.HyCropScout.DataAccess;

namespace ca.PriveRen.HyCropScout.Common
{
    public class DataReportsModel
    {
        public DataReportsModel()
        {
            this.filterClient = "";
            this.filterCategory = "";
            this.recIdList = new List<int>();
        }

        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime StartDate { get; set; }

        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime EndDate { get; set; }

        public List<RecordListItem> RecordList { get; set; }

        public List<int> recIdList { get; set; }

        public List<SelectListItem> ddlClients { get; set; }

        public string filterCategory { get; set; }

        public List<SelectListItem> ddlCategories { get; set; }

        public string filterClient { get; set; }
    }
}
