/*
 * Carries first and last name values bound from grid read requests.
 */
namespace KendoAdditionalParametersTest.Controllers
{
    public class CustomerSearchModel
    {

        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
