/*
 * Runs the MXTaxRegime service calls from the command line through one proxy, built with a basic
 * HTTP binding on the URL in the first argument. Main makes the calls in a fixed order because
 * each step needs the rows that earlier steps saved. Print writes each answer's rows to the
 * console, and the exit code is 0 after the last listing or 1 on a server fault.
 */
namespace Example
{
    using System;
    using System.Data;
    using System.ServiceModel;
    using Erp.BO;
    using Erp.Proxy.BO;

    /// <summary>
    /// A client of the MXTaxRegime business object: Example.exe URL.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Adds two regimes, makes the second the default, lists them, reads one, changes its
        /// description and deletes it, printing each answer of the server.
        /// </summary>
        public static int Main(string[] args)
        {
            // The using block disposes the proxy on every exit, including the fault return and any
            // other exception, which Main does not catch.
            using (MXTaxRegimeImpl proxy = new MXTaxRegimeImpl(new BasicHttpBinding(), new Uri(args[0])))
            {
                try
                {
                    MXTaxRegimeDataSet ds = new MXTaxRegimeDataSet();
                    DataTable table = ds.Tables["MXTaxRegime"];
                    proxy.GetNewMXTaxRegime(ds);
                    // Rows[0] is written only after the first call and Rows[1] after the second,
                    // so each GetNewMXTaxRegime call must leave one more row in the table.
                    table.Rows[0]["TaxRegime"] = "601";
                    table.Rows[0]["Description"] = "General de Ley Personas Morales";
                    table.Rows[0]["IsDefault"] = true;
                    proxy.GetNewMXTaxRegime(ds);
                    table.Rows[1]["TaxRegime"] = "626";
                    table.Rows[1]["Description"] = "Regimen Simplificado de Confianza";
                    Print("GetNewMXTaxRegime", ds);
                    proxy.Update(ds);
                    Print("Update", ds);

                    MXTaxRegimeDataSet second = proxy.GetByID("626");
                    second.Tables["MXTaxRegime"].Rows[0]["IsDefault"] = true;
                    // Names 601 as the old default while sending the 626 row whose IsDefault was
                    // just set.
                    proxy.UpdateOldDefaultRow("601", second);
                    Print("UpdateOldDefaultRow", second);

                    bool morePages;
                    // An empty where clause with page size 0 and page 0 asks for every row at
                    // once.
                    Print("GetList", proxy.GetList(string.Empty, 0, 0, out morePages));
                    Print("GetByID", proxy.GetByID("601"));

                    UpdExtMXTaxRegimeDataSet ext = new UpdExtMXTaxRegimeDataSet();
                    // The sparse dataset starts with no rows, so one is added by hand; its DBNull
                    // cells, here all but TaxRegime and Description, mark the columns left as
                    // stored.
                    ext.Tables["MXTaxRegime"].Rows.Add(ext.Tables["MXTaxRegime"].NewRow());
                    ext.Tables["MXTaxRegime"].Rows[0]["TaxRegime"] = "601";
                    ext.Tables["MXTaxRegime"].Rows[0]["Description"] = "Personas Morales";
                    bool errorsOccurred;
                    Print("UpdateExt errors", proxy.UpdateExt(ext, true, false, out errorsOccurred));
                    Print("UpdateExt", ext);

                    proxy.DeleteByID("601");
                    Console.WriteLine("DeleteByID: 601 deleted");
                    Print("GetList", proxy.GetList(string.Empty, 0, 0, out morePages));
                    return 0;
                }
                catch (FaultException ex)
                {
                    Console.WriteLine("Fault: " + ex.Message);
                    return 1;
                }
            }
        }

        /// <summary>
        /// Prints each row of the DataSet after the name of the call that returned it.
        /// </summary>
        private static void Print(string call, DataSet ds)
        {
            Console.WriteLine(call + ":");
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    // DBNull cells print as empty text between the separators.
                    Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
                }
            }
        }
    }
}
