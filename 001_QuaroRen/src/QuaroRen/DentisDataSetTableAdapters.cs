using System.ComponentModel;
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
        /// The movements of one cash: the tblCash rows that share its CashID, oldest first.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblCashHistoryDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT ID, transTypeValue, transAmount, description, [datetime] FROM tblCash WHERE CashID = @CashID ORDER BY [datetime], ID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }
    }

    public class tblHistoryTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The treatment entries the movements of one cash belong to.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblHistoryDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT HistoryID, insertTime, employeeID, ExplanationTitle FROM tblHistory " +
                "WHERE HistoryID IN (SELECT HistoryID FROM tblCash WHERE CashID = @CashID) ORDER BY HistoryID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }
    }

    public class tblUserTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The users who recorded the movements of one cash.
        /// </summary>
        public int FillByCashID(DentisDataSet.tblUserDataTable dataTable, long cashId)
        {
            return Fill(dataTable,
                "SELECT K_KULLANICI_ID FROM KULLANICILAR " +
                "WHERE K_KULLANICI_ID IN (SELECT userName FROM tblCash WHERE CashID = @CashID) ORDER BY K_KULLANICI_ID",
                new SqlParameter("@CashID", SqlDbType.BigInt) { Value = cashId });
        }
    }
}
