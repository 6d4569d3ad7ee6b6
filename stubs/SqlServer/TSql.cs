// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// T-SQL text: tokens, the statement splitter, and the rewriting of one statement into SQLite.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum K { Word, Var, Str, Num, Id, Sym, Hex }

sealed class Tok
{
    public K K;
    public string S;
    public int Pos;

    public bool Is(string w) => K == K.Word && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
    public bool IsSym(string s) => K == K.Sym && S == s;
    public bool IsName => K == K.Word || K == K.Id;
    public string Key => S.TrimStart('@');

    public bool IsAny(params string[] words) => Array.Exists(words, Is);

    public override string ToString() => S;
}

/// <summary>A statement: plain tokens, an IF with its branches, or a BEGIN ... END block.</summary>
sealed class Stmt
{
    public List<Tok> T = new List<Tok>();
    public List<Tok> Cond;
    public Stmt Then, Else;
    public List<Stmt> Block;
    public string Src;
}

static class TSql
{
    static readonly string[] Starts =
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "SET", "DECLARE", "USE", "CREATE", "DROP", "ALTER",
        "BACKUP", "RESTORE", "IF", "BEGIN", "RETURN", "PRINT", "COMMIT", "ROLLBACK", "RAISERROR", "WHILE", "GO"
    };

    public static bool IsStart(Tok t) => t.K == K.Word && t.IsAny(Starts);

    static readonly Regex Token = new Regex(
        @"\s+|--[^\n]*|/\*[\s\S]*?(\*/|$)|(?<str>[Nn]?'(?:[^']|'')*')|(?<id>\[(?:[^\]]|\]\])*\]|""(?:[^""]|"""")*"")|(?<hex>0[xX][0-9a-fA-F]*)" +
        @"|(?<num>(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)|(?<word>[\w@#$]+)|(?<sym><>|<=|>=|!=|!<|!>|\|\||.)", RegexOptions.Compiled);

    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        for (var m = Token.Match(s); m.Success; m = m.NextMatch())
        {
            var t = new Tok { Pos = m.Index, S = m.Value };
            if (m.Groups["str"].Success)
                (t.K, t.S) = (K.Str, m.Value.Substring(m.Value[0] == '\'' ? 1 : 2, m.Length - (m.Value[0] == '\'' ? 2 : 3)).Replace("''", "'"));
            else if (m.Groups["id"].Success)
                (t.K, t.S) = (K.Id, m.Value.Substring(1, m.Length - 2).Replace(m.Value[0] == '[' ? "]]" : "\"\"", m.Value[0] == '[' ? "]" : "\""));
            else if (m.Groups["hex"].Success)
                (t.K, t.S) = (K.Hex, m.Value.Substring(2));
            else if (m.Groups["num"].Success)
                t.K = K.Num;
            else if (m.Groups["word"].Success)
                t.K = m.Value[0] == '@' ? K.Var : K.Word;
            else if (m.Groups["sym"].Success)
                t.K = m.Value == "'" ? throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + s.Substring(m.Index + 1) + "'.") : K.Sym;
            else
                continue;
            list.Add(t);
        }
        return list;
    }

    /// <summary>Splits a batch into statements (no separators needed between them).</summary>
    public static List<Stmt> Parse(string src)
    {
        var toks = Lex(src);
        int i = 0;
        var list = new List<Stmt>();
        while (i < toks.Count)
        {
            Stmt s = Statement(toks, ref i, src);
            if (s != null)
                list.Add(s);
        }
        return list;
    }

    static Stmt Statement(List<Tok> t, ref int i, string src)
    {
        while (i < t.Count && t[i].IsSym(";")) i++;
        if (i >= t.Count)
            return null;
        var s = new Stmt { Src = src };
        Tok first = t[i];
        Tok second = i + 1 < t.Count ? t[i + 1] : null;
        if (first.Is("END") || first.Is("ELSE") || first.Is("GO"))
        {
            i++;
            return null;
        }
        if (first.Is("IF"))
        {
            s.Cond = new List<Tok>();
            int depth = 0;
            for (i++; i < t.Count && !(depth == 0 && IsStart(t[i])); i++)
            {
                depth += t[i].IsSym("(") ? 1 : t[i].IsSym(")") ? -1 : 0;
                s.Cond.Add(t[i]);
            }
            s.Then = Statement(t, ref i, src);
            while (i < t.Count && t[i].IsSym(";")) i++;
            if (i < t.Count && t[i].Is("ELSE"))
            {
                i++;
                s.Else = Statement(t, ref i, src);
            }
            return s;
        }
        if (first.Is("BEGIN") && (second == null || !second.IsAny("TRAN", "TRANSACTION", "TRY", "CATCH", "DISTRIBUTED")))
        {
            s.Block = new List<Stmt>();
            i++;
            while (i < t.Count && !t[i].Is("END"))
            {
                Stmt inner = Statement(t, ref i, src);
                if (inner != null)
                    s.Block.Add(inner);
                while (i < t.Count && t[i].IsSym(";")) i++;
            }
            i++;
            return s;
        }
        bool whole = (first.Is("CREATE") || first.Is("ALTER")) && second != null &&
            (second.IsAny("PROC", "PROCEDURE", "FUNCTION", "TRIGGER", "VIEW") || second.Is("OR"));
        s.T.Add(first);
        int d = 0, cases = 0;
        for (i++; i < t.Count; i++)
        {
            Tok k = t[i];
            if (!whole && d == 0)
            {
                if (k.IsSym(";"))
                {
                    i++;
                    break;
                }
                if (cases == 0 && (k.Is("END") || k.Is("ELSE")))
                    break;
                if (IsStart(k) && !Continues(s.T, k))
                    break;
            }
            d += k.IsSym("(") ? 1 : k.IsSym(")") ? -1 : 0;
            cases += k.Is("CASE") ? 1 : k.Is("END") && cases > 0 ? -1 : 0;
            s.T.Add(k);
        }
        return s;
    }

    /// <summary>Whether a statement keyword belongs to the statement being read (INSERT ... SELECT, UPDATE ... SET, ...).</summary>
    static bool Continues(List<Tok> cur, Tok k)
    {
        Tok first = cur[0], prev = cur[cur.Count - 1];
        if (prev.IsAny("ON", "UNION", "ALL", "EXCEPT", "INTERSECT", "DELETE", "UPDATE"))
            return true;
        if (k.Is("SELECT") && first.Is("INSERT") && !cur.Exists(x => x.Is("VALUES")))
            return true;
        if (k.Is("SET") && first.Is("UPDATE") && !cur.Exists(x => x.Is("SET")))
            return true;
        if (k.Is("IF") && (first.Is("DROP") || first.Is("CREATE")))
            return true;
        return (k.Is("EXEC") || k.Is("EXECUTE")) && first.Is("INSERT");
    }

    /// <summary>Reads [db].[schema].[name] and gives the last part.</summary>
    public static string Name(List<Tok> t, ref int i)
    {
        string name = null;
        while (i < t.Count && t[i].IsName)
        {
            name = t[i++].S;
            if (i < t.Count && t[i].IsSym("."))
            {
                i++;
                while (i < t.Count && t[i].IsSym(".")) i++;
                continue;
            }
            break;
        }
        return name;
    }

    /// <summary>Index of the parenthesis closing the one at i.</summary>
    public static int Match(List<Tok> t, int i)
    {
        int d = 0;
        for (; i < t.Count; i++)
        {
            d += t[i].IsSym("(") ? 1 : t[i].IsSym(")") ? -1 : 0;
            if (d == 0)
                return i;
        }
        throw new SqlError(102, 15, "Incorrect syntax near ')'.");
    }

    /// <summary>Splits t[from, to) at commas outside parentheses.</summary>
    public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
    {
        var parts = new List<List<Tok>> { new List<Tok>() };
        int d = 0;
        for (int i = from; i < to; i++)
        {
            d += t[i].IsSym("(") ? 1 : t[i].IsSym(")") ? -1 : 0;
            if (d == 0 && t[i].IsSym(","))
                parts.Add(new List<Tok>());
            else
                parts[parts.Count - 1].Add(t[i]);
        }
        if (parts[parts.Count - 1].Count == 0)
            parts.RemoveAt(parts.Count - 1);
        return parts;
    }

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

    /// <summary>
    /// One statement's tokens as SQLite text; names of the @variables it uses go to used
    /// (they are written lower-case, and bound lower-case).
    /// </summary>
    public static string Rewrite(List<Tok> t, int from, int to, ISet<string> used, string db)
    {
        var sb = new StringBuilder();
        var limits = new Stack<KeyValuePair<int, string>>();
        int depth = 0;
        for (int i = from; i < to; i++)
        {
            Tok k = t[i];
            Tok next = i + 1 < to ? t[i + 1] : null;
            Tok prev = i > from ? t[i - 1] : null;
            string o = k.S;
            bool call = next != null && next.IsSym("(");
            bool emptyCall = call && i + 2 < to && t[i + 2].IsSym(")");
            switch (k.K)
            {
                case K.Str:
                    o = "'" + k.S.Replace("'", "''") + "'";
                    break;
                case K.Id:
                    if (k.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.IsSym("."))
                    {
                        i++;
                        continue;
                    }
                    o = Quote(k.S);
                    break;
                case K.Hex:
                    o = "X'" + (k.S.Length % 2 == 1 ? "0" : "") + k.S + "'";
                    break;
                case K.Var:
                    o = Var(k, used);
                    break;
                case K.Sym:
                    if (k.S == "(")
                        depth++;
                    else if (k.S == ")")
                    {
                        if (limits.Count > 0 && limits.Peek().Key == depth)
                            sb.Append(" LIMIT " + limits.Pop().Value);
                        depth--;
                    }
                    else if (k.S == "+" && (prev?.K == K.Str || next?.K == K.Str))
                        o = "||";
                    break;
                case K.Word:
                    if (k.Is("dbo") && next != null && next.IsSym("."))
                    {
                        i++;
                        continue;
                    }
                    if (k.S.Contains('#'))
                        o = Quote(k.S);
                    else if (emptyCall && k.IsAny("GETDATE", "SYSDATETIME", "GETUTCDATE", "SYSUTCDATETIME"))
                    {
                        o = Now;
                        i += 2;
                    }
                    else if (k.Is("CURRENT_TIMESTAMP"))
                        o = Now;
                    else if (emptyCall && k.Is("SCOPE_IDENTITY"))
                    {
                        o = "last_insert_rowid()";
                        i += 2;
                    }
                    else if (emptyCall && k.Is("DB_NAME"))
                    {
                        o = "'" + db.Replace("'", "''") + "'";
                        i += 2;
                    }
                    else if (call && k.Is("ISNULL"))
                        o = "IFNULL";
                    else if (call && k.Is("LEN"))
                        o = "LENGTH";
                    else if (call && k.Is("SUBSTRING"))
                        o = "SUBSTR";
                    else if (k.Is("TOP") && prev != null && prev.IsAny("SELECT", "DISTINCT"))
                    {
                        string lim;
                        if (call)
                        {
                            int close = Match(t, i + 1);
                            lim = Rewrite(t, i + 1, close + 1, used, db);
                            i = close;
                        }
                        else
                        {
                            lim = next.K == K.Var ? Var(next, used) : next.S;
                            i++;
                        }
                        if (i + 1 < to && t[i + 1].Is("PERCENT"))
                            i++;
                        else
                            limits.Push(new KeyValuePair<int, string>(depth, lim));
                        continue;
                    }
                    else if (k.Is("INSERT") && next != null && !next.Is("INTO"))
                        o = "INSERT INTO";
                    else if (k.Is("DELETE") && next != null && !next.Is("FROM") && (prev == null || !prev.Is("ON")))
                        o = "DELETE FROM";
                    break;
            }
            if (sb.Length > 0)
                sb.Append(' ');
            sb.Append(o);
        }
        while (limits.Count > 0)
            sb.Append(" LIMIT " + limits.Pop().Value);
        return sb.ToString();
    }

    static string Var(Tok k, ISet<string> used)
    {
        if (k.S.StartsWith("@@", StringComparison.Ordinal))
        {
            switch (k.S.ToUpperInvariant())
            {
                case "@@IDENTITY": return "last_insert_rowid()";
                case "@@ROWCOUNT": return "changes()";
                case "@@VERSION": return "'Microsoft SQL Server stand-in (SQLite)'";
                case "@@SPID": return "51";
                default: return "0";
            }
        }
        string key = k.Key.ToLowerInvariant();
        used.Add(key);
        return "@" + key;
    }
}
