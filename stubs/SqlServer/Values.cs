// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// SQL Server types of result columns, from declared column types or from the values themselves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex StoredDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

    static readonly string[] DateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
        "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "dd.MM.yyyy",
        "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "MM/dd/yyyy"
    };

    public static DateTime? ParseDate(string s)
    {
        s = s.Trim();
        if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out DateTime d) || DateTime.TryParse(s, Inv, DateTimeStyles.None, out d))
            return d;
        return null;
    }

    /// <summary>Sets the column's type from a declared SQL type such as "decimal(18,2)"; false if unknown.</summary>
    public static bool Map(Col c, string decl)
    {
        string d = decl.Trim().ToLowerInvariant(), name = d;
        var a = new List<int>();
        int p = d.IndexOf('(');
        if (p >= 0)
        {
            name = d.Substring(0, p).Trim();
            foreach (string x in d.Substring(p + 1).TrimEnd(')', ' ').Split(','))
                a.Add(x.Trim() == "max" ? -1 : int.TryParse(x.Trim(), out int v) ? v : 0);
        }
        int A(int i, int def) => i < a.Count ? a[i] : def;
        switch (name)
        {
            case "int": case "integer": c.Type = T.Int; return true;
            case "bigint": c.Type = T.BigInt; return true;
            case "smallint": c.Type = T.SmallInt; return true;
            case "tinyint": c.Type = T.TinyInt; return true;
            case "bit": case "bool": case "boolean": c.Type = T.Bit; return true;
            case "decimal": case "numeric": case "dec":
                c.Type = T.Dec;
                c.Prec = Math.Clamp(A(0, 18), 1, 38);
                c.Scale = Math.Clamp(A(1, 0), 0, c.Prec);
                return true;
            case "money": c.Type = T.Dec; c.Prec = 19; c.Scale = 4; return true;
            case "smallmoney": c.Type = T.Dec; c.Prec = 10; c.Scale = 4; return true;
            case "float": case "real": case "double": case "double precision": c.Type = T.Float; return true;
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": c.Type = T.DateTime; return true;
            case "date": c.Type = T.Date; return true;
            case "time": c.Type = T.Time; return true;
            case "binary": case "varbinary": case "image": case "blob": case "timestamp": case "rowversion": c.Type = T.Bin; return true;
            case "uniqueidentifier": c.Type = T.Str; c.MaxLen = 36; return true;
            case "sysname": c.Type = T.Str; c.MaxLen = 128; return true;
        }
        if (name.Contains("char") || name.Contains("text") || name.Contains("xml") || name.Contains("clob"))
        {
            c.Type = T.Str;
            int n = name.Contains("text") || name.Contains("xml") ? -1 : A(0, name.Contains("varchar") ? 4000 : 1);
            c.MaxLen = n < 0 || n > 4000 ? -1 : Math.Max(n, 1);
            return true;
        }
        return false;
    }

    /// <summary>Gives the column its type (declared or inferred) and converts its values in place.</summary>
    public static void Shape(Col c, string decl, List<object[]> rows, int i)
    {
        if (decl == null || !Map(c, decl))
        {
            bool s = false, b = false, dbl = false, l = false;
            foreach (object[] r in rows)
            {
                s |= r[i] is string;
                b |= r[i] is byte[];
                dbl |= r[i] is double;
                l |= r[i] is long;
            }
            c.Type = s || (b && (l || dbl)) ? T.Str : b ? T.Bin : dbl ? T.Float : l ? T.Int : T.Str;
            // Dates are stored as text in one format: an expression over them (GETDATE(), MAX(d)) is a datetime again.
            if (s && rows.All(r => r[i] == null || (r[i] is string x && x.Length == 23 && StoredDate.IsMatch(x))))
                c.Type = T.DateTime;
            c.MaxLen = 4000;
        }
        foreach (object[] r in rows)
            r[i] = Convert(c.Type, r[i]);
        if (c.Type == T.Int || c.Type == T.SmallInt || c.Type == T.TinyInt)
        {
            long lo = c.Type == T.Int ? int.MinValue : c.Type == T.SmallInt ? short.MinValue : 0;
            long hi = c.Type == T.Int ? int.MaxValue : c.Type == T.SmallInt ? short.MaxValue : 255;
            if (rows.Any(r => r[i] != null && ((long)r[i] < lo || (long)r[i] > hi)))
                c.Type = T.BigInt;
        }
        else if (c.Type == T.Dec)
        {
            foreach (object[] r in rows.Where(r => r[i] != null))
            {
                int digits = decimal.Truncate(Math.Abs((decimal)r[i])).ToString(Inv).TrimStart('0').Length;
                c.Prec = Math.Min(38, Math.Max(c.Prec, digits + c.Scale));
            }
        }
        else if (c.Type == T.Str && c.MaxLen >= 0)
        {
            int longest = rows.Select(r => r[i] is string s ? s.Length : 0).DefaultIfEmpty(0).Max();
            if (longest > c.MaxLen)
                c.MaxLen = longest > 4000 ? -1 : 4000;
        }
    }

    /// <summary>A SQLite value (long, double, string, byte[]) as the .NET value sent for type t; null if it does not convert.</summary>
    public static object Convert(T t, object v)
    {
        if (v == null || v is DBNull)
            return null;
        string s = (v as string)?.Trim();
        object num = s == null ? (v is bool b ? (b ? 1L : 0L) : v)
            : long.TryParse(s, NumberStyles.Integer, Inv, out long l) ? l : double.TryParse(s, NumberStyles.Float, Inv, out double d) ? d : null;
        bool isNum = num is long || num is double;
        try
        {
            switch (t)
            {
                case T.Int: case T.BigInt: case T.SmallInt: case T.TinyInt:
                    return num is double dn ? (long)dn : num as long?;
                case T.Bit:
                    return isNum ? System.Convert.ToDouble(num) != 0 : s?.Equals("true", StringComparison.OrdinalIgnoreCase);
                case T.Float:
                    return isNum ? System.Convert.ToDouble(num) : null;
                case T.Dec:
                    return s != null ? (decimal.TryParse(s, NumberStyles.Float, Inv, out decimal m) ? m : null) : isNum ? System.Convert.ToDecimal(num) : null;
                case T.DateTime: case T.Date:
                    DateTime? dt = s == null ? null : ParseDate(s);
                    return dt == null || dt.Value.Year < 1753 ? null : t == T.Date ? dt.Value.Date : dt.Value;
                case T.Time:
                    return s == null ? null : TimeSpan.TryParse(s, Inv, out TimeSpan ts) && ts.Ticks >= 0 && ts.TotalDays < 1 ? ts : ParseDate(s)?.TimeOfDay;
                case T.Str:
                    return v is string ? v : v is double dd ? dd.ToString("R", Inv) : v is byte[] bs ? "0x" + System.Convert.ToHexString(bs) : System.Convert.ToString(v, Inv);
                default:
                    return v is byte[] ? v : s != null ? Encoding.UTF8.GetBytes((string)v) : null;
            }
        }
        catch (OverflowException)
        {
            return null;
        }
    }
}
