/*
 * Holds one scout's track log for a record and seed lot, with the date and the points kept as
 * unparsed strings.
 */
namespace ca.PriveRen.HyCropScout.Common
{
    public class TrackLogModel
    {
        public string Date { get; set; }
        public string Scout { get; set; }
        public string Points { get; set; }

        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public TrackLogModel()
        {
        }
    }
}
