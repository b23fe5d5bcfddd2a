// Stand-in for the maker's framework: the base of generated rows, which keeps their specified
// flags and change tracking.
namespace Ice
{
    using System;

    /// <summary>
    /// A row of a tableset. Each tracked column has a specified flag, one bit of
    /// SpecifiedProperties at the index that the row's setters pass. DataContractSerializer
    /// passes over overriding properties, so the data members that the rows override are
    /// declared here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public abstract class IceRow
    {
        /// <summary>
        /// While true, the row's setters mark their columns specified.
        /// </summary>
        protected bool _trackChanges;

        /// <summary>
        /// A new row tracks its changes.
        /// </summary>
        protected IceRow()
        {
            this._trackChanges = true;
        }

        /// <summary>
        /// The system row ID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract Guid SysRowID { get; set; }

        /// <summary>
        /// The row modifier: "A" added, "U" updated, "D" deleted, empty when unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract string RowMod { get; set; }

        /// <summary>
        /// The specified flags, one bit a tracked column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public abstract byte[] SpecifiedProperties { get; set; }

        /// <summary>
        /// The row's key values; null for a row without key delegates.
        /// </summary>
        public virtual GetKeyValuesDelegate KeyValuesDelegate
        {
            get { return null; }
        }

        /// <summary>
        /// The row's key column names; null for a row without key delegates.
        /// </summary>
        public virtual GetKeyNamesDelegate KeyNamesDelegate
        {
            get { return null; }
        }

        /// <summary>
        /// The row's key names with their values; null for a row without key delegates.
        /// </summary>
        public virtual GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            get { return null; }
        }

        /// <summary>
        /// Resets the base state of the row, which holds nothing beside the derived rows' own
        /// flags and defaults.
        /// </summary>
        public virtual void InitializeRow()
        {
        }

        /// <summary>
        /// Creates the flag store for the given number of tracked columns, none of them specified.
        /// </summary>
        protected void CreateSpecificProperties(int count)
        {
            this.SpecifiedProperties = new byte[(count + 7) / 8];
        }

        /// <summary>
        /// Sets or clears the specified flag of the column at the given index.
        /// </summary>
        protected void SetSpecifiedProperty(int index, bool specified)
        {
            if (specified)
            {
                this.SpecifiedProperties[index / 8] |= (byte)(1 << (index % 8));
            }
            else
            {
                this.SpecifiedProperties[index / 8] &= (byte)~(1 << (index % 8));
            }
        }

        /// <summary>
        /// Tells whether the named column is specified. The column's index is its value in the
        /// row's ColumnNames enum.
        /// </summary>
        public bool IsPropertySpecified(string columnName)
        {
            int index = (int)Enum.Parse(this.GetType().GetField("ColumnNames").FieldType, columnName);
            return (this.SpecifiedProperties[index / 8] & (1 << (index % 8))) != 0;
        }

        /// <summary>
        /// The Ice table name.
        /// </summary>
        public abstract string GetTableName();

        /// <summary>
        /// The Ice schema name.
        /// </summary>
        public abstract string GetSchemaName();

        /// <summary>
        /// The database table name.
        /// </summary>
        public abstract string GetDatabaseTableName();

        /// <summary>
        /// Writes the row to a stream.
        /// </summary>
        public abstract void Serialize(System.IO.Stream stream);

        /// <summary>
        /// Reads the row from a stream that Serialize wrote.
        /// </summary>
        public abstract void Deserialize(System.IO.Stream stream);
    }
}
