// Stand-in for Telerik's Kendo.Mvc, which is commercial and not served here: only what the site calls.
using System.Collections;
using System.Web.Mvc;

namespace Kendo.Mvc.UI
{
  /// <summary>
  /// A grid's page, page size, sort and filter, in Kendo's wire format.
  /// </summary>
  public class DataSourceRequest
  {
    private int _Page;
    private int _PageSize;
    private string _Sort;
    private string _Filter;

    public int Page
    {
      get { return _Page; }
      set { _Page = value; }
    }
    public int PageSize
    {
      get { return _PageSize; }
      set { _PageSize = value; }
    }
    public string Sort
    {
      get { return _Sort; }
      set { _Sort = value; }
    }
    public string Filter
    {
      get { return _Filter; }
      set { _Filter = value; }
    }
  }

  /// <summary>
  /// Binds a DataSourceRequest from the posted fields page, pageSize, sort and filter.
  /// </summary>
  public class DataSourceRequestAttribute : CustomModelBinderAttribute, IModelBinder
  {
    public override IModelBinder GetBinder()
    {
      return this;
    }

    public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
    {
      IValueProvider values = bindingContext.ValueProvider;
      int page, pageSize;
      int.TryParse(Field(values, "page"), out page);
      int.TryParse(Field(values, "pageSize"), out pageSize);
      return new DataSourceRequest { Page = page, PageSize = pageSize, Sort = Field(values, "sort"), Filter = Field(values, "filter") };
    }

    private static string Field(IValueProvider values, string name)
    {
      ValueProviderResult result = values.GetValue(name);
      return result == null ? null : result.AttemptedValue;
    }
  }

  public class DataSourceResult
  {
    private IEnumerable _Data;
    private int _Total;

    public IEnumerable Data
    {
      get { return _Data; }
      set { _Data = value; }
    }
    public int Total
    {
      get { return _Total; }
      set { _Total = value; }
    }
  }
}
