// Stand-in for the maker's framework: the tableset, table and relation types that generated
// tablesets derive from, and the key delegates of their rows.
namespace Ice
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Finds out whether a table holds a row with the key of the given DataRow.
    /// </summary>
    public delegate bool FindByPKDelegate(IIceTable table, System.Data.DataRow row);

    /// <summary>
    /// Returns the key values of a row.
    /// </summary>
    public delegate object[] GetKeyValuesDelegate();

    /// <summary>
    /// Returns the key column names of a row.
    /// </summary>
    public delegate string[] GetKeyNamesDelegate();

    /// <summary>
    /// Returns the key column names of a row with their values.
    /// </summary>
    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    /// <summary>
    /// A set of tables that crosses the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public abstract class IceTableset
    {
        /// <summary>
        /// The tables of the tableset.
        /// </summary>
        public abstract List<IIceTable> Tables { get; }

        /// <summary>
        /// The name of the tableset.
        /// </summary>
        public abstract string Name { get; }
    }

    /// <summary>
    /// A table of a tableset, whatever its row type.
    /// </summary>
    public interface IIceTable : System.Collections.IList
    {
        /// <summary>
        /// The Ice table name, which is also the name of the matching DataTable.
        /// </summary>
        string TableName { get; }
    }

    /// <summary>
    /// A table of rows of one type.
    /// </summary>
    public abstract class IceTable<TRow> : System.Collections.ObjectModel.Collection<TRow>, IIceTable
    {
        /// <summary>
        /// The tableset that holds this table, when it was created by one.
        /// </summary>
        protected IceTableset _parentTableset;

        /// <summary>
        /// The system code of the table.
        /// </summary>
        public abstract string SystemCode { get; }

        /// <summary>
        /// The Ice table name.
        /// </summary>
        public abstract string TableName { get; }

        /// <summary>
        /// The schema name.
        /// </summary>
        public abstract string SchemaName { get; }

        /// <summary>
        /// The underlying database table name.
        /// </summary>
        public abstract string DatabaseTableName { get; }

        /// <summary>
        /// The parent tableset.
        /// </summary>
        public abstract IceTableset Tableset { get; }

        /// <summary>
        /// Checks whether a DataRow's key is in the table; null for a table without a key check.
        /// </summary>
        public virtual FindByPKDelegate DataRowExistsInTable
        {
            get { return null; }
        }

        /// <summary>
        /// Builds the relations to the child tables.
        /// </summary>
        protected abstract IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations();
    }
}

namespace Ice.Tableset
{
    /// <summary>
    /// A relation between a parent table and a child table.
    /// </summary>
    public class TableRelation
    {
    }
}
