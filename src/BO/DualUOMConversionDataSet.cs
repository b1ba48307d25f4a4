using System;
using System.Data;
using Erp.Tablesets;

namespace Erp.BO
{
    /// <summary>
    /// The caller's DataSet of DualUOMConversion: the table DualUOMConversion, with the columns of DualUOMConversionRow.
    ///</summary>
    public class DualUOMConversionDataSet : DataSet
    {
        public DualUOMConversionDataSet() : base("DualUOMConversionDataSet")
        {
            DataTable table = this.Tables.Add("DualUOMConversion");
            foreach (string name in Enum.GetNames(typeof(DualUOMConversionRow.DualUOMConversionRowColumnName)))
            {
                table.Columns.Add(name, typeof(DualUOMConversionRow).GetProperty(name).PropertyType);
            }
        }
    }
}
