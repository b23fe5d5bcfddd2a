namespace Erp.BO
{
    using System;
    using System.Data;

    /// <summary>
    /// The client's DataSet of MXTaxRegime rows: table "MXTaxRegime", the columns of
    /// Erp.Tablesets.MXTaxRegimeRow.
    /// </summary>
    public class MXTaxRegimeDataSet : DataSet
    {
        /// <summary>
        /// Creates the MXTaxRegime table.
        /// </summary>
        public MXTaxRegimeDataSet()
        {
            DataTable table = this.Tables.Add("MXTaxRegime");
            table.Columns.Add("Company", typeof(string));
            table.Columns.Add("TaxRegime", typeof(string));
            table.Columns.Add("IsDefault", typeof(bool));
            table.Columns.Add("SysRevID", typeof(long));
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("BitFlag", typeof(int));
            table.Columns.Add("RowMod", typeof(string));
        }
    }

    /// <summary>
    /// The client's DataSet of an UpdateExt call: the same MXTaxRegime table, whose DBNull cells
    /// are the columns left as stored.
    /// </summary>
    public class UpdExtMXTaxRegimeDataSet : MXTaxRegimeDataSet
    {
    }

    /// <summary>
    /// The client's DataSet of list rows: table "MXTaxRegimeList", the columns of
    /// Erp.Tablesets.MXTaxRegimeListRow.
    /// </summary>
    public class MXTaxRegimeListDataSet : DataSet
    {
        /// <summary>
        /// Creates the MXTaxRegimeList table.
        /// </summary>
        public MXTaxRegimeListDataSet()
        {
            DataTable table = this.Tables.Add("MXTaxRegimeList");
            table.Columns.Add("Company", typeof(string));
            table.Columns.Add("TaxRegime", typeof(string));
            table.Columns.Add("IsDefault", typeof(bool));
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("RowMod", typeof(string));
        }
    }
}
