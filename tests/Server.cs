/*
 * Starts an MXTaxRegimeSvc host for company C1 at a loopback URL picked at construction, gives
 * tests a BasicHttpBinding proxy to it, and lets them seed regimes through that proxy; Dispose
 * closes the proxy, then the host.
 */
namespace Erp.Contracts.BO.MXTaxRegime.Tests
{
    using System;
    using System.Data;
    using System.ServiceModel;
    using Erp.BO;
    using Erp.Proxy.BO;

    /// <summary>
    /// MXTaxRegimeSvc of company C1 hosted on a free loopback port, and a proxy to it.
    /// </summary>
    internal sealed class Server : IDisposable
    {
        private readonly ServiceHost host;

        public Server()
        {
            // The URL must exist before Start and the proxy, which both use it.
            this.Url = FreeUrl();
            this.host = AppServer.Program.Start(this.Url, "C1");
            this.Proxy = new MXTaxRegimeImpl(new BasicHttpBinding(), new Uri(this.Url));
        }

        public string Url { get; private set; }

        public MXTaxRegimeImpl Proxy { get; private set; }

        public static string FreeUrl()
        {
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            // The listener is stopped so the host can bind the port it found.
            listener.Stop();
            return "http://localhost:" + port + "/MXTaxRegimeSvc";
        }

        /// <summary>
        /// Stores new regimes through GetNewMXTaxRegime and Update; returns the saved DataSet.
        /// </summary>
        public MXTaxRegimeDataSet Add(params string[] taxRegimes)
        {
            MXTaxRegimeDataSet ds = new MXTaxRegimeDataSet();
            foreach (string taxRegime in taxRegimes)
            {
                this.Proxy.GetNewMXTaxRegime(ds);
                // GetNewMXTaxRegime appends a row, so the last row is the new one: on a table
                // already holding one row, index 1.
                DataRow row = ds.Tables["MXTaxRegime"].Rows[ds.Tables["MXTaxRegime"].Rows.Count - 1];
                row["TaxRegime"] = taxRegime;
                row["Description"] = "Regime " + taxRegime;
            }
            // One Update saves every added row; with no arguments an empty table is sent.
            this.Proxy.Update(ds);
            return ds;
        }

        public void Dispose()
        {
            this.Proxy.Dispose();
            this.host.Close();
        }
    }
}
