/*
 * Holds one crop rotation entry: a crop type for a year that may be absent, tied to a record and a
 * seed lot.
 */
namespace ca.PriveRen.HyCropScout.Common
{
    public class RotationModel
    {
        public int? Year { get; set; }

        public string CropType { get; set; }

        public int Id { get; set; }

        public int RecordId { get; set; }

        public string SeedLot { get; set; }

        public RotationModel()
        {
        }
    }
}
