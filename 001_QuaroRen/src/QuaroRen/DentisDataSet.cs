using System;
using System.Data;

namespace QuaroRen
{
    /// <summary>
    /// The typed DataSet the forms bind to. Each table's key counts down from -1 for rows not yet
    /// stored, so the forms read "ID &lt;= 0" as "new row".
    /// </summary>
    public partial class DentisDataSet : DataSet
    {
        private tblCardDataTable tabletblCard;
        private tblDoctorDataTable tabletblDoctor;
        private tblPrescriptionDataTable tabletblPrescription;
        private tblLogDataTable tabletblLog;
        private tblCashHistoryDataTable tabletblCashHistory;
        private tblHistoryDataTable tabletblHistory;
        private tblUserDataTable tabletblUser;

        public DentisDataSet()
        {
            DataSetName = "DentisDataSet";
            Tables.Add(tabletblCard = new tblCardDataTable());
            Tables.Add(tabletblDoctor = new tblDoctorDataTable());
            Tables.Add(tabletblPrescription = new tblPrescriptionDataTable());
            Tables.Add(tabletblLog = new tblLogDataTable());
            Tables.Add(tabletblCashHistory = new tblCashHistoryDataTable());
            Tables.Add(tabletblHistory = new tblHistoryDataTable());
            Tables.Add(tabletblUser = new tblUserDataTable());
        }

        public tblCardDataTable tblCard
        {
            get { return tabletblCard; }
        }

        public tblDoctorDataTable tblDoctor
        {
            get { return tabletblDoctor; }
        }

        public tblPrescriptionDataTable tblPrescription
        {
            get { return tabletblPrescription; }
        }

        public tblLogDataTable tblLog
        {
            get { return tabletblLog; }
        }

        public tblCashHistoryDataTable tblCashHistory
        {
            get { return tabletblCashHistory; }
        }

        public tblHistoryDataTable tblHistory
        {
            get { return tabletblHistory; }
        }

        public tblUserDataTable tblUser
        {
            get { return tabletblUser; }
        }

        /// <summary>
        /// Adds a column; a key column counts down from -1 and is the table's primary key.
        /// </summary>
        private static DataColumn AddColumn(DataTable table, string name, Type type, bool key = false)
        {
            DataColumn column = table.Columns.Add(name, type);
            if (key)
            {
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                column.AllowDBNull = false;
                table.PrimaryKey = new[] { column };
            }
            return column;
        }

        public delegate void tblCardRowChangeEventHandler(object sender, tblCardRowChangeEvent e);

        public partial class tblCardDataTable
        {
            private DataColumn dEWDG5g7p8, tJBDgSwWkV, TIKDPdoLp9, WEZDb6lYM0, rQRDzulXGr, nIsUSYZ2Wr, s6EUTO5FGR,
                sxNUAefClk, o7VU7VD2rI, E0PU24v8cr, tMVUuxNEnS, M3yUyvYsJO, wqeUQ7eeoB, p47UeXoGqA, imeURhuHBq,
                TICUsKhPjL, gvwUhRTwUV, rnZUvrNHqY, kvhUZQmlZw, svWU4MA0ko, V1VUKqTwPB, YMXUq2kaRR, FXkUw44smn,
                K91UjsjsgQ, GZnUraMdHq, vKKUpNdg0X, JiyUmPM8yf;

            private tblCardRowChangeEventHandler acyUHHD3Ad, aWbUCkJZ7R, C9oU1dujaM, X88ULCAmtw;

            public tblCardDataTable()
            {
                TableName = "tblCard";
                BeginInit();
                InitClass();
                EndInit();
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (acyUHHD3Ad != null)
                    acyUHHD3Ad(this, new tblCardRowChangeEvent((tblCardRow)e.Row, e.Action));
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (aWbUCkJZ7R != null)
                    aWbUCkJZ7R(this, new tblCardRowChangeEvent((tblCardRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (C9oU1dujaM != null)
                    C9oU1dujaM(this, new tblCardRowChangeEvent((tblCardRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (X88ULCAmtw != null)
                    X88ULCAmtw(this, new tblCardRowChangeEvent((tblCardRow)e.Row, e.Action));
            }
        }

        public partial class tblCardRow : DataRow
        {
            internal tblCardRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class tblCardRowChangeEvent : EventArgs
        {
            private readonly tblCardRow eventRow;
            private readonly DataRowAction eventAction;

            public tblCardRowChangeEvent(tblCardRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public tblCardRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        /// <summary>
        /// Active doctors (frmDoctor and the doctor lookups).
        /// </summary>
        public partial class tblDoctorDataTable : DataTable
        {
            public tblDoctorDataTable()
            {
                TableName = "tblDoctor";
                AddColumn(this, "INT_DoctorID", typeof(int), true);
                AddColumn(this, "STR_DoctorName", typeof(string));
                AddColumn(this, "INT_RGBColor", typeof(int));
                AddColumn(this, "IMA_Photo", typeof(byte[]));
                AddColumn(this, "STR_Title", typeof(string));
                AddColumn(this, "STR_DoctorType", typeof(string));
                AddColumn(this, "STR_MobilePhone", typeof(string));
                AddColumn(this, "STR_Email", typeof(string));
                AddColumn(this, "STR_IDNo", typeof(string));
                AddColumn(this, "LOG_Doser", typeof(string));
                AddColumn(this, "STR_Address", typeof(string));
                AddColumn(this, "STR_DoctorDescription", typeof(string));
                AddColumn(this, "STR_DoctorIMEDescription", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblDoctorDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDoctorRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblDoctorRow);
            }
        }

        public partial class tblDoctorRow : DataRow
        {
            internal tblDoctorRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Prescriptions with the card's name and code and the user who entered them.
        /// </summary>
        public partial class tblPrescriptionDataTable : DataTable
        {
            public tblPrescriptionDataTable()
            {
                TableName = "tblPrescription";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "KartID", typeof(int));
                AddColumn(this, "Tarih", typeof(DateTime));
                AddColumn(this, "Aciklama", typeof(string));
                AddColumn(this, "LotNumarasi", typeof(string));
                AddColumn(this, "Miktar", typeof(string));
                AddColumn(this, "KartAdi", typeof(string));
                AddColumn(this, "KartKodu", typeof(string));
                AddColumn(this, "KullaniciAdi", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblPrescriptionDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblPrescriptionRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblPrescriptionRow);
            }
        }

        public partial class tblPrescriptionRow : DataRow
        {
            internal tblPrescriptionRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Change notes: one row per change, naming the table that changed, so open lists reload.
        /// </summary>
        public partial class tblLogDataTable : DataTable
        {
            public tblLogDataTable()
            {
                TableName = "tblLog";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "TableName", typeof(string));
                AddColumn(this, "LogDate", typeof(DateTime));
            }

            protected override DataTable CreateInstance()
            {
                return new tblLogDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblLogRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblLogRow);
            }
        }

        public partial class tblLogRow : DataRow
        {
            internal tblLogRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        /// <summary>
        /// Cash movements (tblCash rows): type, amount, description and date of each.
        /// </summary>
        public partial class tblCashHistoryDataTable : DataTable
        {
            public tblCashHistoryDataTable()
            {
                TableName = "tblCashHistory";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "transTypeValue", typeof(string));
                AddColumn(this, "transAmount", typeof(decimal));
                AddColumn(this, "description", typeof(string));
                AddColumn(this, "datetime", typeof(DateTime));
            }

            protected override DataTable CreateInstance()
            {
                return new tblCashHistoryDataTable();
            }
        }

        /// <summary>
        /// Treatment entries (tblHistory) with the employee who entered them.
        /// </summary>
        public partial class tblHistoryDataTable : DataTable
        {
            public tblHistoryDataTable()
            {
                TableName = "tblHistory";
                AddColumn(this, "HistoryID", typeof(int), true);
                AddColumn(this, "insertTime", typeof(DateTime));
                AddColumn(this, "employeeID", typeof(string));
                AddColumn(this, "ExplanationTitle", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblHistoryDataTable();
            }
        }

        /// <summary>
        /// Program users (KULLANICILAR) by login name.
        /// </summary>
        public partial class tblUserDataTable : DataTable
        {
            public tblUserDataTable()
            {
                TableName = "tblUser";
                AddColumn(this, "K_KULLANICI_ID", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblUserDataTable();
            }
        }
    }
}
