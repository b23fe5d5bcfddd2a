// Stand-in for the maker's app server: hosts MXTaxRegimeSvc with BasicHttpBinding at the URL,
// and for the company, given on the command line, until it is stopped.
namespace AppServer
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// The app server stand-in's program.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Hosts the service: AppServer.exe URL COMPANY.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: AppServer.exe URL COMPANY");
                return 2;
            }
            Start(args[0], args[1]);
            Console.WriteLine("MXTaxRegimeSvc of company {0} listening at {1}", args[1], args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Opens a host of a new MXTaxRegimeSvc of the company at the URL.
        /// </summary>
        public static ServiceHost Start(string url, string company)
        {
            ServiceHost host = new ServiceHost(new MXTaxRegimeSvc(company), new Uri(url));
            host.AddServiceEndpoint(typeof(Erp.Contracts.MXTaxRegimeSvcContract), new BasicHttpBinding(), string.Empty);
            host.Open();
            return host;
        }
    }
}
