using System;
using System.Collections.Generic;

namespace QuaroRen
{
    public class Genel
    {
        public static string companyCode = "";
        public static string UserCode = "";
        /// <summary>
        /// Captured when the type is first initialized, not at login, unless code assigns it later.
        /// </summary>
        public static DateTime LoginDateTime = DateTime.Now;
        public static ClassSqlSrvConnect connection;
        /// <summary>
        /// The logged-in employee (the login's user code), written with the treatment entries they edit.
        /// </summary>
        public static string employeeIdno
        {
            get { return UserCode; }
        }

        /// <summary>
        /// Grid layouts are kept in the registry under lm + SettingsSave.ProgramAdi + one of these
        /// names: the layout the designer gave (Default) and the user's own.
        /// </summary>
        public static string lm = @"Software\DCMS\";
        public static string gridPacientDefaultLayout = @"\Layouts\PacientDefault";
        public static string gridRcpListDefaultLayout = @"\Layouts\RcpListDefault";
        public static string gridStockListDefaultLayout = @"\Layouts\StockListDefault";
        public static string gridInvoiceListDefaultLayout = @"\Layouts\InvoiceListDefault";
        public static string gridPacientLayout = @"\Layouts\Pacient";
        public static string gridStockListLayout = @"\Layouts\StockList";
        public static string gridRcpListLayout = @"\Layouts\RcpList";
        public static string gridInvoiceListLayout = @"\Layouts\InvoiceList";

        /// <summary>
        /// The SQL the main window runs by name (the tables are in script.sql).
        /// </summary>
        public static readonly Dictionary<string, string> queries = new Dictionary<string, string>
        {
            { "SelectTermsKindOfTermConvert", "SELECT Id, Term, Color FROM tblTerms ORDER BY Id" },
            { "SelectTreatments", "SELECT Location, Fee FROM tblTreatmentFee ORDER BY Location" },
            { "SelectLocations", "SELECT Location FROM tblDentalLocation ORDER BY Location" },
            { "InsertNewTreatmentNew", "INSERT INTO tblHistory (CardID, ToothNumber, ToothSurface, AppointmentId, insertTime, Doctor, CommonFee, ExplanationTitle) " +
                "VALUES (@id, @ToothNumber, @ToothSurface, @AppointmentId, @TdateTime, @Doctor, " +
                "COALESCE(@debit, (SELECT TOP 1 Fee FROM tblTreatmentFee WHERE Location = @Treatment ORDER BY ID)), @Treatment); SELECT CAST(SCOPE_IDENTITY() AS int)" },
            { "SelectTreatmentbyId", "SELECT ToothNumber FROM tblHistory WHERE HistoryID = @Id" },
            { "CountPatients", "SELECT ID FROM tblCard" },
        };

        /// <summary>
        /// Program options by name (Settings names them); "1" is on.
        /// </summary>
        public static readonly Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { nameof(Settings.AskAnanmnezFromPastAppoinment), "1" },
        };

        /// <summary>
        /// These stay null until SettingssiOku runs; its keys must match those in SettingssWrite.
        /// </summary>
        public static string MouthPieceWebcam;
        public static string PhotoCamera;
        public static string RVG;
        public static string Panoramic;
        public static void SettingssiOku()
        {
            MouthPieceWebcam = SettingsSave.AyarGetir("MouthPieceWebcam");
            PhotoCamera = SettingsSave.AyarGetir("PhotoCamera");
            RVG = SettingsSave.AyarGetir("RVG");
            Panoramic = SettingsSave.AyarGetir("Panoramic");
        }

        public static void SettingssWrite()
        {
            SettingsSave.AyarYaz("MouthPieceWebcam", MouthPieceWebcam);
            SettingsSave.AyarYaz("PhotoCamera", PhotoCamera);
            SettingsSave.AyarYaz("RVG", RVG);
            SettingsSave.AyarYaz("Panoramic", Panoramic);
        }
    }
}
