/*
 * View models for the log-on, registration and password-change forms. Their data-annotation
 * attributes let MVC model binding validate the input and label the fields. The static helper
 * supplies the shared minimum password length and turns a membership creation status into a
 * Spanish message for the user.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace WelraLia.Models
{
    public class LogOnModel
    {
        [Required]
        [DisplayName("Usuario")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña")]
        public string Password { get; set; }

        /// <summary>
        /// Rol is required like the credentials, so a log-on post without a role fails model
        /// validation.
        /// </summary>
        [Required]
        [DisplayName("Rol")]
        public string Rol { get; set; }
    }

    public class RegisterModel
    {
        [Required]
        [StringLength(30)]
        [DisplayName("Usuario")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Email")]
        public string Email { get; set; }

        /// <summary>
        /// The length must lie between MinPasswordLength and 30 characters: with the minimum of 6,
        /// a 5-character password fails and a 6-character one passes.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = AccountValidation.MinPasswordLength)]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña")]
        public string Password { get; set; }

        /// <summary>
        /// Compare names the Password property by a string, so the two names must be kept in step
        /// if either is renamed.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "La contraseña y su confirmación no coinciden.")]
        [DisplayName("Confirmar contraseña")]
        public string ConfirmPassword { get; set; }
    }

    public class ChangePasswordModel
    {
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña actual")]
        public string OldPassword { get; set; }

        [Required]
        [StringLength(30, MinimumLength = AccountValidation.MinPasswordLength)]
        [DataType(DataType.Password)]
        [DisplayName("Nueva contraseña")]
        public string NewPassword { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [Compare("NewPassword", ErrorMessage = "La nueva contraseña y su confirmación no coinciden.")]
        [DisplayName("Confirmar nueva contraseña")]
        public string ConfirmPassword { get; set; }
    }

    public static class AccountValidation
    {
        /// <summary>
        /// This is a const because attribute arguments, such as the StringLength minimums above,
        /// must be compile-time constants.
        /// </summary>
        public const int MinPasswordLength = 6;

        /// <summary>
        /// Any status not listed, Success included, falls to the generic retry message.
        /// </summary>
        public static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "El nombre de usuario ya existe. Ingrese otro nombre de usuario.";
                case MembershipCreateStatus.InvalidUserName:
                    return "El nombre de usuario no es válido.";
                case MembershipCreateStatus.InvalidPassword:
                    return "La contraseña no es válida.";
                default:
                    return "No se pudo crear el usuario. Intente nuevamente.";
            }
        }
    }
}
