namespace QuaroRen
{
    /// <summary>
    /// A place in the mouth a treatment is done at (tblDentalLocation).
    /// </summary>
    public class DentalLocation
    {
        public string Location { get; set; }
    }
}
