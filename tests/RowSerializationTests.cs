/*
 * Writes a DualUOMConversionRow with Serialize, reads it into a new row with Deserialize, and
 * checks that each column comes back equal and that reading takes exactly the bytes written.
 */
using System;
using System.IO;
using Erp.Tablesets;
using Xunit;

public class RowSerializationTests
{
    [Fact]
    public void SerializedRowDeserializesIntoNewRowWithEveryValue()
    {
        // PartDescription is left null so that the null case of a string column is covered too.
        var row = new DualUOMConversionRow
        {
            Company = "C001", UniqueKey = 7, FromUM = "KG", ToUM = "M", DualUOMClassID = "LENGTH", UOMClassID = "WEIGHT",
            FromQuantity = 12.5m, ToQuantity = 3.25m, PartNum = "P-100", PartDescription = null, SysRowID = Guid.NewGuid(), RowMod = "U",
        };
        var stream = new MemoryStream();
        row.Serialize(stream);
        stream.Position = 0;
        var copy = new DualUOMConversionRow();
        copy.Deserialize(stream);

        foreach (string column in Enum.GetNames(typeof(DualUOMConversionRow.DualUOMConversionRowColumnName)))
        {
            var property = typeof(DualUOMConversionRow).GetProperty(column);
            Assert.Equal(property.GetValue(row), property.GetValue(copy));
        }
        // Position equal to Length means Deserialize stopped exactly at the end of what Serialize
        // wrote.
        Assert.Equal(stream.Length, stream.Position);
    }
}
