namespace QuaroRen
{
    /// <summary>
    /// The fields of a term (tblTerms): an appointment label's name and its colour, a packed ARGB
    /// value. The main window reads them by these names.
    /// </summary>
    public class TermFields
    {
        public int Id { get; set; }
        public string Term { get; set; }
        public int Color { get; set; }
    }

    /// <summary>
    /// A term. Its fields come from TermFields, since a class cannot declare a member of its own name.
    /// </summary>
    public class Term : TermFields
    {
    }
}
