// Stand-in for the maker's framework: the errors that an UpdateExt call reports, as a tableset
// on the wire and as a DataSet for the client, with just the columns that UpdateExt fills.
namespace Ice
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The errors of an UpdateExt call.
    /// </summary>
    [DataContract]
    public class BOUpdErrorTableset : IceTableset
    {
        private BOUpdErrorTable boUpdError;

        /// <summary>
        /// The tables of the tableset.
        /// </summary>
        public override List<IIceTable> Tables
        {
            get { return new List<IIceTable>() { this.BOUpdError }; }
        }

        /// <summary>
        /// The name of the tableset.
        /// </summary>
        public override string Name
        {
            get { return "BOUpdErrorTableset"; }
        }

        /// <summary>
        /// One row an error.
        /// </summary>
        [DataMember]
        public BOUpdErrorTable BOUpdError
        {
            get
            {
                if (this.boUpdError == null)
                {
                    this.boUpdError = new BOUpdErrorTable();
                }
                return this.boUpdError;
            }
        }
    }

    /// <summary>
    /// The table of errors.
    /// </summary>
    [CollectionDataContract]
    public class BOUpdErrorTable : IceTable<BOUpdErrorRow>
    {
        public override string SystemCode { get { return "ICE"; } }

        public override string TableName { get { return "BOUpdError"; } }

        public override string SchemaName { get { return "Ice"; } }

        public override string DatabaseTableName { get { return "BOUpdError"; } }

        public override IceTableset Tableset { get { return this._parentTableset; } }

        protected override IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            yield break;
        }
    }

    /// <summary>
    /// One error: the table and key of the row that failed, and what went wrong.
    /// </summary>
    [DataContract]
    public class BOUpdErrorRow
    {
        /// <summary>
        /// The table of the row that failed.
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// The key of the row that failed.
        /// </summary>
        [DataMember]
        public string ErrorRowIdent { get; set; }

        /// <summary>
        /// What went wrong.
        /// </summary>
        [DataMember]
        public string ErrorText { get; set; }
    }

    /// <summary>
    /// The errors of an UpdateExt call, for the client.
    /// </summary>
    public class BOUpdErrorDataSet : System.Data.DataSet
    {
        /// <summary>
        /// Creates the BOUpdError table.
        /// </summary>
        public BOUpdErrorDataSet()
        {
            System.Data.DataTable table = this.Tables.Add("BOUpdError");
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("ErrorRowIdent", typeof(string));
            table.Columns.Add("ErrorText", typeof(string));
        }
    }
}
