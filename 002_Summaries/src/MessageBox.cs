using System.Windows.Forms;

/// <summary>
/// The program's message box: the text first, then the caption.
/// </summary>
public class MessageBox
{
    public static DialogResult Goster(string text)
    {
        return Goster(text, "");
    }

    public static DialogResult Goster(string text, string caption)
    {
        return Goster(text, caption, MessageBoxButtons.OK);
    }

    public static DialogResult Goster(string text, string caption, MessageBoxButtons buttons)
    {
        return Goster(text, caption, buttons, MessageBoxIcon.None);
    }

    public static DialogResult Goster(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
    }
}
