namespace QuaroRen.Properties
{
    /// <summary>
    /// The main window's message texts.
    /// </summary>
    internal static class Resources
    {
        public const string STR_BACK_PICTURE_NONE = "Resim Yok";
        public const string STR_PICTURE_WARN = "Fotoğraf çekebilmek için önce kaydı düzenleme moduna alınız.";
        public const string STR_CAPTION_PRICE_WARN = "Uyarı";
        public const string STR_CAPTION_DATE_FIRST = "Başlangıç tarihi bitiş tarihinden sonra olamaz.";
        public const string STR_DATE_CONTROL = "Lütfen başlangıç ve bitiş tarihlerini giriniz.";
        public const string STR_CAPTION_WARNING = "Uyarı";
        public const string STR_ERROR_OCCURED = "Bir hata oluştu: ";
        public const string STR_ERRORS = "Hata";
    }
}
