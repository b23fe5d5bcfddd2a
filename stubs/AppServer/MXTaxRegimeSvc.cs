// Stand-in for the maker's app server: the MXTaxRegime service of one company on an in-memory
// store. The store is a DataTable, so System.Data reads the where clauses of GetList and GetRows.
namespace AppServer
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using Erp.Tablesets;
    using Ice;

    /// <summary>
    /// The MXTaxRegime business object of one company. Business errors are faults of
    /// Ice.Common.EpicorFaultDetail.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class MXTaxRegimeSvc : Erp.Contracts.MXTaxRegimeSvcContract
    {
        /// <summary>
        /// The columns that a save leaves as stored: the key, the row's identity and its modifier.
        /// </summary>
        private static readonly string[] KeptColumns = { "Company", "TaxRegime", "SysRowID", "RowMod" };

        private readonly string company;

        private readonly DataTable store = new Erp.BO.MXTaxRegimeDataSet().Tables["MXTaxRegime"];

        /// <summary>
        /// A service of the company, with an empty store.
        /// </summary>
        public MXTaxRegimeSvc(string company)
        {
            this.company = company;
        }

        /// <summary>
        /// Clears the old default row and updates or inserts the rows of the tableset.
        /// </summary>
        public void UpdateOldDefaultRow(string oldDefaultRow, ref MXTaxRegimeTableset ds)
        {
            DataTable sent = ToDataTable(ds);
            List<DataRow> saved = new List<DataRow>();
            this.Save(() =>
            {
                foreach (DataRow old in this.store.Rows.Cast<DataRow>().Where(row => this.IsKey(row, oldDefaultRow)))
                {
                    old["IsDefault"] = false;
                }
                foreach (DataRow row in sent.Rows)
                {
                    saved.Add(this.Upsert(row));
                }
            });
            ds = ToTableset<MXTaxRegimeTableset>(saved, new Erp.BO.MXTaxRegimeDataSet());
        }

        /// <summary>
        /// Appends a new row of the served company to the tableset.
        /// </summary>
        public void GetNewMXTaxRegime(ref MXTaxRegimeTableset ds)
        {
            MXTaxRegimeRow row = new MXTaxRegimeRow();
            row.Company = this.company;
            row.RowMod = "A";
            ds.MXTaxRegime.Add(row);
        }

        /// <summary>
        /// Deletes the stored row of the key.
        /// </summary>
        public void DeleteByID(string taxRegime)
        {
            this.Save(() => this.Get(taxRegime).Delete());
        }

        /// <summary>
        /// Returns the stored row of the key.
        /// </summary>
        public MXTaxRegimeTableset GetByID(string taxRegime)
        {
            return ToTableset<MXTaxRegimeTableset>(new[] { this.Get(taxRegime) }, new Erp.BO.MXTaxRegimeDataSet());
        }

        /// <summary>
        /// Returns one page of the list rows that match the where clause.
        /// </summary>
        public MXTaxRegimeListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            return ToTableset<MXTaxRegimeListTableset>(this.Page(whereClause, pageSize, absolutePage, out morePages), new Erp.BO.MXTaxRegimeListDataSet());
        }

        /// <summary>
        /// Returns one page of the rows that match the where clause.
        /// </summary>
        public MXTaxRegimeTableset GetRows(string whereClauseMXTaxRegime, int pageSize, int absolutePage, out bool morePages)
        {
            return ToTableset<MXTaxRegimeTableset>(this.Page(whereClauseMXTaxRegime, pageSize, absolutePage, out morePages), new Erp.BO.MXTaxRegimeDataSet());
        }

        /// <summary>
        /// Returns the stored row of the SysRowID.
        /// </summary>
        public MXTaxRegimeTableset GetBySysRowID(Guid id)
        {
            MXTaxRegimeTableset tableset = this.GetBySysRowIDs(new List<Guid>() { id });
            if (tableset.MXTaxRegime.Count == 0)
            {
                throw Fault(string.Format("MXTaxRegime with SysRowID {0} not found.", id));
            }
            return tableset;
        }

        /// <summary>
        /// Returns the stored rows of the SysRowIDs.
        /// </summary>
        public MXTaxRegimeTableset GetBySysRowIDs(List<Guid> ids)
        {
            return ToTableset<MXTaxRegimeTableset>(this.store.Rows.Cast<DataRow>().Where(row => ids.Contains((Guid)row["SysRowID"])), new Erp.BO.MXTaxRegimeDataSet());
        }

        /// <summary>
        /// Saves the rows by RowMod: "A" inserts, "U" updates, "D" deletes. The rows come back as
        /// stored, but for the deleted ones; a fault saves none of them.
        /// </summary>
        public void Update(ref MXTaxRegimeTableset ds)
        {
            DataTable sent = ToDataTable(ds);
            List<DataRow> saved = new List<DataRow>();
            this.Save(() =>
            {
                foreach (DataRow row in sent.Rows)
                {
                    string taxRegime = (string)row["TaxRegime"];
                    switch ((string)row["RowMod"])
                    {
                        case "A":
                            if (this.Find(taxRegime) != null)
                            {
                                throw Fault(string.Format("MXTaxRegime {0} already exists.", taxRegime));
                            }
                            DataRow inserted = this.Insert(taxRegime);
                            Write(row, inserted);
                            saved.Add(inserted);
                            break;
                        case "U":
                            DataRow updated = this.Get(taxRegime);
                            Write(row, updated);
                            saved.Add(updated);
                            break;
                        case "D":
                            this.Get(taxRegime).Delete();
                            break;
                        default:
                            saved.Add(row);
                            break;
                    }
                }
            });
            ds = ToTableset<MXTaxRegimeTableset>(saved, new Erp.BO.MXTaxRegimeDataSet());
        }

        /// <summary>
        /// Writes the specified columns of each row to the stored row of its key, inserting a new
        /// key. A row without a TaxRegime is an error row; with continueProcessingOnError false
        /// the first error stops the rest and sets errorsOccurred. The saved rows come back as
        /// stored.
        /// </summary>
        public BOUpdErrorTableset UpdateExt(ref UpdExtMXTaxRegimeTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            DataTable sent = new Erp.BO.UpdExtMXTaxRegimeDataSet().Tables["MXTaxRegime"];
            DatasetAdapter.CopySparsely(ds, sent.DataSet);
            BOUpdErrorTableset errors = new BOUpdErrorTableset();
            List<DataRow> saved = new List<DataRow>();
            for (int i = 0; i < sent.Rows.Count && (continueProcessingOnError || errors.BOUpdError.Count == 0); i++)
            {
                string taxRegime = sent.Rows[i]["TaxRegime"] as string;
                if (string.IsNullOrEmpty(taxRegime))
                {
                    errors.BOUpdError.Add(new BOUpdErrorRow() { TableName = "MXTaxRegime", ErrorRowIdent = ds.MXTaxRegime[i].ToString(), ErrorText = "TaxRegime is required." });
                    continue;
                }
                this.Save(() => saved.Add(this.Upsert(sent.Rows[i])));
            }
            errorsOccurred = !continueProcessingOnError && errors.BOUpdError.Count > 0;
            ds = ToTableset<UpdExtMXTaxRegimeTableset>(saved, new Erp.BO.UpdExtMXTaxRegimeDataSet());
            return errors;
        }

        /// <summary>
        /// Nothing to release: the store lives as long as the service.
        /// </summary>
        public void Dispose()
        {
        }

        private static FaultException<Ice.Common.EpicorFaultDetail> Fault(string message)
        {
            return new FaultException<Ice.Common.EpicorFaultDetail>(new Ice.Common.EpicorFaultDetail(), message);
        }

        private static DataTable ToDataTable(MXTaxRegimeTableset ds)
        {
            DataSet dataSet = new Erp.BO.MXTaxRegimeDataSet();
            DatasetAdapter.Copy(ds, dataSet);
            return dataSet.Tables["MXTaxRegime"];
        }

        private static T ToTableset<T>(IEnumerable<DataRow> rows, DataSet dataSet) where T : IceTableset, new()
        {
            foreach (DataRow row in rows)
            {
                dataSet.Tables[0].ImportRow(row);
            }
            T tableset = new T();
            DatasetAdapter.Copy(dataSet, tableset, false);
            return tableset;
        }

        /// <summary>
        /// Writes the row's filled columns to the stored row, but for the kept ones.
        /// </summary>
        private static void Write(DataRow row, DataRow stored)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (row[column] != DBNull.Value && !KeptColumns.Contains(column.ColumnName))
                {
                    stored[column.ColumnName] = row[column];
                }
            }
        }

        /// <summary>
        /// Runs the changes to the store as one: a fault undoes them all.
        /// </summary>
        private void Save(Action changes)
        {
            try
            {
                changes();
                this.store.AcceptChanges();
            }
            catch
            {
                this.store.RejectChanges();
                throw;
            }
        }

        private bool IsKey(DataRow row, string taxRegime)
        {
            return string.Equals((string)row["Company"], this.company, StringComparison.OrdinalIgnoreCase)
                && string.Equals((string)row["TaxRegime"], taxRegime, StringComparison.OrdinalIgnoreCase);
        }

        private DataRow Find(string taxRegime)
        {
            return this.store.Rows.Cast<DataRow>().FirstOrDefault(row => this.IsKey(row, taxRegime));
        }

        /// <summary>
        /// An empty key is a fault.
        /// </summary>
        private static void RequireTaxRegime(string taxRegime)
        {
            if (string.IsNullOrEmpty(taxRegime))
            {
                throw Fault("TaxRegime is required.");
            }
        }

        /// <summary>
        /// Writes the row to the stored row of its key, inserting a new key; returns the stored row.
        /// </summary>
        private DataRow Upsert(DataRow row)
        {
            DataRow stored = this.Find((string)row["TaxRegime"]) ?? this.Insert((string)row["TaxRegime"]);
            Write(row, stored);
            return stored;
        }

        /// <summary>
        /// The stored row of the key; an empty or unknown key is a fault.
        /// </summary>
        private DataRow Get(string taxRegime)
        {
            RequireTaxRegime(taxRegime);
            DataRow row = this.Find(taxRegime);
            if (row == null)
            {
                throw Fault(string.Format("MXTaxRegime {0} not found.", taxRegime));
            }
            return row;
        }

        /// <summary>
        /// Stores a new row of the key with the defaults of a new MXTaxRegimeRow and a new
        /// SysRowID; an empty key is a fault.
        /// </summary>
        private DataRow Insert(string taxRegime)
        {
            RequireTaxRegime(taxRegime);
            MXTaxRegimeTableset tableset = new MXTaxRegimeTableset();
            tableset.MXTaxRegime.Add(new MXTaxRegimeRow() { Company = this.company, TaxRegime = taxRegime, SysRowID = Guid.NewGuid() });
            return this.store.Rows.Add(ToDataTable(tableset).Rows[0].ItemArray);
        }

        /// <summary>
        /// One page of the stored rows that match the where clause, in key order. A where clause
        /// that System.Data can't read is a fault.
        /// </summary>
        private IEnumerable<DataRow> Page(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            DataRow[] matches;
            try
            {
                matches = this.store.Select(whereClause, "Company, TaxRegime");
            }
            catch (Exception ex)
            {
                throw Fault(ex.Message);
            }
            int page = Math.Max(absolutePage, 1);
            morePages = pageSize > 0 && matches.Length > page * pageSize;
            return pageSize > 0 ? matches.Skip((page - 1) * pageSize).Take(pageSize) : matches;
        }
    }
}
