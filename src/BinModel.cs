namespace ca.PriveRen.HyCropScout.Common
{
    /// <summary>
    /// Whether the seed bin is labelled, and where it stands; the position stays null until taken.
    /// </summary>
    public class BinModel
    {
        public bool Labelled { get; set; }

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }
    }
}
