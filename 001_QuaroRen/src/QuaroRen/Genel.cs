using System;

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
