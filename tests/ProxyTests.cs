/*
 * Drives the MXTaxRegimeImpl proxy against a running MXTaxRegimeSvc host, with a new Server for
 * each test that is disposed when the test ends. Most tests seed rows with Server.Add, which saves
 * them through Update and hands back the saved DataSet. They then check three things: the DataSet
 * a call hands back, the rows read back by later calls, and the faults that business errors raise.
 * The last test builds its own proxy and host. It checks that a channel broken by a failed
 * connection is replaced on the next call.
 */
namespace Erp.Contracts.BO.MXTaxRegime.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using Erp.BO;
    using Xunit;

    /// <summary>
    /// The jobs of MXTaxRegimeImpl against MXTaxRegimeSvc.
    /// </summary>
    public class ProxyTests
    {
        /// <summary>
        /// Takes the first table's rows in their DataSet order, so tests can index them.
        /// </summary>
        private static DataRow[] Rows(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>
        /// Reads each row's TaxRegime, the key the tests compare by. The cast throws on DBNull, and
        /// reading a deleted row throws too.
        /// </summary>
        private static string[] Keys(DataSet ds)
        {
            return Rows(ds).Select(row => (string)row["TaxRegime"]).ToArray();
        }

        [Fact]
        public void GetNewMXTaxRegimeAppendsANewRowOfTheServedCompany()
        {
            using (Server server = new Server())
            {
                MXTaxRegimeDataSet ds = new MXTaxRegimeDataSet();
                // The existing row stays in place and the new row is appended after it, so the new
                // row is row 1.
                ds.Tables[0].Rows.Add("C1", "601");
                server.Proxy.GetNewMXTaxRegime(ds);
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // The columns run Company, TaxRegime, IsDefault, SysRevID, SysRowID, Description,
                // BitFlag, RowMod. The new row gets company C1, empty strings, zeros, an empty
                // SysRowID and RowMod "A".
                Assert.Equal(new object[] { "C1", "", false, 0L, Guid.Empty, "", 0, "A" }, Rows(ds)[1].ItemArray);
            }
        }

        [Fact]
        public void UpdateSavesByRowModAndHandsTheSavedRowsBack()
        {
            using (Server server = new Server())
            {
                // Add hands back the saved rows with RowMod cleared and a SysRowID assigned, so
                // the same DataSet can be edited and sent again.
                MXTaxRegimeDataSet ds = server.Add("601", "626");
                Assert.Equal(new[] { "601", "626" }, Keys(ds));
                Assert.All(Rows(ds), row => Assert.Equal("", row["RowMod"]));
                Assert.All(Rows(ds), row => Assert.NotEqual(Guid.Empty, row["SysRowID"]));

                Rows(ds)[0]["Description"] = "changed";
                Rows(ds)[0]["RowMod"] = "U";
                // Delete leaves RowMod alone, so this row reaches Update only through its Deleted
                // state.
                Rows(ds)[1].Delete();
                server.Proxy.Update(ds);
                // Keys would throw on a row still marked deleted, so this also shows that the
                // handed-back DataSet no longer holds it.
                Assert.Equal(new[] { "601" }, Keys(ds));
                Assert.Equal("changed", Rows(server.Proxy.GetByID("601"))[0]["Description"]);
                // A missing key raises a fault rather than returning an empty DataSet.
                Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetByID("626"));
            }
        }

        [Fact]
        public void UpdateOldDefaultRowMovesTheDefault()
        {
            using (Server server = new Server())
            {
                MXTaxRegimeDataSet ds = server.Add("601", "626");
                Rows(ds)[0]["IsDefault"] = true;
                Rows(ds)[0]["RowMod"] = "U";
                // Makes 601 the stored default before the switch.
                server.Proxy.Update(ds);

                MXTaxRegimeDataSet current = server.Proxy.GetByID("626");
                // 626 is flagged without setting RowMod, and 612 is added with only its first
                // three columns given.
                Rows(current)[0]["IsDefault"] = true;
                current.Tables[0].Rows.Add("C1", "612", true);
                // 601 names the old default. The filter below then finds only 626 and 612, so 601
                // lost its flag while both rows of current were saved.
                server.Proxy.UpdateOldDefaultRow("601", current);
                Assert.Equal(new[] { "626", "612" }, Keys(current));
                bool morePages;
                // A page size of 0 returns every match, in key order, so 612 comes before 626.
                Assert.Equal(new[] { "612", "626" }, Keys(server.Proxy.GetList("IsDefault = true", 0, 0, out morePages)));
            }
        }

        [Fact]
        public void DeleteByIDDeletesOneRegime()
        {
            using (Server server = new Server())
            {
                server.Add("601", "626");
                server.Proxy.DeleteByID("601");
                bool morePages;
                // Only the named key is removed, and 626 stays.
                Assert.Equal(new[] { "626" }, Keys(server.Proxy.GetList("", 0, 0, out morePages)));
            }
        }

        [Fact]
        public void GetByIDAndBySysRowIDReturnTheStoredRows()
        {
            using (Server server = new Server())
            {
                DataRow[] saved = Rows(server.Add("601", "626", "612"));
                // The stored row equals, column for column, the row that Add handed back, SysRowID
                // and SysRevID included.
                Assert.Equal(saved[1].ItemArray, Rows(server.Proxy.GetByID("626"))[0].ItemArray);
                Assert.Equal(new[] { "612" }, Keys(server.Proxy.GetBySysRowID((Guid)saved[2]["SysRowID"])));
                // The unknown SysRowID in the list is passed over without a fault, unlike a single
                // unknown id given to GetBySysRowID.
                Assert.Equal(new[] { "601", "612" }, Keys(server.Proxy.GetBySysRowIDs(new List<Guid>() { (Guid)saved[0]["SysRowID"], (Guid)saved[2]["SysRowID"], Guid.NewGuid() })));
            }
        }

        [Fact]
        public void GetListAndGetRowsPageTheMatchesInKeyOrder()
        {
            using (Server server = new Server())
            {
                // The rows are added out of key order. Add gives each row the description "Regime
                // " plus its key, as the asserts here and below show.
                server.Add("626", "601", "612", "605");
                bool morePages;
                // The matches in key order are 601, 605 and 626. Page 0 of size 2 holds the first
                // two and leaves 626 over, so morePages is true.
                Assert.Equal(new[] { "601", "605" }, Keys(server.Proxy.GetList("TaxRegime <> '612'", 2, 0, out morePages)));
                Assert.True(morePages);
                // Page 2 of size 2 starts at the third match, which is also the last, so morePages
                // turns false.
                Assert.Equal(new[] { "626" }, Keys(server.Proxy.GetList("TaxRegime <> '612'", 2, 2, out morePages)));
                Assert.False(morePages);
                // All four descriptions match. Page 1 of size 3 gives the first three in key order
                // as full rows, so Description can be checked, and 626 is left over.
                MXTaxRegimeDataSet rows = server.Proxy.GetRows("Description LIKE 'Regime 6*'", 3, 1, out morePages);
                Assert.Equal(new[] { "601", "605", "612" }, Keys(rows));
                Assert.Equal("Regime 605", Rows(rows)[1]["Description"]);
                Assert.True(morePages);
            }
        }

        [Fact]
        public void UpdateExtAppliesTheFilledColumnsAndInsertsNewKeys()
        {
            using (Server server = new Server())
            {
                server.Add("601");
                UpdExtMXTaxRegimeDataSet ds = new UpdExtMXTaxRegimeDataSet();
                // Each row fills only some columns and leaves the others unset.
                DataRow changed = ds.Tables[0].Rows.Add();
                changed["TaxRegime"] = "601";
                changed["IsDefault"] = true;
                DataRow added = ds.Tables[0].Rows.Add();
                added["TaxRegime"] = "626";
                added["Description"] = "new";
                bool errorsOccurred;
                // An empty BOUpdError table together with errorsOccurred false means every row was
                // applied.
                Assert.Empty(server.Proxy.UpdateExt(ds, false, false, out errorsOccurred).Tables["BOUpdError"].Rows);
                Assert.False(errorsOccurred);
                // ds itself is updated in place and keeps both rows in their order.
                Assert.Equal(new[] { "601", "626" }, Keys(ds));
                DataRow stored = Rows(server.Proxy.GetByID("601"))[0];
                // 601 took the IsDefault that was sent but kept its stored Description, so an
                // unfilled column leaves the stored value alone.
                Assert.Equal(new object[] { true, "Regime 601" }, new[] { stored["IsDefault"], stored["Description"] });
                Assert.Equal("new", Rows(server.Proxy.GetByID("626"))[0]["Description"]);
            }
        }

        [Fact]
        public void UpdateExtReportsAnEmptyTaxRegimeAsAnErrorRow()
        {
            using (Server server = new Server())
            {
                UpdExtMXTaxRegimeDataSet ds = new UpdExtMXTaxRegimeDataSet();
                // The first row has an empty key, which the validation rejects.
                ds.Tables[0].Rows.Add("C1", "");
                ds.Tables[0].Rows.Add("C1", "626");
                bool errorsOccurred;
                DataRow[] errors = Rows(server.Proxy.UpdateExt(ds, false, false, out errorsOccurred));
                Assert.True(errorsOccurred);
                // An error row holds the table name, the row's key caption (its key values joined
                // with ", ") and the message.
                Assert.Equal(new object[] { "MXTaxRegime", "C1, ", "TaxRegime is required." }, errors.Single().ItemArray);
                // With the first flag false, the valid 626 row is not saved either.
                Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetByID("626"));

                ds.Tables[0].Rows.Add("C1", "");
                ds.Tables[0].Rows.Add("C1", "626");
                // With the first flag true, the empty key still yields one error row, yet
                // errorsOccurred comes back false and 626 is saved.
                Assert.Single(Rows(server.Proxy.UpdateExt(ds, true, false, out errorsOccurred)));
                Assert.False(errorsOccurred);
                Assert.Equal("626", Rows(server.Proxy.GetByID("626"))[0]["TaxRegime"]);
            }
        }

        [Fact]
        public void BusinessErrorsReachTheCallerAsFaults()
        {
            using (Server server = new Server())
            {
                server.Add("601");
                // Each business error arrives as a FaultException<EpicorFaultDetail>, and its
                // Message carries the text.
                Assert.Contains("required", Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetByID("")).Message);
                Assert.Contains("not found", Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetByID("999")).Message);
                Assert.Contains("not found", Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.DeleteByID("999")).Message);
                Assert.Contains("not found", Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetBySysRowID(Guid.NewGuid())).Message);
                // 612 comes first in this same Add, yet the list below holds only 601, so the
                // failed save stored none of its rows.
                Assert.Contains("already exists", Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Add("612", "601")).Message);
                bool morePages;
                Assert.Equal(new[] { "601" }, Keys(server.Proxy.GetList("", 0, 0, out morePages)));
                // An unknown column in the where clause raises a fault as well, rather than
                // returning nothing.
                Assert.Throws<FaultException<Ice.Common.EpicorFaultDetail>>(() => server.Proxy.GetList("NoSuchColumn = 1", 0, 0, out morePages));
            }
        }

        [Fact]
        public void TracedCallWritesItsDataSets()
        {
            using (Server server = new Server())
            {
                // The trace listener and both DataTracer switches are process-wide, so the finally
                // block undoes them even if Add fails.
                System.IO.StringWriter trace = new System.IO.StringWriter();
                System.Diagnostics.TextWriterTraceListener listener = new System.Diagnostics.TextWriterTraceListener(trace);
                System.Diagnostics.Trace.Listeners.Add(listener);
                Ice.Diagnostics.DataTracer.TraceVerbose = true;
                Ice.Diagnostics.DataTracer.ReturnDataVerbose = true;
                try
                {
                    server.Add("601");
                }
                finally
                {
                    Ice.Diagnostics.DataTracer.TraceVerbose = false;
                    Ice.Diagnostics.DataTracer.ReturnDataVerbose = false;
                    System.Diagnostics.Trace.Listeners.Remove(listener);
                }
                // The call line names the return type and the method, and the DataSet parameter is
                // traced as its XML.
                Assert.Contains("call System.Void Update", trace.ToString());
                Assert.Contains("<TaxRegime>601</TaxRegime>", trace.ToString());
            }
        }

        [Fact]
        public void FailedConnectionThrowsAndTheNextCallGetsAFreshChannel()
        {
            // Nothing listens at this URL yet, so the first call cannot connect.
            string url = Server.FreeUrl();
            using (Erp.Proxy.BO.MXTaxRegimeImpl proxy = new Erp.Proxy.BO.MXTaxRegimeImpl(new BasicHttpBinding(), new Uri(url)))
            {
                // The failure reaches the caller, and the proxy drops the broken channel instead
                // of keeping it.
                Assert.Throws<EndpointNotFoundException>(() => proxy.GetByID("601"));
                ServiceHost host = AppServer.Program.Start(url, "C1");
                try
                {
                    // This succeeds because the call makes a fresh channel, since an aborted
                    // channel cannot be used again.
                    proxy.GetNewMXTaxRegime(new MXTaxRegimeDataSet());
                }
                finally
                {
                    // Closing the host in finally frees the URL even when the call fails.
                    host.Close();
                }
            }
        }
    }
}
