/*
 * Handles sign-in, sign-out, registration and password change. The log-on form lists roles from
 * the Rols table. On post, the user name, chosen role id and password are checked together by the
 * membership service. The user's display name and role name are then fetched and passed to the
 * forms service to sign in. After sign-in the user goes back to a local return URL if one was
 * given, and otherwise to a start page picked by role name. Registration, log-off and password
 * change use the IMembershipService and IFormsAuthenticationService properties, which the
 * constructor points at the same objects as the private fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    [HandleError]
    public class AccountController : Controller
    {
        MembershipService membershipService;
        FormService formService;
        /// <summary>
        /// Starts empty for each controller instance and only the log-on post appends to it, so it
        /// holds just the role names added during this instance's life.
        /// </summary>
        private List<String> roles;
        RolService rolService;
        UsuarioService usuarioService;

        /// <summary>
        /// These are public and settable, so another implementation can be assigned. Register,
        /// LogOff and ChangePassword go through these properties, while LogOn uses the fields, so
        /// assigning a property leaves log-on unchanged.
        /// </summary>
        public IFormsAuthenticationService FormsService { get; set; }
        public IMembershipService MembershipService { get; set; }

        public AccountController()
        {
            membershipService = new MembershipService();
            formService = new FormService();
            roles = new List<String>();
            rolService = new RolService();
            usuarioService = new UsuarioService();
            FormsService = formService;
            MembershipService = membershipService;
        }



        // **************************************
        // URL: /Account/LogOn
        // **************************************

        public ActionResult LogOn()
        {
            // Passing 0 as the selected value means no role is preselected in ViewData["Roles"].
            FillDropDownList(0);
            return View();
        }

        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            // Runs before the model state check. A null Rol throws ArgumentNullException and a
            // non-numeric one throws FormatException, both before any validation.
            int idRol = Int32.Parse(model.Rol);
            ActionResult action = RedirectToAction("Index", "Home");
            if (ModelState.IsValid)
            {
                // The chosen role string is checked together with the name and password. A false
                // result shows the ErrorSesion view, not the log-on form.
                if (membershipService.IsUserValid(model.UserName, model.Rol, model.Password))
                {
                    string nombre = usuarioService.GetNombre(model.UserName);
                    // Adds the trimmed role name, or null if idRol has no row in Rols.
                    roles.Add(rolService.GetById(idRol));
                    formService.SignIn(model.UserName, nombre, roles);
                   
                   // Only a path on this site is followed; IsLocalUrl decides which forms pass.
                   if (IsLocalUrl(returnUrl))
                    {
                        return Redirect(returnUrl);
                    }
                    else
                    {
                        // The role name is looked up again and matched case-sensitively after
                        // trimming, so "Profesor" matches but "profesor" does not. An unknown or
                        // null name falls to the default case and goes to Home/Index.
                        switch (rolService.GetById(idRol))
                        {
                            case "Coordinador":
                                action = RedirectToAction("Index", "Disciplina");
                                break;
                            case "Secretario":
                                action = RedirectToAction("IndexSecretario", "IniciosSesion");
                                break;
                            case "Administrador":
                                action = RedirectToAction("IndexAdmin", "IniciosSesion");
                                break;
                            case "Utilero":
                                action = RedirectToAction("IndexUtilero", "IniciosSesion");
                                break;
                            case "Profesor":
                                action = RedirectToAction("IndexProfesor", "IniciosSesion");
                                break;
                            case "Alumno":
                                action = RedirectToAction("IndexAlumno2", "IniciosSesion");
                                break;
                            default:
                                 action = RedirectToAction("Index", "Home");
                                break;
                        }
                        return action;
                    }
                }
                else
                {
                    return View("ErrorSesion");
                }
            }
            else
            {
                // For an invalid model, the role list is rebuilt with the posted id still
                // selected, so the form shows the same choice.
                WelraLiaDataContext db = new WelraLiaDataContext();
                var rolsQuery = new SelectList(db.Rols, "idRol", "nombre", idRol);
                ViewData["Roles"] = rolsQuery;
                // A fixed placeholder is stored in session, and only on the invalid-model path.
                Session["nombreUsuario"] = "Nombre Usuario";
                return View(model);
            }
        }
        /// <summary>
        /// Builds a SelectList over all Rols, using idRol as the value and nombre as the text, with
        /// the given id selected, for the view's drop-down in ViewData["Roles"].
        /// </summary>
        public void FillDropDownList(int? idRol = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var rolsQuery = new SelectList(db.Rols, "idRol", "nombre", idRol);
            ViewData["Roles"] = rolsQuery;
        }

        private static bool IsLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
                return false;
            if (url.StartsWith("~/"))
                return true;
            return url[0] == '/' && (url.Length == 1 || (url[1] != '/' && url[1] != '\\'));
        }
        // **************************************
        // URL: /Account/LogOff
        // **************************************

        public ActionResult LogOff()
        {
            FormsService.SignOut();
            return RedirectToAction("Index", "Home");
        }

        // **************************************
        // URL: /Account/Register
        // **************************************

        public ActionResult Register()
        {
            // Shown on the form so the user sees the minimum length the membership service
            // requires.
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        [HttpPost]
        public ActionResult Register(RegisterModel model)
        {
            if (ModelState.IsValid)
            {
                // Attempt to register the user
                MembershipCreateStatus createStatus = MembershipService.CreateUser(model.UserName, model.Password, model.Email);

                if (createStatus == MembershipCreateStatus.Success)
                {
                    // Signs the user in with a non-persistent cookie right after creation, so a
                    // new user does not have to log on separately.
                    FormsService.SignIn(model.UserName, false /* createPersistentCookie */);
                    return RedirectToAction("Index", "Home");
                }
                else
                {
                    // The empty key attaches the failure text to the form as a whole rather than
                    // to a field.
                    ModelState.AddModelError("", AccountValidation.ErrorCodeToString(createStatus));
                }
            }

            // If we got this far, something failed, redisplay form
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View(model);
        }

        // **************************************
        // URL: /Account/ChangePassword
        // **************************************

        [Authorize]
        public ActionResult ChangePassword()
        {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel model)
        {
            if (ModelState.IsValid)
            {
                // Uses the signed-in user's name, which [Authorize] ensures exists. A false result
                // covers both a wrong old password and a rejected new one.
                if (MembershipService.ChangePassword(User.Identity.Name, model.OldPassword, model.NewPassword))
                {
                    return RedirectToAction("ChangePasswordSuccess");
                }
                else
                {
                    ModelState.AddModelError("", "The current password is incorrect or the new password is invalid.");
                }
            }

            // If we got this far, something failed, redisplay form
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View(model);
        }

        // **************************************
        // URL: /Account/ChangePasswordSuccess
        // **************************************

        public ActionResult ChangePasswordSuccess()
        {
            return View();
        }
    }
}
