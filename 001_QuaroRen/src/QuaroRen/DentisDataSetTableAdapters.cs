using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace QuaroRen.DentisDataSetTableAdapters
{
    /// <summary>
    /// What the table adapters share: each command runs on a connection of its own, built from
    /// Settings.Default.QuaroRenConnectionString, which the start points at the open database.
    /// </summary>
    public class TableAdapterBase : Component
    {
        public TableAdapterBase()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        protected int Fill(DataTable dataTable, string select, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Properties.Settings.Default.QuaroRenConnectionString))
            using (SqlCommand command = new SqlCommand(select, connection))
            {
                command.Parameters.AddRange(parameters);
                if (ClearBeforeFill)
                    dataTable.Clear();
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }

        protected int Execute(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Properties.Settings.Default.QuaroRenConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows to dbTable through its columns of
        /// these names; an added row gets the key the database gave it.
        /// </summary>
        protected int Update(DataTable dataTable, string dbTable, params string[] columns)
        {
            DataColumn key = dataTable.PrimaryKey[0];
            int count = 0;
            using (SqlConnection connection = new SqlConnection(Properties.Settings.Default.QuaroRenConnectionString))
            {
                connection.Open();
                foreach (DataRow row in dataTable.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    string sql;
                    if (row.RowState == DataRowState.Added)
                        sql = "INSERT INTO " + dbTable + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + "); SELECT CAST(SCOPE_IDENTITY() AS int)";
                    else if (row.RowState == DataRowState.Modified)
                        sql = "UPDATE " + dbTable + " SET " + string.Join(", ", columns.Select(c => c + " = @" + c)) + " WHERE " + key.ColumnName + " = @Key";
                    else
                        sql = "DELETE FROM " + dbTable + " WHERE " + key.ColumnName + " = @Key";
                    using (SqlCommand command = new SqlCommand(sql, connection))
                    {
                        DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                        foreach (string c in columns)
                            command.Parameters.Add(new SqlParameter("@" + c, DbType(dataTable.Columns[c].DataType)) { Value = row.RowState == DataRowState.Deleted ? DBNull.Value : row[c] });
                        command.Parameters.Add(new SqlParameter("@Key", DbType(key.DataType)) { Value = row[key, version] });
                        if (row.RowState == DataRowState.Added)
                        {
                            bool readOnly = key.ReadOnly;
                            key.ReadOnly = false;
                            row[key] = command.ExecuteScalar();
                            key.ReadOnly = readOnly;
                        }
                        else
                            command.ExecuteNonQuery();
                    }
                    row.AcceptChanges();
                    count++;
                }
            }
            return count;
        }

        private static SqlDbType DbType(Type type)
        {
            if (type == typeof(byte[])) return SqlDbType.VarBinary;
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(long)) return SqlDbType.BigInt;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(DateTime)) return SqlDbType.DateTime;
            if (type == typeof(bool)) return SqlDbType.Bit;
            return SqlDbType.NVarChar;
        }
    }

    public class tblDoctorTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The active doctors; a deleted doctor stays in the table with LOG_DoctorIsActive = 0.
        /// </summary>
        public int Fill(DentisDataSet.tblDoctorDataTable dataTable)
        {
            return Fill(dataTable,
                "SELECT INT_DoctorID, STR_DoctorName, INT_RGBColor, IMA_Photo, STR_Title, STR_DoctorType, STR_MobilePhone, " +
                "STR_Email, STR_IDNo, LOG_Doser, STR_Address, STR_DoctorDescription, STR_DoctorIMEDescription " +
                "FROM tblDoctor WHERE LOG_DoctorIsActive = 1 ORDER BY INT_DoctorID");
        }
    }

    public class tblPrescriptionTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every prescription with its card's name (KartAdi) and identification number (KartKodu),
        /// newest first.
        /// </summary>
        public int Fill(DentisDataSet.tblPrescriptionDataTable dataTable)
        {
            return Fill(dataTable,
                "SELECT p.ID, p.KartID, p.Tarih, p.Aciklama, p.LotNumarasi, p.Miktar, " +
                "c.Firstname + ' ' + c.Surname AS KartAdi, c.identificationNumber AS KartKodu, p.Kullanici AS KullaniciAdi " +
                "FROM tblPrescription p LEFT JOIN tblCard c ON c.ID = p.KartID ORDER BY p.Tarih DESC, p.ID DESC");
        }
    }

    public class tblLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Removes the change notes of one table once a list has reloaded it.
        /// </summary>
        public int Delete(string TableName)
        {
            return Execute("DELETE FROM tblLog WHERE TableName = @TableName",
                new SqlParameter("@TableName", SqlDbType.NVarChar, 50) { Value = TableName });
        }
    }

    public class tblCashHistoryTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The lines of one cash-book movement (the Accounting rows that share its Accounting_ID) that
        /// are not cancelled, oldest first: a charge counts its amount less the discount, a collection
        /// its amount taken off, so the lines add up to what is still to be paid.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblCashHistoryDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT ID, Accounting_Type AS transTypeValue, CASE WHEN Accounting_Type = N'Tahsilat' THEN -Accounting_Amount " +
                "ELSE Accounting_Amount - Accounting_Discount END AS transAmount, Accounting_Description AS description, Accounting_Date AS [datetime] " +
                "FROM Accounting WHERE Accounting_ID = @CashID AND IsActive = 1 ORDER BY Accounting_Date, ID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }

        /// <summary>
        /// The movements of one card's treatment entries.
        /// </summary>
        public int FillByID(DentisDataSet.tblCashHistoryDataTable dataTable, long? cardId)
        {
            return Fill(dataTable, CashSelect + "WHERE HistoryID IN (SELECT HistoryID FROM tblHistory WHERE CardID = @CardID) ORDER BY [datetime], ID",
                new SqlParameter("@CardID", SqlDbType.BigInt) { Value = (object)cardId ?? DBNull.Value });
        }

        /// <summary>
        /// The movements from one moment up to (not including) another: all of them ("ALL"), those
        /// of one type ("OUT") or those one user recorded.
        /// </summary>
        public int Fill(DentisDataSet.tblCashHistoryDataTable dataTable, DateTime? from, DateTime? to, string filter)
        {
            return Fill(dataTable, CashSelect + "WHERE [datetime] >= @From AND [datetime] < @To AND (@Filter = 'ALL' OR transTypeValue = @Filter OR userName = @Filter) ORDER BY [datetime], ID",
                new SqlParameter("@From", SqlDbType.DateTime) { Value = (object)from ?? DBNull.Value },
                new SqlParameter("@To", SqlDbType.DateTime) { Value = (object)to ?? DBNull.Value },
                new SqlParameter("@Filter", SqlDbType.NVarChar, 50) { Value = filter ?? "" });
        }

        private const string CashSelect = "SELECT ID, transTypeValue, transAmount, description, [datetime], CashID, HistoryID, userName FROM tblCash ";
    }

    public class tblHistoryTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The treatment entries of the patient of one cash-book movement.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblHistoryDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT HistoryID, insertTime, employeeID, ExplanationTitle FROM tblHistory " +
                "WHERE CardID IN (SELECT CAST(Accounting_PatientPID AS int) FROM Accounting WHERE Accounting_ID = @CashID) ORDER BY HistoryID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }

        /// <summary>
        /// A card's treatment entries, newest first; a treatment name keeps only the entries of
        /// that treatment.
        /// </summary>
        public int Fill(DentisDataSet.tblHistoryDataTable dataTable, int cardId, string treatment)
        {
            return Fill(dataTable,
                "SELECT HistoryID, insertTime, employeeID, ExplanationTitle, fixedType, fixedID, Worth, ProcessType, CommonFee, Explanation, " +
                "CardID, ToothNumber, ToothSurface, Doctor FROM tblHistory " +
                "WHERE CardID = @CardID AND (@Treatment = '' OR ExplanationTitle = @Treatment) ORDER BY insertTime DESC, HistoryID DESC",
                new SqlParameter("@CardID", SqlDbType.Int) { Value = cardId },
                new SqlParameter("@Treatment", SqlDbType.NVarChar, 100) { Value = treatment ?? "" });
        }
    }

    public class tblUserTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The users who recorded the lines of one cash-book movement.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblUserDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT K_KULLANICI_ID FROM KULLANICILAR " +
                "WHERE K_KULLANICI_ID IN (SELECT Accounting_User FROM Accounting WHERE Accounting_ID = @CashID) ORDER BY K_KULLANICI_ID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }
    }

    public class tblSchedulerTableAdapter : TableAdapterBase
    {
        public int Fill(DentisDataSet.tblSchedulerDataTable dataTable)
        {
            return Fill(dataTable, "SELECT " + Columns + ", ID FROM tblScheduler ORDER BY StartDate");
        }

        public int Update(DentisDataSet.tblSchedulerDataTable dataTable)
        {
            return Update(dataTable, "tblScheduler", Columns.Split(new[] { ", " }, StringSplitOptions.None));
        }

        private const string Columns = "Subject, Description, Location, StartDate, EndDate, AllDay, Label, Status, ResourceID";
    }

    public class tblCardTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The cards of one card type (every card for ""), with what each owes: debit is the fee of
        /// its treatment entries, credit what was paid towards them, PDoctor its doctor's name.
        /// </summary>
        public int Fill(DentisDataSet.tblCardDataTable dataTable, string area)
        {
            return Fill(dataTable,
                "SELECT x.*, x.debit - x.credit AS balance FROM (SELECT c.ID, " + string.Join(", ", Columns.Select(col => "c." + col)) + ", d.STR_DoctorName AS PDoctor, " +
                "COALESCE((SELECT SUM(h.CommonFee) FROM tblHistory h WHERE h.CardID = c.ID), 0) AS debit, " +
                "COALESCE((SELECT SUM(k.transAmount) FROM tblCash k JOIN tblHistory h ON h.HistoryID = k.HistoryID WHERE h.CardID = c.ID), 0) AS credit " +
                "FROM tblCard c LEFT JOIN tblDoctor d ON d.INT_DoctorID = c.Doctor WHERE @Area = '' OR c.CardType = @Area) x ORDER BY x.Firstname, x.Surname",
                new SqlParameter("@Area", SqlDbType.NVarChar, 50) { Value = area ?? "" });
        }

        public int Update(DentisDataSet.tblCardDataTable dataTable)
        {
            return Update(dataTable, "tblCard", Columns);
        }

        private static readonly string[] Columns =
        {
            "Firstname", "Surname", "Profession", "CardType", "BirthPlace", "BirthDate", "identificationNumber", "TaxAdministration",
            "TaxNo", "SocialSecurityNumber", "Status", "BloodGroup", "Gender", "SpecialNote", "Picture", "explanation1",
            "explanation2", "explanation3", "explanation4", "explanation5", "Doctor", "firstVisitDate"
        };
    }

    public class tblCardAramaTableAdapter : TableAdapterBase
    {
        public int Fill(DentisDataSet.tblCardAramaDataTable dataTable, string area)
        {
            return Fill(dataTable,
                "SELECT ID, Firstname, Surname, CardType, identificationNumber, BirthDate, firstVisitDate FROM tblCard " +
                "WHERE @Area = '' OR CardType = @Area ORDER BY Firstname, Surname",
                new SqlParameter("@Area", SqlDbType.NVarChar, 50) { Value = area ?? "" });
        }
    }

    /// <summary>
    /// What the four anamnesis lists share: a card's rows, and only today's unless the setting
    /// asks for those of past appointments too ("1").
    /// </summary>
    public class AnamnesisTableAdapter<TTable> : TableAdapterBase where TTable : DataTable
    {
        private readonly string table;
        private readonly string[] columns;

        protected AnamnesisTableAdapter(string table, params string[] columns)
        {
            this.table = table;
            this.columns = new[] { "CardID", "RecordDate" }.Concat(columns).ToArray();
        }

        public int Fill(TTable dataTable, string askFromPastAppointment, int cardId)
        {
            return Fill(dataTable,
                "SELECT ID, " + string.Join(", ", columns) + " FROM " + table + " WHERE CardID = @CardID AND (@Past = '1' OR RecordDate >= @Today) ORDER BY ID",
                new SqlParameter("@CardID", SqlDbType.Int) { Value = cardId },
                new SqlParameter("@Past", SqlDbType.NVarChar, 10) { Value = askFromPastAppointment ?? "" },
                new SqlParameter("@Today", SqlDbType.DateTime) { Value = DateTime.Today });
        }

        public int Update(TTable dataTable)
        {
            return Update(dataTable, table, columns);
        }
    }

    public class tblAnamnesisTableAdapter : AnamnesisTableAdapter<DentisDataSet.tblAnamnesisDataTable>
    {
        public tblAnamnesisTableAdapter() : base("tblAnamnesis", "Question", "Answer")
        {
        }
    }

    public class tblAnamnesisUsedMedicineTableAdapter : AnamnesisTableAdapter<DentisDataSet.tblAnamnesisUsedMedicineDataTable>
    {
        public tblAnamnesisUsedMedicineTableAdapter() : base("tblAnamnesisUsedMedicine", "Medicine", "Dose")
        {
        }
    }

    public class tblAbamnezAllergyTableAdapter : AnamnesisTableAdapter<DentisDataSet.tblAbamnezAllergyDataTable>
    {
        public tblAbamnezAllergyTableAdapter() : base("tblAbamnezAllergy", "Allergy", "Reaction")
        {
        }
    }

    public class tblAnamnesisDigerTableAdapter : AnamnesisTableAdapter<DentisDataSet.tblAnamnesisDigerDataTable>
    {
        public tblAnamnesisDigerTableAdapter() : base("tblAnamnesisDiger", "Description")
        {
        }
    }

    public class tblContactTableAdapter : TableAdapterBase
    {
        public int Fill(DentisDataSet.tblContactDataTable dataTable, long customerId)
        {
            return Fill(dataTable, "SELECT ID, " + string.Join(", ", Columns) + " FROM tblContact WHERE CustomerID = @CustomerID ORDER BY ID",
                new SqlParameter("@CustomerID", SqlDbType.BigInt) { Value = customerId });
        }

        public int Update(DentisDataSet.tblContactDataTable dataTable)
        {
            return Update(dataTable, "tblContact", Columns);
        }

        private static readonly string[] Columns = { "CustomerID", "ContactName", "Phone", "Mobile", "Email", "Address", "City" };
    }

    public class tblAppointmentTableAdapter : TableAdapterBase
    {
        public int Fill(DentisDataSet.tblAppointmentDataTable dataTable)
        {
            return Fill(dataTable, Select + "ORDER BY a.Tarih, a.Saat");
        }

        /// <summary>
        /// The appointments of one day, given as a date text of the current culture.
        /// </summary>
        public int FillByPdate(DentisDataSet.tblAppointmentDataTable dataTable, string date)
        {
            return Fill(dataTable, Select + "WHERE a.Tarih = @Tarih ORDER BY a.Saat",
                new SqlParameter("@Tarih", SqlDbType.Date) { Value = Convert.ToDateTime(date).Date });
        }

        private const string Select =
            "SELECT a.ID, a.Sira AS SIRA, a.HastaId, a.DoktorId AS Doctor, a.Tarih, a.Saat, a.Notlar, a.KayitId, a.debit, " +
            "c.Firstname + ' ' + c.Surname AS PatientName FROM tblAppointment a LEFT JOIN tblCard c ON c.ID = a.HastaId ";
    }

    public class tblTreatmentTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The fee definitions of one treatment.
        /// </summary>
        public int Fill(DentisDataSet.tblTreatmentDataTable dataTable, string location)
        {
            return Fill(dataTable, "SELECT ID, Location, Fee FROM tblTreatmentFee WHERE Location = @Location ORDER BY ID",
                new SqlParameter("@Location", SqlDbType.NVarChar, 100) { Value = location });
        }
    }

    public class tblProfessionTableAdapter : TableAdapterBase
    {
    }

    public class tblFixedTableAdapter : TableAdapterBase
    {
    }
}
