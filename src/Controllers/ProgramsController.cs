/*
 * Returns the Programs Index view, passing no model or view data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TestDatePickerKendo.Controllers
{
  public class ProgramsController : Controller
  {
    //
    // GET: /Programs/

    public ActionResult Index()
    {
      return View();
    }
  }
}
