/*
 * Defines a typed data set by hand. The constructor creates its single table and adds it. The
 * table declares sixteen columns with Id as the primary key and overrides row creation, so every
 * row it makes is an EPuapDocumentRow with typed properties. A row is filled by calling
 * NewEPuapDocumentRow, setting its properties and then passing it to AddEPuapDocumentRow.
 */
namespace ePuap.Presentation.Module
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set of the module's document list: one table, EPuapDocument, with a row per
    /// document summary of the current folder.
    /// </summary>
    [Serializable]
    public class EPuapDocumentDataSet : DataSet
    {
        private readonly EPuapDocumentDataTable tableEPuapDocument;

        public EPuapDocumentDataSet()
        {
            DataSetName = "EPuapDocumentDataSet";
            tableEPuapDocument = new EPuapDocumentDataTable();
            Tables.Add(tableEPuapDocument);
        }

        public EPuapDocumentDataTable EPuapDocument
        {
            get { return tableEPuapDocument; }
        }

        public class EPuapDocumentDataTable : DataTable
        {
            public EPuapDocumentDataTable()
            {
                TableName = "EPuapDocument";
                // The Id column is kept in a variable because the primary key set at the end of
                // the constructor needs it.
                DataColumn id = Columns.Add("Id", typeof(int));
                Columns.Add("TaxPayerId", typeof(int));
                Columns.Add("CustomName", typeof(string));
                Columns.Add("DocumentType", typeof(string));
                Columns.Add("Folder", typeof(string));
                Columns.Add("ImportDate", typeof(DateTime));
                Columns.Add("SendDate", typeof(DateTime));
                Columns.Add("ConfirmDate", typeof(DateTime));
                Columns.Add("SignerFullName", typeof(string));
                Columns.Add("CertyficateSerialNumber", typeof(string));
                Columns.Add("DestinationAddress", typeof(string));
                Columns.Add("DestinationName", typeof(string));
                Columns.Add("ReferenceNumber", typeof(string));
                Columns.Add("UppReferenceNumber", typeof(string));
                Columns.Add("StatusNumber", typeof(int));
                Columns.Add("StatusDescription", typeof(string));
                // With Id as the key, adding a row whose Id is already in the table, or whose Id
                // is unset, throws instead of creating a duplicate.
                PrimaryKey = new DataColumn[] { id };
            }

            public EPuapDocumentRow NewEPuapDocumentRow()
            {
                // NewRow builds its row through NewRowFromBuilder below, so this cast always
                // succeeds. The row is detached until it is added to the table.
                return (EPuapDocumentRow)NewRow();
            }

            public void AddEPuapDocumentRow(EPuapDocumentRow row)
            {
                // The key constraint is checked here; adding the same row object twice throws as
                // well.
                Rows.Add(row);
            }

            /// <summary>
            /// This override is what makes NewRow, and so NewEPuapDocumentRow, return the typed row
            /// class instead of a plain DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EPuapDocumentRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells the DataTable which row class it holds, matching the class created in
                // NewRowFromBuilder.
                return typeof(EPuapDocumentRow);
            }
        }

        /// <summary>
        /// One document of the list; a date left unset stays DBNull (shown empty).
        /// </summary>
        public class EPuapDocumentRow : DataRow
        {
            internal EPuapDocumentRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The int and DateTime getters cast the stored value directly, so reading such a
            /// column that still holds DBNull throws InvalidCastException; only the string getters
            /// check for null.
            /// </summary>
            public int Id { get { return (int)this["Id"]; } set { this["Id"] = value; } }
            public int TaxPayerId { get { return (int)this["TaxPayerId"]; } set { this["TaxPayerId"] = value; } }
            /// <summary>
            /// String getters go through Text, so an unset text column reads as null instead of
            /// failing on the cast.
            /// </summary>
            public string CustomName { get { return Text("CustomName"); } set { this["CustomName"] = value; } }
            public string DocumentType { get { return Text("DocumentType"); } set { this["DocumentType"] = value; } }
            public string Folder { get { return Text("Folder"); } set { this["Folder"] = value; } }
            public DateTime ImportDate { get { return (DateTime)this["ImportDate"]; } set { this["ImportDate"] = value; } }
            public DateTime SendDate { get { return (DateTime)this["SendDate"]; } set { this["SendDate"] = value; } }
            public DateTime ConfirmDate { get { return (DateTime)this["ConfirmDate"]; } set { this["ConfirmDate"] = value; } }
            public string SignerFullName { get { return Text("SignerFullName"); } set { this["SignerFullName"] = value; } }
            public string CertyficateSerialNumber { get { return Text("CertyficateSerialNumber"); } set { this["CertyficateSerialNumber"] = value; } }
            public string DestinationAddress { get { return Text("DestinationAddress"); } set { this["DestinationAddress"] = value; } }
            public string DestinationName { get { return Text("DestinationName"); } set { this["DestinationName"] = value; } }
            public string ReferenceNumber { get { return Text("ReferenceNumber"); } set { this["ReferenceNumber"] = value; } }
            public string UppReferenceNumber { get { return Text("UppReferenceNumber"); } set { this["UppReferenceNumber"] = value; } }
            public int StatusNumber { get { return (int)this["StatusNumber"]; } set { this["StatusNumber"] = value; } }
            public string StatusDescription { get { return Text("StatusDescription"); } set { this["StatusDescription"] = value; } }

            private string Text(string column)
            {
                // For example, on a new row whose CustomName was never set, IsNull is true and the
                // getter returns null; otherwise the stored string is returned.
                return IsNull(column) ? null : (string)this[column];
            }
        }
    }
}
