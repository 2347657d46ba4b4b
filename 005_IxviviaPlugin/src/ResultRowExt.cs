using System;
using System.Runtime.Serialization;
using System.Data;
using System.Security.Permissions;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 含有迭代資訊的結果資料列。
    /// </summary>
    [Serializable]
    public class ResultRowExt : ResultRow
    {
        /// <summary>
        /// 目前迭代的結果資料列索引。
        /// </summary>
        public int IterationRowIndex { get; private set; }

        /// <summary>
        /// 全部迭代的結果資料列計數。
        /// </summary>
        public int IterationRowCount { get; private set; }

        private ResultRowExt()
        {
        }

        /// <summary>
        /// 製作結果資料列的複本。
        /// </summary>
        /// <returns>結果資料列的複本。</returns>
        public new ResultRowExt CopyRow()
        {
            // This hides the base CopyRow rather than overriding it. A call through a ResultRow
            // reference returns a plain ResultRow without the iteration values.
            ResultRowExt tempResultRowExt = new ResultRowExt();
            // The new row has the same schema but is detached; it is not added to the table.
            tempResultRowExt.DataRow = this.DataRow.Table.NewRow();
            // Values are copied shallowly, so reference-type cell values are shared.
            tempResultRowExt.DataRow.ItemArray = this.DataRow.ItemArray;
            tempResultRowExt.IterationRowIndex = this.IterationRowIndex;
            tempResultRowExt.IterationRowCount = this.IterationRowCount;
            return tempResultRowExt;
        }

        public static ResultRowExt Create(DataRow dataRow, int iterationRowIndex, int iterationRowCount)
        {
            return new ResultRowExt() { DataRow = dataRow, IterationRowIndex = iterationRowIndex, IterationRowCount = iterationRowCount };
        }

        // 以下兩個程序為序列化物件所需。

        protected ResultRowExt(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match the ones written in GetObjectData. The base constructor
            // restores the row first.
            IterationRowIndex = (int)info.GetValue("IterationRowIndex", typeof(int));
            IterationRowCount = (int)info.GetValue("IterationRowCount", typeof(int));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first, so the row and both counters are serialized together.
            base.GetObjectData(info, context);
            info.AddValue("IterationRowIndex", this.IterationRowIndex);
            info.AddValue("IterationRowCount", this.IterationRowCount);
        }
    }
}
