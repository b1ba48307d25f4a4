// Stand-in for the outside client framework's DataSet/tableset adapter (not the real framework).
using System;
using System.Collections;
using System.Data;

namespace Ice
{
    public static class DatasetAdapter
    {
        /// <summary>Fills each table of the tableset from the DataSet's table of the same name.</summary>
        public static void Copy(DataSet source, IceTableset target, bool allRows)
        {
            foreach (DataTable table in source.Tables)
            {
                var rows = TableOf(target, table.TableName);
                if (rows == null)
                {
                    continue;
                }
                var rowType = rows.GetType().GetGenericArguments()[0];
                rows.Clear();
                foreach (DataRow dataRow in table.Rows)
                {
                    var row = Activator.CreateInstance(rowType);
                    foreach (DataColumn column in table.Columns)
                    {
                        var property = rowType.GetProperty(column.ColumnName);
                        if (property != null && property.CanWrite && dataRow[column] != DBNull.Value)
                        {
                            property.SetValue(row, dataRow[column]);
                        }
                    }
                    rows.Add(row);
                }
            }
        }

        /// <summary>Makes each table of the DataSet hold exactly the rows of the tableset's table of the same name.</summary>
        public static void Copy(IceTableset source, DataSet target)
        {
            foreach (DataTable table in target.Tables)
            {
                var rows = TableOf(source, table.TableName);
                if (rows == null)
                {
                    continue;
                }
                table.Clear();
                foreach (object row in rows)
                {
                    var dataRow = table.NewRow();
                    foreach (DataColumn column in table.Columns)
                    {
                        var property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null)
                        {
                            dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    table.Rows.Add(dataRow);
                }
            }
        }

        private static IList TableOf(IceTableset tableset, string tableName)
        {
            return tableset.GetType().GetProperty(tableName)?.GetValue(tableset) as IList;
        }
    }
}
