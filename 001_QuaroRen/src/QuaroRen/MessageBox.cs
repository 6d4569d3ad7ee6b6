namespace QuaroRen
{
    /// <summary>
    /// The program's message box under the name the QuaroRen files use.
    /// </summary>
    public class MessageBox : global::MessageBox
    {
    }
}
