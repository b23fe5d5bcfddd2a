/*
 * Defines three data-contract tablesets over the tax regime database table. MXTaxRegimeTableset
 * and UpdExtMXTaxRegimeTableset each hold one MXTaxRegimeTable of full MXTaxRegimeRow records, and
 * MXTaxRegimeListTableset holds a narrower MXTaxRegimeListTable of MXTaxRegimeListRow records
 * mapped to the same database table. Each tableset creates its single table lazily on first access
 * and passes itself in as the table's parent. While _trackChanges is true, each row setter calls
 * SetSpecifiedProperty with its column's enum index, and each SetXUnspecified method resets a
 * field and clears that flag. Serialize and Deserialize write and read SpecifiedProperties first
 * and then the fields in a fixed order, with tracking switched off while the values are restored.
 */
using Ice;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Erp.Tablesets
{
    #region MXTaxRegimeTableset
    /// <summary>
    /// This is the Table Set Record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXTaxRegimeTableset : Ice.IceTableset
    {
        /// <summary>
        /// Cached table list, built on the first read of Tables and returned unchanged afterwards.
        /// </summary>
        private System.Collections.Generic.List<Ice.IIceTable> _tables;
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get
            {
                if ((this._tables == null))
                {
                    // The list is filled through the MXTaxRegime property, so that table is
                    // created here if needed, and Tables and MXTaxRegime share one instance.
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>(){MXTaxRegime};
                }
                return this._tables;
            }
        }
        public override string Name
        {
            get
            {
                // Constant name of this tableset; it matches the class name.
                return "MXTaxRegimeTableset";
            }
        }
        /// <summary>
        /// Backing field for the table; it stays null until MXTaxRegime is first read.
        /// </summary>
        private MXTaxRegimeTable _MXTaxRegime;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXTaxRegimeTable MXTaxRegime
        {
            get
            {
                if ((this._MXTaxRegime == null))
                {
                    // Passing this makes the new table's Tableset property return this tableset.
                    this._MXTaxRegime = new MXTaxRegimeTable(this);
                }
                return this._MXTaxRegime;
            }
        }
    }
    #endregion
    /// <summary>
    /// This is the D Table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class MXTaxRegimeTable : Ice.IceTable<MXTaxRegimeRow>
    {
        /// <summary>
        /// Parameterless constructor that stores no parent, unlike the internal constructor used by
        /// the tablesets.
        /// </summary>
        public MXTaxRegimeTable()
        {
        }
        /// <summary>
        /// Constructor which stores parent tableset
        /// </summary>
        /// <param name="parentTableset"></param>
        internal MXTaxRegimeTable(Ice.IceTableset parentTableset)
        {
            // _parentTableset is inherited from the base table and is what the Tableset property
            // returns.
            _parentTableset = parentTableset;
        }
        #region IceTable Abstract Properties
        /// <summary>
        /// This is the systemcode for ICE.
        /// </summary>
        public override string SystemCode
        {
            get { return "ERP"; }
        }
        /// <summary>
        /// This is the table name.
        /// </summary>
        public override string TableName
        {
            // For this full table, TableName and DatabaseTableName are both "MXTaxRegime", and
            // GetTableName on the row returns the same value.
            get { return "MXTaxRegime"; }
        }
        /// <summary>
        /// This is the schema name.
        /// </summary>
        public override string SchemaName
        {
            get { return "Erp"; }
        }
        /// <summary>
        /// Get the underlying database table name
        /// </summary>
        public override string DatabaseTableName
        {
            get { return "MXTaxRegime"; }
        }
        /// <summary>
        /// Check to see if exists by primary key.
        /// </summary>
        public override Ice.FindByPKDelegate DataRowExistsInTable
        {
            // Casts xTable to MXTaxRegimeTable and reports whether any row matches dr on both
            // Company and TaxRegime, each compared ordinal and case-insensitive. For example, a
            // DataRow with Company "c1" and TaxRegime "601" matches a row holding "C1" and "601",
            // but not one holding "C1" and "603".
            get { return (Ice.IIceTable xTable, System.Data.DataRow dr) => ((MXTaxRegimeTable)xTable).Any(rr => string.Equals(rr.Company, ((string)(dr["Company"])), System.StringComparison.OrdinalIgnoreCase) && string.Equals(rr.TaxRegime, ((string)(dr["TaxRegime"])), System.StringComparison.OrdinalIgnoreCase)); }
        }
        /// <summary>
        /// This is the parent tableset read-only member.
        /// </summary>
        public override Ice.IceTableset Tableset
        {
            get { return _parentTableset; }
        }
        #endregion
        #region IceTable Abstract Methods
        /// <summary>
        /// Builds the collection with the child relations.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            // yield break gives an empty sequence, so this table declares no child relations.
            yield break;
        }
        #endregion
    }
    #region MXTaxRegimeRow
    /// <summary>
    /// This is the Data Row.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXTaxRegimeRow : Ice.IceRow
    {
        /// <summary>
        /// The enum values are the column indices passed to SetSpecifiedProperty. The order Company
        /// through RowMod is also the field order used by Serialize and Deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="MXTaxRegimeRowColumnOrder")]
        public enum MXTaxRegimeRowColumnName
        {
            [System.Runtime.Serialization.EnumMember] Company = 0,
            [System.Runtime.Serialization.EnumMember] TaxRegime = 1,
            [System.Runtime.Serialization.EnumMember] IsDefault = 2,
            [System.Runtime.Serialization.EnumMember] SysRevID = 3,
            [System.Runtime.Serialization.EnumMember] SysRowID = 4,
            [System.Runtime.Serialization.EnumMember] Description = 5,
            [System.Runtime.Serialization.EnumMember] BitFlag = 6,
            [System.Runtime.Serialization.EnumMember] RowMod = 7,
            /// <summary>
            /// SpecifiedProperties has index 8 but is never passed to SetSpecifiedProperty, because
            /// its setter does no tracking.
            /// </summary>
            [System.Runtime.Serialization.EnumMember] SpecifiedProperties = 8
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MXTaxRegimeRowColumnName ColumnNames;
        /// <summary>
        /// Empty constructor - initialize new record and fields
        /// </summary>
        public MXTaxRegimeRow()
        {
            // Every new row starts with default field values and fresh specified-property storage
            // before any setter runs.
            this.InitializeRow();
        }
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run the constructor, so defaults and
            // specified-property storage are set up here instead. Tracking is turned off first so
            // the serializer's setter calls do not mark columns.
            this._trackChanges = false;
            this.InitializeRow();
        }
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context)
        {
            // Tracking resumes only after all members are assigned, so later edits mark their
            // columns again.
            this._trackChanges = true;
        }
        /// <summary>
        /// Clear and initialize field values.
        /// </summary>
        public override void InitializeRow()
        {
            // Base initialization runs first, then specified-property storage is created, and only
            // then are field defaults written.
            base.InitializeRow();
            // The argument 8 is the number of tracked columns, indices 0 through 7, Company
            // through RowMod. Each setter passes its column's MXTaxRegimeRowColumnName value to
            // SetSpecifiedProperty, so the count must stay in step with that enum when a field is
            // added.
            base.CreateSpecificProperties(8);
            // InitializeValues writes the backing fields directly rather than through the setters,
            // so setting defaults leaves no column marked as specified.
            InitializeValues(this);
        }
        /// <summary>
        /// Company.
        /// </summary>
        private string _Company;
        /// <summary>
        /// Company.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.Company")]
        public string Company
        {
            get
            {
                return this._Company;
            }
            // Any value is stored, null included. When tracking is on, column 0 is flagged as
            // specified, even if the value is unchanged.
            set
            {
                this._Company = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.Company, true);
                }
            }
        }
        /// <summary>
        /// Restores the InitializeValues default of an empty string and, when tracking is on,
        /// clears column 0's flag so Company counts as not supplied.
        /// </summary>
        public void SetCompanyUnspecified()
        {
            this._Company = string.Empty;
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.Company, false);
            }
        }
        /// <summary>
        /// TaxRegime.
        /// </summary>
        private string _TaxRegime;
        /// <summary>
        /// TaxRegime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.TaxRegime")]
        public string TaxRegime
        {
            get
            {
                return this._TaxRegime;
            }
            // Stores the second key field. With tracking on, it flags column 1 as specified.
            set
            {
                this._TaxRegime = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.TaxRegime, true);
                }
            }
        }
        /// <summary>
        /// Resets TaxRegime to an empty string and clears column 1's flag while tracking is on.
        /// </summary>
        public void SetTaxRegimeUnspecified()
        {
            this._TaxRegime = string.Empty;
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.TaxRegime, false);
            }
        }
        /// <summary>
        /// IsDefault.
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// IsDefault.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.IsDefault")]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            // With tracking on, assigning false still marks column 2 as specified, so an explicit
            // false can be told apart from the unset default.
            set
            {
                this._IsDefault = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.IsDefault, true);
                }
            }
        }
        /// <summary>
        /// default(bool) is false, the same value InitializeValues gives; only the column 2 flag
        /// distinguishes the two states.
        /// </summary>
        public void SetIsDefaultUnspecified()
        {
            this._IsDefault = default(bool);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.IsDefault, false);
            }
        }
        /// <summary>
        /// SysRevID.
        /// </summary>
        private long _SysRevID;
        /// <summary>
        /// SysRevID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.SysRevID")]
        public long SysRevID
        {
            get
            {
                return this._SysRevID;
            }
            // With tracking on, any assignment marks column 3 as specified.
            set
            {
                this._SysRevID = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.SysRevID, true);
                }
            }
        }
        public void SetSysRevIDUnspecified()
        {
            // Resets to 0, which matches the 0L default from InitializeValues, and clears column
            // 3's flag.
            this._SysRevID = default(long);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.SysRevID, false);
            }
        }
        /// <summary>
        /// SysRowID.
        /// </summary>
        private System.Guid _SysRowID;
        /// <summary>
        /// SysRowID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.SysRowID")]
        public override System.Guid SysRowID
        {
            get
            {
                return this._SysRowID;
            }
            // Overrides the base row's SysRowID. Its flag is column 4 here, while the list row
            // uses index 3 for the same field.
            set
            {
                this._SysRowID = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.SysRowID, true);
                }
            }
        }
        public void SetSysRowIDUnspecified()
        {
            // default(System.Guid) equals Guid.Empty, the initial value.
            this._SysRowID = default(System.Guid);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.SysRowID, false);
            }
        }
        /// <summary>
        /// Description.
        /// </summary>
        private string _Description;
        /// <summary>
        /// Description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.Description")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            // Null is stored as is, so Description can be null even though it starts as an empty
            // string.
            set
            {
                this._Description = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.Description, true);
                }
            }
        }
        /// <summary>
        /// Resets Description to an empty string and clears column 5's flag while tracking is on.
        /// </summary>
        public void SetDescriptionUnspecified()
        {
            this._Description = string.Empty;
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.Description, false);
            }
        }
        /// <summary>
        /// BitFlag.
        /// </summary>
        private int _BitFlag;
        /// <summary>
        /// BitFlag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public int BitFlag
        {
            get
            {
                return this._BitFlag;
            }
            set
            {
                this._BitFlag = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.BitFlag, true);
                }
            }
        }
        public void SetBitFlagUnspecified()
        {
            // Resets to 0 and clears column 6's flag while tracking is on.
            this._BitFlag = default(int);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.BitFlag, false);
            }
        }
        /// <summary>
        /// RowMod.
        /// </summary>
        private string _RowMod;
        /// <summary>
        /// RowMod.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod
        {
            get
            {
                return this._RowMod;
            }
            set
            {
                this._RowMod = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeRowColumnName.RowMod, true);
                }
            }
        }
        /// <summary>
        /// SpecifiedProperties.
        /// </summary>
        private byte[] _SpecifiedProperties;
        /// <summary>
        /// SpecifiedProperties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.SpecifiedProperties")]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return this._SpecifiedProperties;
            }
            // Assigns the array directly. It does not call SetSpecifiedProperty, so replacing the
            // array changes no flag and is not itself tracked.
            set
            {
                this._SpecifiedProperties = value;
            }
        }
        /// <summary>
        /// Gets the name of the Ice table.
        /// </summary>
        /// <returns>
        /// The Ice table name.
        /// </returns>
        public override string GetTableName()
        {
            // Returns the same value as the table's TableName.
            return "MXTaxRegime";
        }
        /// <summary>
        /// Gets the name of the Ice schema.
        /// </summary>
        /// <returns>
        /// The Ice schema.
        /// </returns>
        public override string GetSchemaName()
        {
            return "Erp";
        }
        /// <summary>
        /// Gets the name of the Database table.
        /// </summary>
        /// <returns>
        /// The Database table name.
        /// </returns>
        public override string GetDatabaseTableName()
        {
            // Returns the same value as the table's DatabaseTableName.
            return "MXTaxRegime";
        }
        /// <summary>
        /// Initializes a rows default values.
        /// </summary>
        protected static void InitializeValues(MXTaxRegimeRow row)
        {
            // Strings start as empty strings rather than null, so a fresh row's ToString does not
            // hit a null key. SpecifiedProperties is not touched here.
            row._Company = "";
            row._TaxRegime = "";
            row._IsDefault = false;
            row._SysRevID = 0L;
            row._SysRowID = System.Guid.Empty;
            row._Description = "";
            row._BitFlag = 0;
            row._RowMod = "";
        }
        /// <summary>
        /// Gets the data in the current MXTaxRegimeRow instance in a serialized form.
        /// </summary>
        public override void Serialize(System.IO.Stream stream)
        {
            // Writes SpecifiedProperties first and then the eight fields in enum order.
            // Deserialize must read the same types in the same order, or every later value would
            // be read from the wrong bytes.
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(Company, stream);
            Ice.Utility.Serializer.Serialize(TaxRegime, stream);
            Ice.Utility.Serializer.Serialize(IsDefault, stream);
            Ice.Utility.Serializer.Serialize(SysRevID, stream);
            Ice.Utility.Serializer.Serialize(SysRowID, stream);
            Ice.Utility.Serializer.Serialize(Description, stream);
            Ice.Utility.Serializer.Serialize(BitFlag, stream);
            Ice.Utility.Serializer.Serialize(RowMod, stream);
        }
        /// <summary>
        /// Fills the current MXTaxRegimeRow instance's data with the data present in the given
        /// serialized stream.
        /// </summary>
        public override void Deserialize(System.IO.Stream stream)
        {
            // The flags are restored from the stream before any field, and the following setters
            // run with tracking off, so the stream's flags are kept as they were sent.
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                // Tracking is disabled inside the try block. The finally block then sets it to
                // true even if a read throws partway, and whatever its prior value was.
                this._trackChanges = false;
                Company = Ice.Utility.Serializer.DeserializeString(stream);
                TaxRegime = Ice.Utility.Serializer.DeserializeString(stream);
                IsDefault = Ice.Utility.Serializer.DeserializeBoolean(stream);
                SysRevID = Ice.Utility.Serializer.DeserializeInt64(stream);
                SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                Description = Ice.Utility.Serializer.DeserializeString(stream);
                BitFlag = Ice.Utility.Serializer.DeserializeInt32(stream);
                // RowMod is the last value read, matching its position as the last value written
                // in Serialize.
                RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
        /// <summary>
        /// Returns the values of this instance's key fields.
        /// </summary>
        public override Ice.GetKeyValuesDelegate KeyValuesDelegate
        {
            // Key values are Company then TaxRegime, the same pair DataRowExistsInTable compares.
            get { return () => new object[]{Company, TaxRegime}; }
        }
        public override Ice.GetKeyNamesDelegate KeyNamesDelegate
        {
            // Names are listed in the same order as the values from KeyValuesDelegate, so the two
            // arrays can be paired by index.
            get { return () => new string[]{"Company", "TaxRegime"}; }
        }
        public override Ice.GetKeysNameValuePairsDelegate KeysNameValuePairsDelegate
        {
            // Builds name and value pairs from the current field values each time the delegate is
            // called.
            get { return () => new System.Collections.Generic.KeyValuePair<string, object>[]{new System.Collections.Generic.KeyValuePair<string, object>("Company", Company), new System.Collections.Generic.KeyValuePair<string, object>("TaxRegime", TaxRegime)}; }
        }
        /// <summary>
        /// Concatenates the key fields for form captions.
        /// </summary>
        /// <returns>String containing key fields concatenated together with delimiters.</returns>
        public override string ToString()
        {
            // Joins the two keys with ", ", so Company "C1" and TaxRegime "601" give "C1, 601".
            // Both keys must be non-null because ToString is called on each.
            return (Company.ToString() + (", " + TaxRegime.ToString()));
        }
    }
    #endregion
    #region MXTaxRegimeListTableset
    /// <summary>
    /// This is the Table Set Record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXTaxRegimeListTableset : Ice.IceTableset
    {
        /// <summary>
        /// Cached table list for the list tableset, built once on the first read of Tables.
        /// </summary>
        private System.Collections.Generic.List<Ice.IIceTable> _tables;
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get
            {
                if ((this._tables == null))
                {
                    // Reading MXTaxRegimeList here creates the table if needed, so both properties
                    // return the same instance.
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>(){MXTaxRegimeList};
                }
                return this._tables;
            }
        }
        public override string Name
        {
            get
            {
                // Constant tableset name, distinct from the full tableset's name.
                return "MXTaxRegimeListTableset";
            }
        }
        /// <summary>
        /// Stays null until MXTaxRegimeList is first read.
        /// </summary>
        private MXTaxRegimeListTable _MXTaxRegimeList;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXTaxRegimeListTable MXTaxRegimeList
        {
            get
            {
                if ((this._MXTaxRegimeList == null))
                {
                    // This tableset becomes the table's parent, as returned by its Tableset
                    // property.
                    this._MXTaxRegimeList = new MXTaxRegimeListTable(this);
                }
                return this._MXTaxRegimeList;
            }
        }
    }
    #endregion
    /// <summary>
    /// This is the D Table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute()]
    public class MXTaxRegimeListTable : Ice.IceTable<MXTaxRegimeListRow>
    {
        /// <summary>
        /// Parameterless constructor that stores no parent tableset.
        /// </summary>
        public MXTaxRegimeListTable()
        {
        }
        /// <summary>
        /// Constructor which stores parent tableset
        /// </summary>
        /// <param name="parentTableset"></param>
        internal MXTaxRegimeListTable(Ice.IceTableset parentTableset)
        {
            _parentTableset = parentTableset;
        }
        #region IceTable Abstract Properties
        /// <summary>
        /// This is the systemcode for ICE.
        /// </summary>
        public override string SystemCode
        {
            get { return "ERP"; }
        }
        /// <summary>
        /// This is the table name.
        /// </summary>
        public override string TableName
        {
            // TableName is "MXTaxRegimeList" while DatabaseTableName is "MXTaxRegime", so this
            // table is a narrower view over the same database table as MXTaxRegimeTable.
            get { return "MXTaxRegimeList"; }
        }
        /// <summary>
        /// This is the schema name.
        /// </summary>
        public override string SchemaName
        {
            get { return "Erp"; }
        }
        /// <summary>
        /// Get the underlying database table name
        /// </summary>
        public override string DatabaseTableName
        {
            // Same database table as the full table; only the Ice-level name differs.
            get { return "MXTaxRegime"; }
        }
        /// <summary>
        /// This is the parent tableset read-only member.
        /// </summary>
        public override Ice.IceTableset Tableset
        {
            get { return _parentTableset; }
        }
        #endregion
        #region IceTable Abstract Methods
        /// <summary>
        /// Builds the collection with the child relations.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations()
        {
            // Empty sequence, so the list table declares no child relations either.
            yield break;
        }
        #endregion
    }
    #region MXTaxRegimeListRow
    /// <summary>
    /// This is the Data Row.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MXTaxRegimeListRow : Ice.IceRow
    {
        /// <summary>
        /// Uses six columns instead of nine, without SysRevID, Description or BitFlag. Indices
        /// shift to match, so SysRowID is 3 and RowMod is 4 here.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="MXTaxRegimeListRowColumnOrder")]
        public enum MXTaxRegimeListRowColumnName
        {
            [System.Runtime.Serialization.EnumMember] Company = 0,
            [System.Runtime.Serialization.EnumMember] TaxRegime = 1,
            [System.Runtime.Serialization.EnumMember] IsDefault = 2,
            [System.Runtime.Serialization.EnumMember] SysRowID = 3,
            [System.Runtime.Serialization.EnumMember] RowMod = 4,
            [System.Runtime.Serialization.EnumMember] SpecifiedProperties = 5
        }
        /// <summary>
        /// Enum-typed data member for the list row's column order, the same pattern as the full
        /// row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MXTaxRegimeListRowColumnName ColumnNames;
        /// <summary>
        /// Empty constructor - initialize new record and fields
        /// </summary>
        public MXTaxRegimeListRow()
        {
            this.InitializeRow();
        }
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context)
        {
            // As in the full row, the serializer skips the constructor, so defaults are set here
            // with tracking off.
            this._trackChanges = false;
            this.InitializeRow();
        }
        [System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserialized(StreamingContext context)
        {
            // Turns tracking back on after the serializer has assigned the members.
            this._trackChanges = true;
        }
        /// <summary>
        /// Clear and initialize field values.
        /// </summary>
        public override void InitializeRow()
        {
            base.InitializeRow();
            // Five tracked columns, indices 0 through 4, from Company through RowMod. The count
            // must follow MXTaxRegimeListRowColumnName if a field is added.
            base.CreateSpecificProperties(5);
            // Defaults are written straight into the backing fields, so no column is flagged by
            // initialization.
            InitializeValues(this);
        }
        /// <summary>
        /// Company.
        /// </summary>
        private string _Company;
        /// <summary>
        /// Company.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.Company")]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                // Stores any value, null included, and flags column 0 when tracking is on.
                this._Company = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.Company, true);
                }
            }
        }
        public void SetCompanyUnspecified()
        {
            // Resets to an empty string and clears column 0's flag while tracking is on.
            this._Company = string.Empty;
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.Company, false);
            }
        }
        /// <summary>
        /// TaxRegime.
        /// </summary>
        private string _TaxRegime;
        /// <summary>
        /// TaxRegime.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.TaxRegime")]
        public string TaxRegime
        {
            get
            {
                return this._TaxRegime;
            }
            set
            {
                // Stores the value and flags column 1 when tracking is on.
                this._TaxRegime = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.TaxRegime, true);
                }
            }
        }
        public void SetTaxRegimeUnspecified()
        {
            // Resets to an empty string and clears column 1's flag while tracking is on.
            this._TaxRegime = string.Empty;
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.TaxRegime, false);
            }
        }
        /// <summary>
        /// IsDefault.
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// IsDefault.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.IsDefault")]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                // Even assigning false flags column 2 while tracking is on.
                this._IsDefault = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.IsDefault, true);
                }
            }
        }
        public void SetIsDefaultUnspecified()
        {
            // Resets to false and clears column 2's flag.
            this._IsDefault = default(bool);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.IsDefault, false);
            }
        }
        /// <summary>
        /// SysRowID.
        /// </summary>
        private System.Guid _SysRowID;
        /// <summary>
        /// SysRowID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.SysRowID")]
        public override System.Guid SysRowID
        {
            get
            {
                return this._SysRowID;
            }
            set
            {
                // Flags index 3, the list-row position of SysRowID.
                this._SysRowID = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.SysRowID, true);
                }
            }
        }
        public void SetSysRowIDUnspecified()
        {
            // Resets to Guid.Empty and clears column 3's flag.
            this._SysRowID = default(System.Guid);
            if ((this._trackChanges == true))
            {
                base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.SysRowID, false);
            }
        }
        /// <summary>
        /// RowMod.
        /// </summary>
        private string _RowMod;
        /// <summary>
        /// RowMod.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.UnboundFieldAttribute()]
        public override string RowMod
        {
            get
            {
                return this._RowMod;
            }
            set
            {
                // Flags column 4 while tracking is on. No method here unflags it.
                this._RowMod = value;
                if ((this._trackChanges == true))
                {
                    base.SetSpecifiedProperty((int)MXTaxRegimeListRowColumnName.RowMod, true);
                }
            }
        }
        /// <summary>
        /// SpecifiedProperties.
        /// </summary>
        private byte[] _SpecifiedProperties;
        /// <summary>
        /// SpecifiedProperties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Ice.BoundFieldAttribute(DBMapping = "MXTaxRegime.SpecifiedProperties")]
        public override byte[] SpecifiedProperties
        {
            get
            {
                return this._SpecifiedProperties;
            }
            set
            {
                // Direct assignment with no tracking, as in the full row.
                this._SpecifiedProperties = value;
            }
        }
        /// <summary>
        /// Gets the name of the Ice table.
        /// </summary>
        /// <returns>
        /// The Ice table name.
        /// </returns>
        public override string GetTableName()
        {
            // Matches the list table's TableName rather than the database table name.
            return "MXTaxRegimeList";
        }
        /// <summary>
        /// Gets the name of the Ice schema.
        /// </summary>
        /// <returns>
        /// The Ice schema.
        /// </returns>
        public override string GetSchemaName()
        {
            return "Erp";
        }
        /// <summary>
        /// Gets the name of the Database table.
        /// </summary>
        /// <returns>
        /// The Database table name.
        /// </returns>
        public override string GetDatabaseTableName()
        {
            // Same database table as the full row.
            return "MXTaxRegime";
        }
        /// <summary>
        /// Initializes a rows default values.
        /// </summary>
        protected static void InitializeValues(MXTaxRegimeListRow row)
        {
            // Only the five list fields get defaults. SpecifiedProperties is left to the base
            // initialization and CreateSpecificProperties.
            row._Company = "";
            row._TaxRegime = "";
            row._IsDefault = false;
            row._SysRowID = System.Guid.Empty;
            row._RowMod = "";
        }
        /// <summary>
        /// Gets the data in the current MXTaxRegimeListRow instance in a serialized form.
        /// </summary>
        public override void Serialize(System.IO.Stream stream)
        {
            // Writes SpecifiedProperties and then the five fields in enum order. This stream
            // layout differs from MXTaxRegimeRow, so the two row types cannot read each other's
            // data.
            Ice.Utility.Serializer.Serialize(SpecifiedProperties, stream);
            Ice.Utility.Serializer.Serialize(Company, stream);
            Ice.Utility.Serializer.Serialize(TaxRegime, stream);
            Ice.Utility.Serializer.Serialize(IsDefault, stream);
            Ice.Utility.Serializer.Serialize(SysRowID, stream);
            Ice.Utility.Serializer.Serialize(RowMod, stream);
        }
        /// <summary>
        /// Fills the current MXTaxRegimeListRow instance's data with the data present in the given
        /// serialized stream.
        /// </summary>
        public override void Deserialize(System.IO.Stream stream)
        {
            // Restores the flags first. The setters that follow leave them untouched because
            // tracking is off.
            SpecifiedProperties = Ice.Utility.Serializer.DeserializeBytes(stream);
            try
            {
                // Tracking stays off for all five reads, and the finally block turns it back on
                // even after a failed read.
                this._trackChanges = false;
                Company = Ice.Utility.Serializer.DeserializeString(stream);
                TaxRegime = Ice.Utility.Serializer.DeserializeString(stream);
                IsDefault = Ice.Utility.Serializer.DeserializeBoolean(stream);
                SysRowID = Ice.Utility.Serializer.DeserializeGuid(stream);
                // Last value read, matching the last value written by Serialize.
                RowMod = Ice.Utility.Serializer.DeserializeString(stream);
            }
            finally
            {
                this._trackChanges = true;
            }
        }
    }
    #endregion
    #region UpdExtMXTaxRegimeTableset
    /// <summary>
    /// This is the Table Set Record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UpdExtMXTaxRegimeTableset : Ice.IceTableset
    {
        /// <summary>
        /// Cached table list, built on first access as in the other tablesets.
        /// </summary>
        private System.Collections.Generic.List<Ice.IIceTable> _tables;
        public override System.Collections.Generic.List<Ice.IIceTable> Tables {
            get
            {
                if ((this._tables == null))
                {
                    // Reuses MXTaxRegimeTable, so this tableset carries full MXTaxRegimeRow
                    // records, not list rows.
                    this._tables = new System.Collections.Generic.List<Ice.IIceTable>(){MXTaxRegime};
                }
                return this._tables;
            }
        }
        public override string Name
        {
            get
            {
                // Constant name for the update-extension tableset.
                return "UpdExtMXTaxRegimeTableset";
            }
        }
        /// <summary>
        /// Separate lazily created table instance, distinct from any MXTaxRegimeTableset's table.
        /// </summary>
        private MXTaxRegimeTable _MXTaxRegime;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual MXTaxRegimeTable MXTaxRegime
        {
            get
            {
                if ((this._MXTaxRegime == null))
                {
                    // The new table's parent is this update tableset, not an MXTaxRegimeTableset.
                    this._MXTaxRegime = new MXTaxRegimeTable(this);
                }
                return this._MXTaxRegime;
            }
        }
    }
    #endregion
}
