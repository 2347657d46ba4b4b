/*
 * Wraps a DataRow so a single result row can be copied or serialized; serialization writes a
 * one-row copy of the row's table, and the deserializing constructor takes the row back out of it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class ResultRow : ISerializable
    {
        #region Data
        public DataRow DataRow { get; protected set; }
        #endregion

        #region Constructor
        protected ResultRow()
        { }
        #endregion

        #region Public method
        public ResultRow CopyRow()
        {
            ResultRow newResultRow = new ResultRow();
            // NewRow gives a detached row with the same columns that is never added to Rows;
            // ItemArray copies values, so reference-typed cells stay shared.
            newResultRow.DataRow = this.DataRow.Table.NewRow();
            newResultRow.DataRow.ItemArray = this.DataRow.ItemArray;
            return newResultRow;
        }
        #endregion

        #region Static method
        public static ResultRow Create(DataRow dataRow)
        {
            return new ResultRow { DataRow = dataRow }; 
        }
        #endregion

        #region Implements ISerializable Members
        protected ResultRow(SerializationInfo info, StreamingContext context)
        {
            DataTable table = info.GetValue("DataTable", typeof(DataTable)) as DataTable;
            // Row 0 is the only row GetObjectData adds.
            this.DataRow = table.Rows[0];
        }

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Clone copies the columns but no rows, so only this row is serialized, not the whole
            // table.
            DataTable table = this.DataRow.Table.Clone();
            DataRow newRow = table.NewRow();
            newRow.ItemArray = this.DataRow.ItemArray;
            table.Rows.Add(newRow);
            info.AddValue("DataTable", table, table.GetType());
        }
        #endregion
    }
}
