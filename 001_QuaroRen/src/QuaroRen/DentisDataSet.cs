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
        private tblSchedulerDataTable tabletblScheduler;
        private tblCardAramaDataTable tabletblCardArama;
        private tblAnamnesisDataTable tabletblAnamnesis;
        private tblAnamnesisUsedMedicineDataTable tabletblAnamnesisUsedMedicine;
        private tblAbamnezAllergyDataTable tabletblAbamnezAllergy;
        private tblAnamnesisDigerDataTable tabletblAnamnesisDiger;
        private tblContactDataTable tabletblContact;
        private tblAppointmentDataTable tabletblAppointment;
        private tblTreatmentDataTable tabletblTreatment;
        private tblProfessionDataTable tabletblProfession;
        private tblFixedDataTable tabletblFixed;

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
            Tables.Add(tabletblScheduler = new tblSchedulerDataTable());
            Tables.Add(tabletblCardArama = new tblCardAramaDataTable());
            Tables.Add(tabletblAnamnesis = new tblAnamnesisDataTable());
            Tables.Add(tabletblAnamnesisUsedMedicine = new tblAnamnesisUsedMedicineDataTable());
            Tables.Add(tabletblAbamnezAllergy = new tblAbamnezAllergyDataTable());
            Tables.Add(tabletblAnamnesisDiger = new tblAnamnesisDigerDataTable());
            Tables.Add(tabletblContact = new tblContactDataTable());
            Tables.Add(tabletblAppointment = new tblAppointmentDataTable());
            Tables.Add(tabletblTreatment = new tblTreatmentDataTable());
            Tables.Add(tabletblProfession = new tblProfessionDataTable());
            Tables.Add(tabletblFixed = new tblFixedDataTable());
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

        public tblSchedulerDataTable tblScheduler
        {
            get { return tabletblScheduler; }
        }

        public tblCardAramaDataTable tblCardArama
        {
            get { return tabletblCardArama; }
        }

        public tblAnamnesisDataTable tblAnamnesis
        {
            get { return tabletblAnamnesis; }
        }

        public tblAnamnesisUsedMedicineDataTable tblAnamnesisUsedMedicine
        {
            get { return tabletblAnamnesisUsedMedicine; }
        }

        public tblAbamnezAllergyDataTable tblAbamnezAllergy
        {
            get { return tabletblAbamnezAllergy; }
        }

        public tblAnamnesisDigerDataTable tblAnamnesisDiger
        {
            get { return tabletblAnamnesisDiger; }
        }

        public tblContactDataTable tblContact
        {
            get { return tabletblContact; }
        }

        public tblAppointmentDataTable tblAppointment
        {
            get { return tabletblAppointment; }
        }

        public tblTreatmentDataTable tblTreatment
        {
            get { return tabletblTreatment; }
        }

        public tblProfessionDataTable tblProfession
        {
            get { return tabletblProfession; }
        }

        public tblFixedDataTable tblFixed
        {
            get { return tabletblFixed; }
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
                // a card made in the program is a patient card
                WEZDb6lYM0.DefaultValue = "1";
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
        /// Cash movements (tblCash rows), or the lines of a cash-book movement on its invoice: type,
        /// amount, description and date of each.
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
                AddColumn(this, "CashID", typeof(int));
                AddColumn(this, "HistoryID", typeof(int));
                AddColumn(this, "userName", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblCashHistoryDataTable();
            }
        }

        /// <summary>
        /// Treatment entries (tblHistory) with the employee who entered them, their fee and, for a treatment
        /// recorded on the dental chart, the card, tooth and surface.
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
                AddColumn(this, "fixedType", typeof(string));
                AddColumn(this, "fixedID", typeof(long));
                AddColumn(this, "Worth", typeof(string));
                AddColumn(this, "ProcessType", typeof(string));
                AddColumn(this, "CommonFee", typeof(decimal));
                AddColumn(this, "Explanation", typeof(string));
                AddColumn(this, "CardID", typeof(int));
                AddColumn(this, "ToothNumber", typeof(int));
                AddColumn(this, "ToothSurface", typeof(int));
                AddColumn(this, "Doctor", typeof(string));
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

        /// <summary>
        /// Calendar entries the scheduler shows (tblScheduler).
        /// </summary>
        public partial class tblSchedulerDataTable : DataTable
        {
            public tblSchedulerDataTable()
            {
                TableName = "tblScheduler";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "Subject", typeof(string));
                AddColumn(this, "Description", typeof(string));
                AddColumn(this, "Location", typeof(string));
                AddColumn(this, "StartDate", typeof(DateTime));
                AddColumn(this, "EndDate", typeof(DateTime));
                AddColumn(this, "AllDay", typeof(bool));
                AddColumn(this, "Label", typeof(int));
                AddColumn(this, "Status", typeof(int));
                AddColumn(this, "ResourceID", typeof(int));
            }

            protected override DataTable CreateInstance()
            {
                return new tblSchedulerDataTable();
            }
        }

        /// <summary>
        /// The patient-search list: the cards with their name and numbers.
        /// </summary>
        public partial class tblCardAramaDataTable : DataTable
        {
            public tblCardAramaDataTable()
            {
                TableName = "tblCardArama";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "Firstname", typeof(string));
                AddColumn(this, "Surname", typeof(string));
                AddColumn(this, "CardType", typeof(string));
                AddColumn(this, "identificationNumber", typeof(string));
                AddColumn(this, "BirthDate", typeof(DateTime));
                AddColumn(this, "firstVisitDate", typeof(DateTime));
            }

            protected override DataTable CreateInstance()
            {
                return new tblCardAramaDataTable();
            }
        }

        /// <summary>
        /// Anamnesis questions and answers of a patient.
        /// </summary>
        public partial class tblAnamnesisDataTable : DataTable
        {
            public tblAnamnesisDataTable()
            {
                TableName = "tblAnamnesis";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "CardID", typeof(int));
                AddColumn(this, "RecordDate", typeof(DateTime));
                AddColumn(this, "Question", typeof(string));
                AddColumn(this, "Answer", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblAnamnesisDataTable();
            }
        }

        /// <summary>
        /// Medicines a patient uses.
        /// </summary>
        public partial class tblAnamnesisUsedMedicineDataTable : DataTable
        {
            public tblAnamnesisUsedMedicineDataTable()
            {
                TableName = "tblAnamnesisUsedMedicine";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "CardID", typeof(int));
                AddColumn(this, "RecordDate", typeof(DateTime));
                AddColumn(this, "Medicine", typeof(string));
                AddColumn(this, "Dose", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblAnamnesisUsedMedicineDataTable();
            }
        }

        /// <summary>
        /// A patient's allergies.
        /// </summary>
        public partial class tblAbamnezAllergyDataTable : DataTable
        {
            public tblAbamnezAllergyDataTable()
            {
                TableName = "tblAbamnezAllergy";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "CardID", typeof(int));
                AddColumn(this, "RecordDate", typeof(DateTime));
                AddColumn(this, "Allergy", typeof(string));
                AddColumn(this, "Reaction", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblAbamnezAllergyDataTable();
            }
        }

        /// <summary>
        /// Other anamnesis notes of a patient.
        /// </summary>
        public partial class tblAnamnesisDigerDataTable : DataTable
        {
            public tblAnamnesisDigerDataTable()
            {
                TableName = "tblAnamnesisDiger";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "CardID", typeof(int));
                AddColumn(this, "RecordDate", typeof(DateTime));
                AddColumn(this, "Description", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblAnamnesisDigerDataTable();
            }
        }

        /// <summary>
        /// A card's contacts (CustomerID is the card).
        /// </summary>
        public partial class tblContactDataTable : DataTable
        {
            public tblContactDataTable()
            {
                TableName = "tblContact";
                AddColumn(this, "ID", typeof(int), true);
                // A new contact row is not yet tied to a card; saving the card gives it the card's ID.
                AddColumn(this, "CustomerID", typeof(int)).DefaultValue = -1;
                AddColumn(this, "ContactName", typeof(string));
                AddColumn(this, "Phone", typeof(string));
                AddColumn(this, "Mobile", typeof(string));
                AddColumn(this, "Email", typeof(string));
                AddColumn(this, "Address", typeof(string));
                AddColumn(this, "City", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblContactDataTable();
            }
        }

        /// <summary>
        /// Appointments with the patient's name; SIRA is the booking's order number, Doctor the doctor's id.
        /// </summary>
        public partial class tblAppointmentDataTable : DataTable
        {
            public tblAppointmentDataTable()
            {
                TableName = "tblAppointment";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "SIRA", typeof(int));
                AddColumn(this, "HastaId", typeof(int));
                AddColumn(this, "Doctor", typeof(int));
                AddColumn(this, "Tarih", typeof(DateTime));
                AddColumn(this, "Saat", typeof(string));
                AddColumn(this, "Notlar", typeof(string));
                AddColumn(this, "KayitId", typeof(int));
                AddColumn(this, "debit", typeof(decimal));
                AddColumn(this, "PatientName", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblAppointmentDataTable();
            }
        }

        /// <summary>
        /// Treatment definitions with their fee (tblTreatmentFee).
        /// </summary>
        public partial class tblTreatmentDataTable : DataTable
        {
            public tblTreatmentDataTable()
            {
                TableName = "tblTreatment";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "Location", typeof(string));
                AddColumn(this, "Fee", typeof(decimal));
            }

            protected override DataTable CreateInstance()
            {
                return new tblTreatmentDataTable();
            }
        }

        /// <summary>
        /// Professions.
        /// </summary>
        public partial class tblProfessionDataTable : DataTable
        {
            public tblProfessionDataTable()
            {
                TableName = "tblProfession";
                AddColumn(this, "ID", typeof(int), true);
                AddColumn(this, "Profession", typeof(string));
            }

            protected override DataTable CreateInstance()
            {
                return new tblProfessionDataTable();
            }
        }

        /// <summary>
        /// Fixed values (tblFixed).
        /// </summary>
        public partial class tblFixedDataTable : DataTable
        {
            public tblFixedDataTable()
            {
                TableName = "tblFixed";
                AddColumn(this, "cls_ID", typeof(int), true);
                AddColumn(this, "cls_category", typeof(string));
                AddColumn(this, "fix_name", typeof(string));
                AddColumn(this, "langres", typeof(int));
            }

            protected override DataTable CreateInstance()
            {
                return new tblFixedDataTable();
            }
        }
    }
}
