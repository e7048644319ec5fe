/*
 * Declares a class with no members beyond a parameterless constructor.
 */
using System.Web;
using System.Web.Script.Serialization;

namespace ca.PriveRen.HyCropScout.Common
{
    public class TentModel
    {
        public TentModel()
        {
        }
    }
}
