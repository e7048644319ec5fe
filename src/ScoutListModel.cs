/*
 * Groups the scout list, the scout bundles, a message and an Inactive flag. The constructor sets
 * non-null defaults, so a new instance can be enumerated and read without null checks.
 */
using System.Collections.Generic;

namespace ca.PriveRen.HyCropScout.Common
{
    public class ScoutListModel
    {
        public ScoutListModel()
        {
            ScoutList = new List<ScoutListItem>();
            ScoutBundles = new List<ScoutBundleListItem>();
            Message = "";
            Inactive = false;
        }

        public List<ScoutListItem> ScoutList { get; set; }

        public List<ScoutBundleListItem> ScoutBundles { get; set; }

        public string Message { get; set; }

        public bool Inactive { get; set; }
    }
}
