/*
 * Pairs a free-form type name with an optional numeric value.
 */
namespace ca.PriveRen.HyCropScout.Common
{
    public class OtherModel
    {
        public string Type { get; set; }
        public double? Value { get; set; }
    }
}
