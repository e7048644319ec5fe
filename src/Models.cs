/*
 * Holds two view models for seed lot records. One wraps a single record for display, with a
 * message and client and admin flags. The other carries rogueing entries: the distance walked and
 * the count of off-types removed.
 */
using System;
using System.Web.Mvc;
using System.Net.Mail;
using System.ComponentModel.DataAnnotations;
using ca.PriveRen.HyCropScout.DataAccess;

#region RecordDisplayModels.cs ---------

namespace ca.PriveRen.HyCropScout.Common
{
    public class RecordDisplayModel
    {
        public RecordDisplayModel()
        {
            Record = null;
            Message = "";
            IsClient = false;
            IsAdmin = false;
        }

        public RecordDisplayItem Record { get; set; }
        public String Message { get; set; }
        public bool IsClient { get; set; }
        public bool IsAdmin { get; set; }
    }
}
#endregion

#region DataModels.cs -------
namespace ca.PriveRen.HyCropScout.Common
{
    // 'RogueingModel' Data model to be used for rogueing
    public class RogueingModel
    {
        /// <summary>
        /// The rogueing date is kept as a string, so this model does no date parsing or validation.
        /// </summary>
        public string Date { get; set; }

        [Display(Name = "Distance Travelled in Bay (m)")]
        public double Distance { get; set; }

        [Display(Name = "Number of OT's Removed")]
        public int OTRemovedCount { get; set; }

        public bool IsClient { get; set; }
    }
}
#endregion
