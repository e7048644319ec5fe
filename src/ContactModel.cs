using System.ComponentModel.DataAnnotations;

namespace ca.PriveRen.HyCropScout.Common
{
    /// <summary>
    /// The physical and mailing addresses are separate AddressModel instances. Nothing here creates
    /// them, so either may be null until it is assigned.
    /// </summary>
    public class ContactModel
    {
        [Display(Name="Physical Address")]
        public AddressModel PhysicalAddress { get; set; }
        [Display(Name="Mailing Address")]
        public AddressModel MailingAddress { get; set; }
        [Display(Name="Email Address")]
        public string Email { get; set; }
        [Display(Name="Phone Number")]
        public string Phone { get; set; }
        [Display(Name="Cell Number")]
        public string Cell { get; set; }
        [Display(Name="BlackBerry PIN")]
        public string BBPin { get; set; }
    }
}
