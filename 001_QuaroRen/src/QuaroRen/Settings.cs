namespace QuaroRen
{
    /// <summary>
    /// The names of the program options kept in Genel.settings.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// "1": the anamnesis lists show the entries of past appointments too, not only today's.
        /// </summary>
        public string AskAnanmnezFromPastAppoinment { get; set; }
    }
}
