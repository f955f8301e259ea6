/*
 * Serves a page and a Kendo grid read endpoint, both from the same two-item sample list that
 * GetSamples builds.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using KendoAdditionalParametersTest.Models;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;

namespace KendoAdditionalParametersTest.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {

           
            // Renders the Index view with the two hardcoded samples as its model.
            return View(GetSamples());
        }


        /// <summary>
        /// Creates new list and sample objects on every call, so callers do not share instances.
        /// </summary>
        public static IEnumerable<Sample> GetSamples()
        {
            List<Sample> SampleList = new List<Sample>();
            Sample sample = new Sample();
            sample.SampleCode = "123se";
            sample.SampleDescription = "GOOD";
            sample.SampleItems = "newone";


            Sample sample1 = new Sample();
            sample1.SampleCode = "234se";
            sample1.SampleDescription = "Average";
            sample1.SampleItems = "oldone";

           


            SampleList.Add(sample);
            SampleList.Add(sample1);

            return SampleList;
        }

        /// <summary>
        /// Kendo binds paging, sorting and filtering into request, and ToDataSourceResult applies
        /// them to the samples before the JSON reply.
        /// </summary>
        public ActionResult Orders_Read([DataSourceRequest]DataSourceRequest request,CustomerSearchModel customerSearchModel)
        {

            var FirstName = customerSearchModel.FirstName;

            return Json(GetOrders().ToDataSourceResult(request));
        }

        private static IEnumerable<Sample> GetOrders()
        {
            return GetSamples();
        }
    }
}
