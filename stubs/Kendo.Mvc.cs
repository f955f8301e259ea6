// Stand-in for Kendo.Mvc, which no registry serves: only what HomeController calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Kendo.Mvc.UI
{
    // MVC's binder fills it from the posted fields.
    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Sort { get; set; }
        public string Filter { get; set; }
    }

    /// <summary>
    /// Empty in this stub, unlike Kendo's attribute, which supplies its own model binder; here
    /// MVC's default binder fills the request by field name.
    /// </summary>
    public class DataSourceRequestAttribute : Attribute
    {
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class DataSourceExtensions
    {
        // Filter "A~op~'text'~and~...", sort "A-asc~B-desc", page.
        public static object ToDataSourceResult<T>(this IEnumerable<T> rows, Kendo.Mvc.UI.DataSourceRequest request)
        {
            Func<string, Func<T, object>> value = field => row => typeof(T).GetProperty(field).GetValue(row);
            string[] filter = (request.Filter ?? "").Split('~');
            for (int i = 0; i + 2 < filter.Length; i += 4)
            {
                Func<T, object> field = value(filter[i]);
                string op = filter[i + 1], text = filter[i + 2].Trim('\'');
                rows = rows.Where(row => Matches(Convert.ToString(field(row)), op, text));
            }
            string[] sorts = request.Sort == null ? new string[0] : request.Sort.Split('~');
            foreach (string[] sort in sorts.Reverse().Select(s => s.Split('-'))) // OrderBy is stable
            {
                rows = sort[1] == "desc" ? rows.OrderByDescending(value(sort[0])) : rows.OrderBy(value(sort[0]));
            }
            List<T> list = rows.ToList();
            int skip = (request.Page - 1) * request.PageSize;
            return new { Data = request.PageSize > 0 ? list.Skip(skip).Take(request.PageSize) : list, Total = list.Count };
        }

        private static bool Matches(string value, string op, string text)
        {
            switch (op)
            {
                case "eq": return value == text;
                case "neq": return value != text;
                case "startswith": return value.StartsWith(text);
                case "contains": return value.Contains(text);
                case "doesnotcontain": return !value.Contains(text);
                case "endswith": return value.EndsWith(text);
            }
            throw new NotSupportedException(op);
        }
    }
}
