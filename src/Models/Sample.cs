/*
 * Holds one sample's code, description and items, all plain settable strings.
 */
using System.Web;

namespace KendoAdditionalParametersTest.Models
{
    public class Sample
    {
        public string SampleDescription { get; set; }
        public string SampleCode { get; set; }
        public string SampleItems { get; set; }
    }
}
