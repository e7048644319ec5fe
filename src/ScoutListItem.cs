/*
 * Describes one scout for forms, pairing a name with a device identifier. Both are required, and
 * each reports its own error message when it is missing.
 */
using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    public class ScoutListItem
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Device ID is required")]
        [Display(Name = "Device Identifier")]
        public string DeviceId { get; set; }

        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }

        public ScoutListItem()
        {
        }
    }
}
