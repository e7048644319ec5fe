/*
 * Carries the inputs and results of a customer report: the report name, selected record ids and
 * names, a date range, category and client filters, a message and the columns to show. The
 * constructor sets every field it takes and starts Message as an empty string. Columns and
 * RecNames are not set there and stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class CustomerReportModel
    {

        public CustomerReportModel(string repName, List<int> recIdList, DateTime startDate, DateTime endDate, string filterCategory, string filterClient)
        {
            Message = "";
            RepName = repName;
            RecIdList = recIdList;
            StartDate = startDate;
            EndDate = endDate;
            FilterCategory = filterCategory;
            FilterClient = filterClient;
        }

        public List<ColumnModel> Columns { get; set; }


        public string RepName;

        public List<string> RecNames;

        public List<int> RecIdList;

        public string Message;

        /// <summary>
        /// Both dates render as month/day/year in display templates.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime StartDate { get; set; }

        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime EndDate { get; set; }

        public string FilterCategory;

        public string FilterClient;
    }
}
