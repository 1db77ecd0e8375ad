// Replacement for the outside FacilityValidation, SalaryDetails and IncomeTax services, which
// can't be had here: answers the three contracts of CoreWorkflows from services.txt.
namespace ReplacementServices
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.ServiceModel;
    using CoreWorkflows.FacilityValidation;
    using CoreWorkflows.IncomeTax;
    using CoreWorkflows.SalaryDetails;

    // Mono passes a FaultException's reason to the caller only with IncludeExceptionDetailInFaults.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class Services : IFacilityValidation, ISalaryDetails, IIncomeTax
    {
        private readonly Dictionary<string, string> data = new Dictionary<string, string>();

        public Services(string dataFile)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 3 && !fields[0].StartsWith("#"))
                {
                    this.data[fields[0] + " " + fields[1]] = fields[2].Trim();
                }
            }
        }

        public GetFacilityValidationAmountForFaciliytTypeResponse GetFacilityValidationAmountForFaciliytType(GetFacilityValidationAmountForFaciliytTypeRequest request)
        {
            string amount = this.Find("amount", request.value, "Unknown facility type: ");
            return new GetFacilityValidationAmountForFaciliytTypeResponse(decimal.Parse(amount, CultureInfo.InvariantCulture));
        }

        public GetClientSalaryResponse GetClientSalary(GetClientSalaryRequest request)
        {
            string salary = this.Find("salary", request.clientId.ToString(CultureInfo.InvariantCulture), "Unknown client id: ");
            return new GetClientSalaryResponse(decimal.Parse(salary, CultureInfo.InvariantCulture));
        }

        public VerifyTaxResponse VerifyTax(VerifyTaxRequest request)
        {
            return new VerifyTaxResponse(this.Find("tax", request.clientId.ToString(CultureInfo.InvariantCulture), "Unknown client id: "));
        }

        private string Find(string kind, string key, string unknown)
        {
            string value;
            if (!this.data.TryGetValue(kind + " " + key, out value))
            {
                throw new FaultException(unknown + key);
            }
            return value;
        }
    }
}
