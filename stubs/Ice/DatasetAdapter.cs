// Stand-in for the maker's framework: copies rows between the client's DataSets and the
// tablesets that cross the wire, table by table (DataTable name = Ice table name) and column by
// property name.
namespace Ice
{
    using System;
    using System.Data;
    using System.Reflection;

    /// <summary>
    /// Copies rows between DataSets and tablesets.
    /// </summary>
    public static class DatasetAdapter
    {
        /// <summary>
        /// Adds the DataSet's rows to the tableset. A DBNull cell leaves its property as the new
        /// row has it, unspecified. A row that the caller deleted goes across from its original
        /// values with RowMod "D" when includeDeletedRows is true, and not at all otherwise.
        /// </summary>
        public static void Copy(DataSet source, IceTableset target, bool includeDeletedRows)
        {
            foreach (IIceTable table in target.Tables)
            {
                foreach (DataRow dataRow in source.Tables[table.TableName].Rows)
                {
                    bool deleted = dataRow.RowState == DataRowState.Deleted;
                    if (deleted && !includeDeletedRows)
                    {
                        continue;
                    }
                    object row = Activator.CreateInstance(table.GetType().BaseType.GetGenericArguments()[0]);
                    foreach (DataColumn column in dataRow.Table.Columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        object value = dataRow[column, deleted ? DataRowVersion.Original : DataRowVersion.Current];
                        if (property != null && value != DBNull.Value)
                        {
                            property.SetValue(row, value);
                        }
                    }
                    if (deleted)
                    {
                        ((IceRow)row).RowMod = "D";
                    }
                    table.Add(row);
                }
            }
        }

        /// <summary>
        /// Replaces the DataSet's rows with the tableset's and accepts the changes.
        /// </summary>
        public static void Copy(IceTableset source, DataSet target)
        {
            CopyToDataSet(source, target, false);
        }

        /// <summary>
        /// Adds the DataSet's rows to the tableset for a sparse update: only the columns that the
        /// caller filled (not DBNull) are specified. Deleted rows have no part in it.
        /// </summary>
        public static void CopySparsely(DataSet source, IceTableset target)
        {
            Copy(source, target, false);
        }

        /// <summary>
        /// Replaces the DataSet's rows with the tableset's, writing only their specified columns,
        /// and accepts the changes.
        /// </summary>
        public static void CopySparsely(IceTableset source, DataSet target)
        {
            CopyToDataSet(source, target, true);
        }

        private static void CopyToDataSet(IceTableset source, DataSet target, bool sparsely)
        {
            foreach (IIceTable table in source.Tables)
            {
                DataTable dataTable = target.Tables[table.TableName];
                dataTable.Clear();
                foreach (object row in table)
                {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null && (!sparsely || ((IceRow)row).IsPropertySpecified(column.ColumnName)))
                        {
                            dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    dataTable.Rows.Add(dataRow);
                }
                dataTable.AcceptChanges();
            }
        }
    }
}
