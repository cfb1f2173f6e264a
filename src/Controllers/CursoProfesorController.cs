/*
 * An MVC controller class that declares no actions of its own.
 */
using WelraLia.Models;
using System.Web.Mvc;
using System.Web.UI;
namespace WelraLia.Controllers
{
    public class CursoProfesorController : Controller
    { }
}
