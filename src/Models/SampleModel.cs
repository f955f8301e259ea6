/*
 * Groups samples in a public list field, null until assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace KendoAdditionalParametersTest.Models
{
    public class SampleModel
    {
        public List<Sample> samples;


    }
}
