using System;
using System.Runtime.Serialization;
using System.Data;
using System.Security.Permissions;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 結果資料列。
    /// </summary>
    [Serializable]
    public class ResultRow : ISerializable
    {
        /// <summary>
        /// 託管在 .Net 環境中的資料結果。
        /// </summary>
        public DataRow DataRow { get; protected set; }

        /// <summary>
        /// Protected so ResultRowExt can construct instances; all other code uses Create.
        /// </summary>
        protected ResultRow()
        {
        }

        /// <summary>
        /// 製作結果資料列的複本。
        /// </summary>
        /// <returns>結果資料列的複本。</returns>
        public ResultRow CopyRow()
        {
            ResultRow tempResultRow = new ResultRow();
            // The copy is a detached row with the same schema. It is not added to the table.
            tempResultRow.DataRow = this.DataRow.Table.NewRow();
            tempResultRow.DataRow.ItemArray = this.DataRow.ItemArray;
            return tempResultRow;
        }

        public static ResultRow Create(DataRow dataRow)
        {
            return new ResultRow() { DataRow = dataRow };
        }

        // 以下兩個程序為序列化物件所需。

        protected ResultRow(SerializationInfo info, StreamingContext context)
        {
            // The restored row belongs to a new one-row table, not to the original table.
            DataTable tempDataTable = info.GetValue("DataTable", (new DataTable()).GetType()) as DataTable;
            this.DataRow = tempDataTable.Rows[0];
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Clone copies only the schema, so exactly one row, this one, is serialized instead of
            // the whole table.
            DataTable tempDataTable = this.DataRow.Table.Clone();
            DataRow tempDataRow = tempDataTable.NewRow();
            tempDataRow.ItemArray = this.DataRow.ItemArray;
            tempDataTable.Rows.Add(tempDataRow);
            info.AddValue("DataTable", tempDataTable, tempDataTable.GetType());
        }
    }
}
