/*
 * Checks the generated MXTaxRegime rows on their own, without a service. It covers their binary
 * stream round trip, the record of which properties were set, how DataContractSerializer carries
 * that record, the key match against DataRows, and the key delegates. Setters record a property as
 * specified only while tracking is on. Filling a row from a stream or a DataContract message must
 * reproduce the sender's specified set, not mark every property, and must leave tracking on
 * afterwards.
 */
namespace Erp.Contracts.BO.MXTaxRegime.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using Erp.Tablesets;
    using Xunit;

    /// <summary>
    /// The row model that the framework relies on, through the generated rows.
    /// </summary>
    public class RowModelTests
    {
        /// <summary>
        /// Every column of the row in DataSet order, which is also the order the FindAll results
        /// come back in.
        /// </summary>
        private static readonly string[] Columns = { "Company", "TaxRegime", "IsDefault", "SysRevID", "SysRowID", "Description", "BitFlag", "RowMod" };

        [Fact]
        public void StreamRoundTripKeepsValuesAndSpecifiedFlags()
        {
            // Description is null so that the stream must bring back null, not an empty string.
            // RowMod is never set.
            MXTaxRegimeRow row = new MXTaxRegimeRow() { Company = "C1", TaxRegime = "601", IsDefault = true, SysRevID = 7L, SysRowID = Guid.NewGuid(), Description = null, BitFlag = 3 };
            MemoryStream stream = new MemoryStream();
            row.Serialize(stream);
            stream.Position = 0;
            MXTaxRegimeRow back = new MXTaxRegimeRow();
            back.Deserialize(stream);
            // RowMod, never set, comes back as the empty string.
            Assert.Equal(new object[] { "C1", "601", true, 7L, row.SysRowID, null, 3, "" }, new object[] { back.Company, back.TaxRegime, back.IsDefault, back.SysRevID, back.SysRowID, back.Description, back.BitFlag, back.RowMod });
            // The specified set travels in the stream too, so RowMod stays unspecified.
            Assert.Equal(row.SpecifiedProperties, back.SpecifiedProperties);
            Assert.False(back.IsPropertySpecified("RowMod"));

            // The list row leaves IsDefault unset, while RowMod "U" must survive the trip.
            MXTaxRegimeListRow listRow = new MXTaxRegimeListRow() { Company = "C1", TaxRegime = "626", SysRowID = Guid.NewGuid(), RowMod = "U" };
            stream = new MemoryStream();
            listRow.Serialize(stream);
            stream.Position = 0;
            MXTaxRegimeListRow listBack = new MXTaxRegimeListRow();
            listBack.Deserialize(stream);
            Assert.Equal(new object[] { "C1", "626", false, listRow.SysRowID, "U" }, new object[] { listBack.Company, listBack.TaxRegime, listBack.IsDefault, listBack.SysRowID, listBack.RowMod });
            Assert.Equal(listRow.SpecifiedProperties, listBack.SpecifiedProperties);
            // IsDefault comes back false and still unspecified.
            Assert.False(listBack.IsPropertySpecified("IsDefault"));
        }

        [Fact]
        public void StreamCutShortLeavesTrackingOn()
        {
            MemoryStream stream = new MemoryStream();
            new MXTaxRegimeRow() { Company = "C1", TaxRegime = "601" }.Serialize(stream);
            MXTaxRegimeRow back = new MXTaxRegimeRow();
            // Cutting off the last four bytes makes the read run out early and throw.
            Assert.Throws<EndOfStreamException>(() => back.Deserialize(new MemoryStream(stream.ToArray(), 0, (int)stream.Length - 4)));
            // Deserialize must turn tracking back on even when it throws, or this setter would go
            // unrecorded.
            back.Description = "set after the failed read";
            Assert.True(back.IsPropertySpecified("Description"));
        }

        [Fact]
        public void SettersMarkOnlyWhileTrackingAndUnspecifiedClears()
        {
            MXTaxRegimeRow row = new MXTaxRegimeRow();
            Assert.All(Columns, column => Assert.False(row.IsPropertySpecified(column)));
            row.TaxRegime = "601";
            // Setting a value equal to the default still marks the property.
            row.IsDefault = false;
            // FindAll keeps Columns order, not the order in which the properties were set.
            Assert.Equal(new[] { "TaxRegime", "IsDefault" }, Array.FindAll(Columns, row.IsPropertySpecified));
            row.SetIsDefaultUnspecified();
            row.SetTaxRegimeUnspecified();
            Assert.Empty(Array.FindAll(Columns, row.IsPropertySpecified));
            // Clearing TaxRegime also resets its value to the empty string.
            Assert.Equal(string.Empty, row.TaxRegime);

            // DataContractSerializer sets every member through its setter, with tracking off.
            MXTaxRegimeTableset tableset = new MXTaxRegimeTableset();
            tableset.MXTaxRegime.Add(new MXTaxRegimeRow() { Company = "C1" });
            DataContractSerializer serializer = new DataContractSerializer(typeof(MXTaxRegimeTableset));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, tableset);
            stream.Position = 0;
            MXTaxRegimeRow received = ((MXTaxRegimeTableset)serializer.ReadObject(stream)).MXTaxRegime[0];
            // Only Company arrives specified even though every member was set, so the set comes
            // from the message and not from the setters.
            Assert.Equal(new[] { "Company" }, Array.FindAll(Columns, received.IsPropertySpecified));
            received.Description = "edited";
            // Tracking is back on once the serializer is done.
            Assert.True(received.IsPropertySpecified("Description"));
        }

        [Fact]
        public void DataRowExistsInTableMatchesKeyWhateverItsCase()
        {
            MXTaxRegimeTable table = new MXTaxRegimeTableset().MXTaxRegime;
            table.Add(new MXTaxRegimeRow() { Company = "C1", TaxRegime = "Abc" });
            System.Data.DataTable dataTable = new Erp.BO.MXTaxRegimeDataSet().Tables["MXTaxRegime"];
            // Company and TaxRegime are compared ignoring case. Rows.Add returns the new DataRow,
            // and that row is checked.
            Assert.True(table.DataRowExistsInTable(table, dataTable.Rows.Add("c1", "aBC")));
            // A difference in either key column is a miss.
            Assert.False(table.DataRowExistsInTable(table, dataTable.Rows.Add("C1", "Abd")));
            Assert.False(table.DataRowExistsInTable(table, dataTable.Rows.Add("C2", "Abc")));
        }

        [Fact]
        public void KeysAndCaption()
        {
            MXTaxRegimeRow row = new MXTaxRegimeRow() { Company = "C1", TaxRegime = "601" };
            // Key values and names come in key order, Company then TaxRegime.
            Assert.Equal(new object[] { "C1", "601" }, row.KeyValuesDelegate());
            Assert.Equal(new[] { "Company", "TaxRegime" }, row.KeyNamesDelegate());
            Assert.Equal(new[] { new KeyValuePair<string, object>("Company", "C1"), new KeyValuePair<string, object>("TaxRegime", "601") }, row.KeysNameValuePairsDelegate());
            // ToString joins the key values with ", ", the same form as the caption in UpdateExt
            // error rows.
            Assert.Equal("C1, 601", row.ToString());
        }
    }
}
