/*
 * Carries the log-on form fields. Required makes ModelState invalid when either field is empty,
 * and DataType.Password marks the password for a masked input.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace Banner.Models
{
    public class LogOnModel
    {
        [Required(ErrorMessage = "User Name is required")]
        [DisplayName("User name")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "Password is required")]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }
    }
}
