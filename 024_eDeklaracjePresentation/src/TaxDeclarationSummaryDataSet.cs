using System;
using System.Data;

namespace eDeklaracje.Presentation
{
    /// <summary>
    /// The declarations of the current folder as the declarations list shows them: one table,
    /// TaxDeclaration, one row a declaration.
    /// </summary>
    public class TaxDeclarationSummaryDataSet : DataSet
    {
        private readonly TaxDeclarationDataTable tableTaxDeclaration;

        public TaxDeclarationSummaryDataSet()
        {
            DataSetName = "TaxDeclarationSummaryDataSet";
            tableTaxDeclaration = new TaxDeclarationDataTable();
            Tables.Add(tableTaxDeclaration);
        }

        public TaxDeclarationDataTable TaxDeclaration
        {
            get { return tableTaxDeclaration; }
        }

        /// <summary>
        /// The declarations of the folder.
        /// </summary>
        public class TaxDeclarationDataTable : TypedTableBase<TaxDeclarationRow>
        {
            public TaxDeclarationDataTable()
            {
                TableName = "TaxDeclaration";
                DataColumn id = Columns.Add("Id", typeof(int));
                Columns.Add("TaxPayerId", typeof(int));
                Columns.Add("CustomName", typeof(string));
                Columns.Add("TaxDeclarationType", typeof(string));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("ReferenceNumber", typeof(string));
                Columns.Add("ImportDate", typeof(DateTime));
                Columns.Add("ImportDateNoTime", typeof(DateTime));
                Columns.Add("SignDate", typeof(DateTime));
                Columns.Add("SignDateNoTime", typeof(DateTime));
                Columns.Add("SendDate", typeof(DateTime));
                Columns.Add("SendDateNoTime", typeof(DateTime));
                Columns.Add("ConfirmDate", typeof(DateTime));
                Columns.Add("ConfirmDateNoTime", typeof(DateTime));
                Columns.Add("CertyficateSerialNumber", typeof(string));
                Columns.Add("SignerFullName", typeof(string));
                Columns.Add("StatusNumber", typeof(int));
                Columns.Add("StatusDescription", typeof(string));
                Columns.Add("Folder", typeof(string));
                Columns.Add("IsXmlValid", typeof(bool));
                PrimaryKey = new DataColumn[] { id };
            }

            public TaxDeclarationRow NewTaxDeclarationRow()
            {
                return (TaxDeclarationRow)NewRow();
            }

            public void AddTaxDeclarationRow(TaxDeclarationRow row)
            {
                Rows.Add(row);
            }

            public TaxDeclarationRow FindById(int id)
            {
                return (TaxDeclarationRow)Rows.Find(id);
            }

            protected override DataTable CreateInstance()
            {
                return new TaxDeclarationDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TaxDeclarationRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TaxDeclarationRow);
            }
        }

        /// <summary>
        /// One declaration of the folder.
        /// </summary>
        public class TaxDeclarationRow : DataRow
        {
            internal TaxDeclarationRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int Id { get { return (int)this["Id"]; } set { this["Id"] = value; } }
            public int TaxPayerId { get { return (int)this["TaxPayerId"]; } set { this["TaxPayerId"] = value; } }
            public string CustomName { get { return Get<string>("CustomName"); } set { Set("CustomName", value); } }
            public string TaxDeclarationType { get { return Get<string>("TaxDeclarationType"); } set { Set("TaxDeclarationType", value); } }
            public decimal? Amount { get { return Get<decimal?>("Amount"); } set { Set("Amount", value); } }
            public string ReferenceNumber { get { return Get<string>("ReferenceNumber"); } set { Set("ReferenceNumber", value); } }
            public DateTime ImportDate { get { return (DateTime)this["ImportDate"]; } set { this["ImportDate"] = value; } }
            public DateTime ImportDateNoTime { get { return (DateTime)this["ImportDateNoTime"]; } set { this["ImportDateNoTime"] = value; } }
            public DateTime SignDate { get { return (DateTime)this["SignDate"]; } set { this["SignDate"] = value; } }
            public DateTime SignDateNoTime { get { return (DateTime)this["SignDateNoTime"]; } set { this["SignDateNoTime"] = value; } }
            public DateTime SendDate { get { return (DateTime)this["SendDate"]; } set { this["SendDate"] = value; } }
            public DateTime SendDateNoTime { get { return (DateTime)this["SendDateNoTime"]; } set { this["SendDateNoTime"] = value; } }
            public DateTime ConfirmDate { get { return (DateTime)this["ConfirmDate"]; } set { this["ConfirmDate"] = value; } }
            public DateTime ConfirmDateNoTime { get { return (DateTime)this["ConfirmDateNoTime"]; } set { this["ConfirmDateNoTime"] = value; } }
            public string CertyficateSerialNumber { get { return Get<string>("CertyficateSerialNumber"); } set { Set("CertyficateSerialNumber", value); } }
            public string SignerFullName { get { return Get<string>("SignerFullName"); } set { Set("SignerFullName", value); } }
            public int StatusNumber { get { return (int)this["StatusNumber"]; } set { this["StatusNumber"] = value; } }
            public string StatusDescription { get { return Get<string>("StatusDescription"); } set { Set("StatusDescription", value); } }
            public string Folder { get { return Get<string>("Folder"); } set { Set("Folder", value); } }
            public bool IsXmlValid { get { return (bool)this["IsXmlValid"]; } set { this["IsXmlValid"] = value; } }

            private T Get<T>(string column)
            {
                object value = this[column];
                return value == DBNull.Value ? default(T) : (T)value;
            }

            private void Set(string column, object value)
            {
                this[column] = value ?? DBNull.Value;
            }
        }
    }
}
