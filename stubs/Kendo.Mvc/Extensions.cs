// Stand-in for Telerik's Kendo.Mvc, which is commercial and not served here: only what the site calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.Extensions
{
  public static class QueryableExtensions
  {
    /// <summary>
    /// Filters, then sorts, then pages the rows; Total counts them after the filter, before paging.
    /// </summary>
    public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request)
    {
      IEnumerable<object> rows = enumerable.Cast<object>();
      // Field~op~value, several joined with ~and~; strings are in single quotes.
      foreach (string condition in Split(request.Filter, "~and~"))
      {
        string[] parts = condition.Split(new[] { '~' }, 3);
        rows = rows.Where(row => Matches(Property(row, parts[0]), parts[1], parts[2].Trim('\'')));
      }
      rows = rows.ToList();
      int total = rows.Count();
      // Field-asc~Other-desc; stable sorts from the last key to the first.
      string[] sorts = Split(request.Sort, "~");
      for (int i = sorts.Length - 1; i >= 0; i--)
      {
        string[] sort = sorts[i].Split('-');
        Func<object, object> key = row => Property(row, sort[0]);
        rows = sort[1] == "desc" ? rows.OrderByDescending(key) : rows.OrderBy(key);
      }
      if (request.PageSize > 0)
      {
        rows = rows.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
      }
      return new DataSourceResult { Data = rows.ToList(), Total = total };
    }

    private static string[] Split(string text, string separator)
    {
      return string.IsNullOrEmpty(text) ? new string[0] : text.Split(new[] { separator }, StringSplitOptions.None);
    }

    private static object Property(object row, string name)
    {
      return row.GetType().GetProperty(name).GetValue(row, null);
    }

    private static bool Matches(object property, string op, string value)
    {
      string text = Convert.ToString(property, CultureInfo.InvariantCulture);
      switch (op)
      {
        case "eq":
          return text == value;
        case "neq":
          return text != value;
        case "contains":
          return text.Contains(value);
        default:
          throw new NotSupportedException("Filter operator " + op);
      }
    }
  }
}
