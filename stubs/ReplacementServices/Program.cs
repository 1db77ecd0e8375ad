// Starts the replacement services at the base address of appSettings "baseAddress" and serves
// until stopped.
namespace ReplacementServices
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.ServiceModel;
    using System.Threading;
    using CoreWorkflows.FacilityValidation;
    using CoreWorkflows.IncomeTax;
    using CoreWorkflows.SalaryDetails;

    public static class Program
    {
        public static void Main()
        {
            ServiceHost host = Open();
            Console.WriteLine("Replacement services listening at " + host.BaseAddresses[0] + " (FacilityValidation, SalaryDetails, IncomeTax). Stop with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Opens the three services, each at the base address plus its own name.
        /// </summary>
        public static ServiceHost Open()
        {
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.txt");
            ServiceHost host = new ServiceHost(new Services(dataFile), new Uri(ConfigurationManager.AppSettings["baseAddress"]));
            host.AddServiceEndpoint(typeof(IFacilityValidation), new BasicHttpBinding(), "FacilityValidation");
            host.AddServiceEndpoint(typeof(ISalaryDetails), new BasicHttpBinding(), "SalaryDetails");
            host.AddServiceEndpoint(typeof(IIncomeTax), new BasicHttpBinding(), "IncomeTax");
            host.Open();
            return host;
        }
    }
}
