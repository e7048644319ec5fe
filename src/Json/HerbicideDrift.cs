/*
 * Serializable view of a herbicide drift record keyed by a Guid and tied to a seed lot. The second
 * constructor copies every field from the matching DataAccess entity, renaming members to the
 * camel-case names written out here. The empty constructor lets serializers and callers build one
 * directly.
 */
using ca.PriveRen.HyCropScout.DataAccess;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common.Json
{
    [DataContract]
    public class HerbicideDrift : IListItem
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SeedLotId { get; set; }

        [DataMember]
        public string applicationDate { get; set; }

        [DataMember]
        public string herbicideName { get; set; }

        [DataMember]
        public string maleAffected { get; set; }

        [DataMember]
        public string femaleAffected { get; set; }

        [DataMember]
        public double? totalBaysAffected { get; set; }

        [DataMember]
        public double? moralityAffectedAreas { get; set; }

        [DataMember]
        public DateTime HistoryDate { get; set; }
        #region .ctor

        /// <summary>
        /// Needed because declaring the copying constructor removes the compiler's implicit
        /// parameterless one.
        /// </summary>
        public HerbicideDrift() { }

        /// <summary>
        /// The parameter type is qualified because, inside this namespace, the bare name
        /// HerbicideDrift binds to this class.
        /// </summary>
        public HerbicideDrift(DataAccess.HerbicideDrift hd, int recordId)
        {
            SeedLotId = hd.SeedLotId;
            applicationDate = hd.ApplicationDate;
            herbicideName = hd.HerbicideName;
            maleAffected = hd.MaleAffected;
            femaleAffected = hd.FemaleAffected;
            totalBaysAffected = hd.TotalBaysAffected;
            moralityAffectedAreas = hd.MoralityAffectedAreas;
            HistoryDate = hd.HistoryDate;
            Id = hd.Id;
        }
        #endregion
    }
}
