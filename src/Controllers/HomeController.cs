/*
 * Serves a page and partial views filled from hard-coded interface data rather than a store.
 * ChooseInterface passes the action type through ViewData with an empty list, and FileExportWizard
 * builds one interface with two parameters. ReadInterfaceListView returns a one-item list shaped
 * by a Kendo DataSourceRequest. Actions share no state, and each builds fresh objects per request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TestDatePickerKendo.Models;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;

namespace TestDatePickerKendo.Controllers
{
  public class HomeController : Controller
  {
    //
    // GET: /Home/

    public PartialViewResult ChooseInterface(int actionType)
    {
      // ViewData carries the action type because the model slot is taken by the list.
      ViewData["ActionType"] = actionType;
      List<InterfaceModel> interfaceList = new List<InterfaceModel>();
      return PartialView(interfaceList);
    }

    public ActionResult FileExportWizard()
    {
      InterfaceModel interfaceModel = new InterfaceModel
      {
        InterfaceId = 1,
        InterfaceName = "Testing",
        ViewName = "FileExportWizard"
      };
      // InterfaceParams starts null, so the list must be assigned before the Add calls below.
      interfaceModel.InterfaceParams = new List<InterfaceParamsModel>();
      interfaceModel.InterfaceParams.Add(new InterfaceParamsModel
      {
        DisplayCaption = "caption 1",
        ParamDataType = 3,
        ParamName = "param1"
      });
      interfaceModel.InterfaceParams.Add(new InterfaceParamsModel
      {
        DisplayCaption = "caption 2",
        ParamDataType = 3,
        ParamName = "param2"
      });
      return PartialView(interfaceModel);
    }

    /// <summary>
    /// Duration 0 with NoStore keeps responses uncached, so every read reruns the action.
    /// </summary>
    [OutputCache(Duration = 0, NoStore = true)]
    public ActionResult ReadInterfaceListView([DataSourceRequest] DataSourceRequest request)
    {
      List<InterfaceModel> interfaceList = new List<InterfaceModel>();
      interfaceList.Add(new InterfaceModel { InterfaceId = 1, InterfaceName = "Testing", ViewName = "FileExportWizard" });
      // ToDataSourceResult applies the request's paging, sorting, filtering and grouping to the
      // single item; Json without AllowGet refuses GET requests.
      return Json(interfaceList.ToDataSourceResult(request));
    }

    public ActionResult Index()
    {
      return View();
    }
  }
}
