/*
 * Extends a serializable result row with its index and the total row count for an iteration, and
 * keeps both values through copying and serialization. The private parameterless constructor
 * leaves Create and CopyRow as the ways to build a fresh row. GetObjectData adds both values after
 * the base data, and the protected constructor reads them back by the same keys.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class ResultRowExt : ResultRow
    {
        public int IterationRowIndex { get; private set; }
        public int IterationRowCount { get; private set; }

        private ResultRowExt() { }

        public ResultRowExt CopyRow()
        {
            ResultRowExt newRow = new ResultRowExt();
            // NewRow gives a detached row with the table's schema, so the copy takes the cell
            // values without being added to the source table.
            newRow.DataRow = DataRow.Table.NewRow();
            newRow.DataRow.ItemArray = DataRow.ItemArray;
            newRow.IterationRowIndex = IterationRowIndex;
            newRow.IterationRowCount = IterationRowCount;
            return newRow;
        }

        public static ResultRowExt Create(DataRow dataRow, int iterationRowIndex, int iterationRowCount)
        {
            return new ResultRowExt { DataRow = dataRow, IterationRowIndex = iterationRowIndex, IterationRowCount = iterationRowCount };
        }

        #region Serialization

        protected ResultRowExt(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData, because a missing key makes
            // deserialization throw.
            IterationRowIndex = (int)info.GetValue("IterationRowIndex", typeof(int));
            IterationRowCount = (int)info.GetValue("IterationRowCount", typeof(int));
        }

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IterationRowIndex", IterationRowIndex);
            info.AddValue("IterationRowCount", IterationRowCount);
        }

        #endregion Serialization
    }
}
