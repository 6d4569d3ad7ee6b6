using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Shared helpers of the program.
/// </summary>
public static class Fonksiyonlar
{
    /// <summary>
    /// Writes the default rows the program needs in a new database after Setting.sql has run: the
    /// analysis settings row, without which the laboratory and prescription windows do not open.
    /// </summary>
    public static void DefaultValues(ClassSqlSrvConnect connection)
    {
        if (Convert.ToInt32(connection.TekWorth("SELECT COUNT(*) FROM dbo.SettingsAnalysis")) == 0)
            connection.Save("INSERT INTO dbo.SettingsAnalysis (CreatedBy, CreatedDate) VALUES (@CreatedBy, @CreatedDate)",
                new[]
                {
                    connection.SetParameter("@CreatedBy", SqlDbType.NVarChar, Environment.UserName),
                    connection.SetParameter("@CreatedDate", SqlDbType.DateTime, DateTime.Now)
                });
    }

    /// <summary>
    /// The image drawn at the given size, as JPEG bytes for an image column.
    /// </summary>
    public static byte[] PictureToByte(Image image, Size size)
    {
        using (Bitmap bitmap = new Bitmap(image, size))
        using (MemoryStream stream = new MemoryStream())
        {
            bitmap.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// The image stored in the bytes; the stream stays open for as long as the image lives.
    /// </summary>
    public static Image ByteToPicture(byte[] bytes)
    {
        return Image.FromStream(new MemoryStream(bytes));
    }

    /// <summary>
    /// The "no picture" placeholder: a blank white picture.
    /// </summary>
    public static byte[] PictureYok
    {
        get
        {
            using (Bitmap blank = new Bitmap(120, 120))
            {
                using (Graphics g = Graphics.FromImage(blank))
                    g.Clear(Color.White);
                return PictureToByte(blank, blank.Size);
            }
        }
    }

    /// <summary>
    /// The value, or the fallback where the database gave none (DBNull or null).
    /// </summary>
    public static object DBValue(object value, object fallback)
    {
        return value == null || value == DBNull.Value ? fallback : value;
    }

    /// <summary>
    /// A password as KULLANICILAR keeps it: a random 16-byte salt and the 16-byte PBKDF2 key of the
    /// password under it, both in Base64 and joined by '$' (49 characters, within K_SIFRE's 50).
    /// </summary>
    public static string PasswordHash(string password)
    {
        byte[] salt = new byte[16];
        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            random.GetBytes(salt);
        return Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(PasswordKey(password, salt));
    }

    /// <summary>
    /// Whether a stored K_SIFRE is a hash made by PasswordHash, not a password kept as typed.
    /// </summary>
    public static bool IsPasswordHash(string stored)
    {
        string[] parts = stored.Split('$');
        return parts.Length == 2 && parts[0].Length == 24 && parts[1].Length == 24;
    }

    /// <summary>
    /// Whether the typed password is the one stored; a password stored as typed is compared as it is.
    /// </summary>
    public static bool PasswordMatches(string password, string stored)
    {
        if (!IsPasswordHash(stored))
            return password == stored;
        string[] parts = stored.Split('$');
        byte[] key = PasswordKey(password, Convert.FromBase64String(parts[0])), expected = Convert.FromBase64String(parts[1]);
        int difference = key.Length ^ expected.Length;
        for (int i = 0; i < key.Length && i < expected.Length; i++)
            difference |= key[i] ^ expected[i];
        return difference == 0;
    }

    static byte[] PasswordKey(string password, byte[] salt)
    {
        using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 10000))
            return pbkdf2.GetBytes(16);
    }
}
