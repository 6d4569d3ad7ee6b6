using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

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
}
