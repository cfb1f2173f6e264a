/*
 * Drives the account pages end to end through Site, which fetches and posts forms, returns the
 * page HTML and reports in Url the path it ended on. Each outcome is checked by text in that HTML.
 * A Site keeps its sign-in across calls, so each test logs on before visiting pages that need it.
 * A fresh Site is used wherever a check must run without that session.
 */
using Xunit;

namespace WelraLia.Tests
{
    /// <summary>Users, personas and roles come from tests/data.sql.</summary>
    public class AccountTests
    {
        /// <summary>
        /// xUnit builds a new AccountTests for every test, so each test gets its own Site and
        /// shares no session with the others.
        /// </summary>
        readonly Site site = new Site();

        [Fact]
        public async Task ATeacherLogsOnByRoleAndOff()
        {
            // Logging on with a role lands on that role's start page, so Url names the
            // role-specific action rather than the home page.
            string page = await site.LogOn("lgomez", "clave123", "Profesor");
            Assert.Equal("/IniciosSesion/IndexProfesor", site.Url);
            Assert.Contains("Bienvenido <b>Laura Gómez</b>", page);
            Assert.Contains("/Curso/IndexProfesor", page);

            page = await site.Get("Account/LogOff");
            Assert.Equal("/", site.Url);
            Assert.DoesNotContain("Bienvenido", page);
            Assert.Contains("/Account/LogOn", page);
        }

        [Fact]
        public async Task AWrongPasswordOrRoleOrAnEmptyNameIsRefused()
        {
            Assert.Contains("Error de inicio de sesión", await site.LogOn("lgomez", "mala", "Profesor"));
            // The right password with a role the user doesn't hold is refused with the same
            // message as a wrong password.
            Assert.Contains("Error de inicio de sesión", await site.LogOn("lgomez", "clave123", "Alumno"));

            // An empty name fails validation, so the logon form comes back with its error marker
            // and its role list refilled.
            string empty = await site.LogOn("", "clave123", "Profesor");
            Assert.Contains("<h2>Iniciar sesión</h2>", empty);
            Assert.Contains("field-validation-error", empty);
            Assert.Contains(">Profesor</option>", empty);
        }

        [Fact]
        public async Task RegisterSignsInAndRefusesATakenName()
        {
            // A random suffix keeps the name unused on every run, because registered users persist
            // and a repeated name would be refused.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string page = await site.Post("Account/Register", ("UserName", name), ("Email", name + "@example.org"),
                ("Password", "secreto1"), ("ConfirmPassword", "secreto1"));
            Assert.Equal("/", site.Url);
            Assert.Contains("Bienvenido <b>" + name + "</b>", page);

            // A fresh Site repeats the same registration without the first one's sign-in, and the
            // name is now refused as taken.
            page = await new Site().Post("Account/Register", ("UserName", name), ("Email", name + "@example.org"),
                ("Password", "secreto1"), ("ConfirmPassword", "secreto1"));
            Assert.Contains("El nombre de usuario ya existe.", page);
        }

        [Fact]
        public async Task RegisterRefusesAShortOrUnconfirmedPassword()
        {
            string shortOne = await site.Post("Account/Register", ("UserName", "corta"), ("Email", "corta@example.org"),
                ("Password", "abc"), ("ConfirmPassword", "abc"));
            Assert.Contains("minimum length of 6", shortOne);

            // The same name can be tried again here because the short-password attempt created no
            // user.
            string unconfirmed = await site.Post("Account/Register", ("UserName", "corta"), ("Email", "corta@example.org"),
                ("Password", "secreto1"), ("ConfirmPassword", "secreto2"));
            Assert.Contains("La contraseña y su confirmación no coinciden.", unconfirmed);
            // Neither failed registration signs anyone in.
            Assert.DoesNotContain("Bienvenido", unconfirmed);
        }

        [Fact]
        public async Task ChangePasswordChecksTheOldOne()
        {
            // This test changes cambio's stored password, so it passes only while that password is
            // still vieja123.
            await site.LogOn("cambio", "vieja123", "Administrador");
            Assert.Equal("/IniciosSesion/IndexAdmin", site.Url);

            string refused = await site.Post("Account/ChangePassword", ("OldPassword", "otra9999"),
                ("NewPassword", "nueva123"), ("ConfirmPassword", "nueva123"));
            Assert.Contains("The current password is incorrect", refused);

            string done = await site.Post("Account/ChangePassword", ("OldPassword", "vieja123"),
                ("NewPassword", "nueva123"), ("ConfirmPassword", "nueva123"));
            Assert.Contains("Su contraseña se cambió correctamente.", done);

            // Fresh Sites check the stored account rather than the current session, and the old
            // password is now refused.
            Assert.Contains("Error de inicio de sesión", await new Site().LogOn("cambio", "vieja123", "Administrador"));
            await new Site().LogOn("cambio", "nueva123", "Administrador");
        }

        [Fact]
        public async Task ChangePasswordNeedsASignedInUser()
        {
            // Without a logon the request is redirected to the logon page.
            await site.Get("Account/ChangePassword");
            Assert.Equal("/Account/LogOn", site.Url);
        }

        [Fact]
        public async Task ATeacherSwitchesToAnotherOfTheirRoles()
        {
            string page = await site.LogOn("lgomez", "clave123", "Profesor");
            // The role list shown after logon holds only the user's roles, so Alumno, which lgomez
            // was refused under above, is absent.
            Assert.DoesNotContain(">Alumno</option>", page);
            // The role is sent by its option value, looked up from the page by its visible text,
            // rather than by a hard-coded id.
            page = await site.Post("IniciosSesion/IndexProfesor", ("idRol", Site.OptionValue(page, "Secretario")));
            Assert.Equal("/IniciosSesion/IndexSecretario", site.Url);
            Assert.Contains("<h2>Secretario</h2>", page);
        }
    }
}
