// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// One client's session: runs batches and procedure calls against the current database's SQLite file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>Variables of a batch or procedure call (names without @, any case).</summary>
sealed class Ctx
{
    public readonly Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public bool InProc, Returned;
}

enum T { Int, BigInt, SmallInt, TinyInt, Bit, Float, Dec, DateTime, Date, Time, Str, Bin }

/// <summary>A result column; MaxLen is in characters, -1 for (max).</summary>
sealed class Col
{
    public string Name;
    public T Type = T.Str;
    public int Prec = 18, Scale, MaxLen = 4000;
}

sealed partial class Session : IDisposable
{
    /// <summary>The one SQL login the server accepts, for SUSER_SNAME().</summary>
    public static string Login;
    public string Db, LoginDb;
    bool noCount;
    SqliteConnection conn;
    int connVersion;
    Wr w;

    public void Dispose() => conn?.Dispose();

    /// <summary>A pooled connection handed out again: back to the login database.</summary>
    public void Reset()
    {
        noCount = false;
        if (!string.Equals(Db, LoginDb, StringComparison.OrdinalIgnoreCase))
        {
            try
            {
                Use(LoginDb, null);
            }
            catch (SqlError)
            {
            }
        }
    }

    public void Use(string name, Wr resp)
    {
        string[] d = Catalog.Find(name) ?? throw new SqlError(911, 16, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
        string old = Db;
        if (!string.Equals(d[0], Db, StringComparison.OrdinalIgnoreCase))
        {
            conn?.Dispose();
            conn = null;
        }
        Db = d[0];
        resp?.EnvChange(1, Db, old ?? "master");
    }

    SqliteConnection Conn
    {
        get
        {
            int v = Catalog.Version(Db);
            if (conn != null && v == connVersion)
                return conn;
            conn?.Dispose();
            conn = null;
            string[] d = Catalog.Find(Db) ?? throw new SqlError(911, 16, "Database '" + Db + "' does not exist. Make sure that the name is entered correctly.");
            SqliteConnection c = Catalog.Open(d[1], SqliteOpenMode.ReadWrite);
            connVersion = v;
            Setup(c);
            return conn = c;
        }
    }

    public static void EnsureSideTables(SqliteConnection c)
    {
        Plain(c, "CREATE TABLE IF NOT EXISTS __columns(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, sqltype TEXT, PRIMARY KEY (tbl, col));" +
            "CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT);" +
            "CREATE TABLE IF NOT EXISTS __funcs(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, expr TEXT)");
    }

    /// <summary>A command with @p0, @p1, ... bound to args.</summary>
    static SqliteCommand Cmd(SqliteConnection c, string sql, object[] args)
    {
        SqliteCommand cmd = c.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < args.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
        return cmd;
    }

    static int Plain(SqliteConnection c, string sql, params object[] args)
    {
        using SqliteCommand cmd = Cmd(c, sql, args);
        return cmd.ExecuteNonQuery();
    }

    static List<object[]> Query(SqliteConnection c, string sql, params object[] args)
    {
        using SqliteCommand cmd = Cmd(c, sql, args);
        using SqliteDataReader r = cmd.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            r.GetValues(row);
            rows.Add(row);
        }
        return rows;
    }

    const string Exists = "SELECT 1 FROM sqlite_master WHERE name = @p0 COLLATE NOCASE UNION SELECT 1 FROM __procs WHERE name = @p0 UNION SELECT 1 FROM __funcs WHERE name = @p0";

    /// <summary>Side tables, newid(), object_id() and the database's scalar functions on a new SQLite connection.</summary>
    void Setup(SqliteConnection c)
    {
        EnsureSideTables(c);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("suser_sname", () => Login);
        c.CreateFunction<object>("object_id", a =>
        {
            string n = a.Length > 0 ? a[0] as string : null;
            if (n == null)
                return null;
            int i = 0;
            return Query(c, Exists, TSql.Name(TSql.Lex(n), ref i) ?? n).Count > 0 ? 1L : null;
        });
        foreach (object[] f in Query(c, "SELECT name, params, expr FROM __funcs"))
        {
            List<Par> pars = Par.Parse((string)f[1]);
            string sql = "SELECT " + f[2];
            c.CreateFunction<object>((string)f[0], a =>
            {
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < pars.Count; i++)
                    {
                        object v = Coerce(i < a.Length ? a[i] : null, pars[i].Type);
                        cmd.Parameters.AddWithValue("@" + pars[i].Name.ToLowerInvariant(), v ?? DBNull.Value);
                    }
                    object r = cmd.ExecuteScalar();
                    return r is DBNull ? null : r;
                }
            });
        }
    }

    // ---- requests ----

    public void SqlBatch(string sql, Wr resp) => Request(resp, Wr.TDone, () => RunBatch(sql, new Ctx()));

    public void Rpc(string name, List<Arg> args, Wr resp) => Request(resp, Wr.TDoneProc, () =>
    {
        int i = 0;
        ExecProc(TSql.Name(TSql.Lex(name), ref i) ?? name, args, new Ctx { InProc = true });
    });

    /// <summary>Runs one request; an error ends it with an ERROR token and a DONE carrying the error bit.</summary>
    void Request(Wr resp, int doneToken, Action run)
    {
        w = resp;
        try
        {
            run();
        }
        catch (Exception e)
        {
            SqlError x = Map(e);
            w.Error(x.Number, x.Class, x.Message);
            w.Done(doneToken, Wr.ErrorFlag, 0, 0);
        }
        w.Finish();
    }

    static SqlError Map(Exception e)
    {
        if (e is SqlError s)
            return s;
        if (!(e is SqliteException))
        {
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") != null)
                Console.Error.WriteLine(e);
            return new SqlError(50000, 16, e.Message);
        }
        string m = e.Message;
        int a = m.IndexOf('\''), b = m.LastIndexOf('\'');
        if (a >= 0 && b > a)
            m = m.Substring(a + 1, b - a - 1);
        string rest = m.Substring(m.IndexOf(':') + 1).Trim();
        if (m.StartsWith("no such table"))
            return new SqlError(208, 16, "Invalid object name '" + rest + "'.");
        if (m.StartsWith("no such column"))
            return new SqlError(207, 16, "Invalid column name '" + rest + "'.");
        if (m.StartsWith("no such function"))
            return new SqlError(195, 15, "'" + rest + "' is not a recognized built-in function name.");
        if (m.EndsWith("syntax error") || m.StartsWith("incomplete input"))
            return new SqlError(102, 15, "Incorrect syntax near '" + (m.StartsWith("near") ? m.Substring(6, m.Length - 21) : "end of statement") + "'.");
        if (m.StartsWith("UNIQUE constraint"))
            return new SqlError(2627, 14, "Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key (" + rest + ").");
        if (m.StartsWith("NOT NULL constraint"))
            return new SqlError(515, 16, "Cannot insert the value NULL into column '" + rest + "'; column does not allow nulls. INSERT fails.");
        if (m.EndsWith(" already exists"))
            return new SqlError(2714, 16, "There is already an object named '" + m.Split(' ')[1] + "' in the database.");
        return new SqlError(50000, 16, m);
    }

    void RunBatch(string sql, Ctx ctx)
    {
        List<Stmt> list = TSql.Parse(sql);
        CheckVars(list, ctx);
        Run(list, ctx);
    }

    /// <summary>Every @variable a batch uses must be a parameter or declared in it (error 137), before anything runs.</summary>
    static void CheckVars(List<Stmt> list, Ctx ctx)
    {
        var all = new List<List<Tok>>();
        void Collect(List<Stmt> l)
        {
            foreach (Stmt s in l)
            {
                if (s.Cond != null) all.Add(s.Cond);
                if (s.Block != null) Collect(s.Block);
                if (s.Then != null) Collect(new List<Stmt> { s.Then });
                if (s.Else != null) Collect(new List<Stmt> { s.Else });
                all.Add(s.T);
            }
        }
        Collect(list);
        var known = new HashSet<string>(ctx.Vars.Keys, StringComparer.OrdinalIgnoreCase);
        foreach (List<Tok> t in all.Where(x => x.Count > 0 && x[0].Is("DECLARE")))
        {
            foreach (List<Tok> part in TSql.SplitCommas(t, 1, t.Count).Where(p => p[0].K == K.Var))
                known.Add(part[0].Key);
        }
        foreach (List<Tok> t in all)
        {
            if (t.Count > 1 && t[0].IsAny("CREATE", "ALTER") && t[1].IsAny("PROC", "PROCEDURE", "FUNCTION", "TRIGGER", "OR"))
                continue;
            bool exec = t.Count > 0 && t[0].IsAny("EXEC", "EXECUTE");
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].K == K.Var && !t[i].S.StartsWith("@@") && !(exec && i + 1 < t.Count && t[i + 1].IsSym("=")) && !known.Contains(t[i].Key))
                    throw new SqlError(137, 15, "Must declare the scalar variable \"" + t[i].S + "\".");
            }
        }
    }

    void Run(List<Stmt> list, Ctx ctx)
    {
        foreach (Stmt s in list)
        {
            if (ctx.Returned)
                return;
            if (s.Block != null)
                Run(s.Block, ctx);
            else if (s.Cond != null)
            {
                object v = Eval(s.Cond, 0, s.Cond.Count, ctx, "CASE WHEN (", ") THEN 1 ELSE 0 END");
                Stmt branch = Convert.ToInt64(v) == 1 ? s.Then : s.Else;
                if (branch != null)
                    Run(new List<Stmt> { branch }, ctx);
            }
            else
                Simple(s, ctx);
        }
    }

    void Simple(Stmt s, Ctx ctx)
    {
        List<Tok> t = s.T;
        Tok f = t[0];
        int i = 1;
        if (f.Is("USE"))
            Use(NameOrValue(t, ref i, ctx), w);
        else if (f.Is("SET"))
        {
            if (t.Count > 2 && t[1].K == K.Var && t[2].IsSym("="))
            {
                ctx.Types.TryGetValue(t[1].Key, out string type);
                ctx.Vars[t[1].Key] = Coerce(Eval(t, 3, t.Count, ctx), type);
            }
            else if (t.Count > 2 && t[1].Is("NOCOUNT"))
                noCount = t[2].Is("ON");
        }
        else if (f.Is("DECLARE"))
        {
            foreach (List<Tok> part in TSql.SplitCommas(t, 1, t.Count))
            {
                int eq = part.FindIndex(x => x.IsSym("="));
                int end = eq < 0 ? part.Count : eq;
                string type = string.Concat(part.Skip(1).Take(end - 1).Where(x => !x.Is("AS")).Select(x => x.S));
                if (part[0].K != K.Var || type.StartsWith("TABLE", StringComparison.OrdinalIgnoreCase) || type.Length == 0)
                    throw new SqlError(102, 15, "Incorrect syntax near '" + part[0].S + "' (the stand-in declares scalar variables only).");
                ctx.Types[part[0].Key] = type;
                ctx.Vars[part[0].Key] = eq < 0 ? null : Coerce(Eval(part, eq + 1, part.Count, ctx), type);
            }
        }
        else if (f.Is("RETURN"))
            ctx.Returned = true;
        else if (f.Is("RAISERROR"))
        {
            Tok m = t.FirstOrDefault(x => x.K == K.Str);
            throw new SqlError(50000, 16, m?.S ?? "RAISERROR");
        }
        else if (f.IsAny("BEGIN", "COMMIT", "ROLLBACK") && Conn.Handle != null)
        {
            // Transactions map onto SQLite's; a COMMIT or ROLLBACK with none open is ignored.
            if (f.Is("BEGIN") || SQLitePCL.raw.sqlite3_get_autocommit(Conn.Handle) == 0)
                Plain(Conn, f.Is("BEGIN") ? "BEGIN" : f.S.ToUpperInvariant());
        }
        else if (f.IsAny("PRINT", "GO"))
            return;
        else if (f.IsAny("EXEC", "EXECUTE"))
            ExecCall(t, ctx);
        else if (f.IsAny("CREATE", "ALTER", "DROP", "BACKUP", "RESTORE", "WHILE"))
            Ddl(s, ctx);
        else if (t.All(x => x.IsName || x.IsSym(".")) && !TSql.IsStart(f))
        {
            // A batch that is only a procedure name runs it with no parameters, as SQL Server does.
            i = 0;
            ExecProc(TSql.Name(t, ref i), new List<Arg>(), ctx);
        }
        else
            RunSql(t, 0, ctx);
    }

    string NameOrValue(List<Tok> t, ref int i, Ctx ctx)
    {
        if (i < t.Count && (t[i].K == K.Str || t[i].K == K.Var))
            return Convert.ToString(Value(t[i++], ctx), CultureInfo.InvariantCulture);
        return TSql.Name(t, ref i) ?? throw new SqlError(102, 15, "Incorrect syntax near '" + (i < t.Count ? t[i].S : "") + "'.");
    }

    static object Value(Tok k, Ctx ctx)
    {
        if (k.K != K.Var)
            return k.S;
        if (!ctx.Vars.TryGetValue(k.Key, out object v))
            throw new SqlError(137, 15, "Must declare the scalar variable \"" + k.S + "\".");
        return v;
    }

    /// <summary>A command with the statement's @variables bound (names as Rewrite wrote them).</summary>
    SqliteCommand Command(string sql, IEnumerable<string> used, Ctx ctx)
    {
        SqliteCommand cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (string v in used)
            cmd.Parameters.AddWithValue("@" + v, Value(new Tok { K = K.Var, S = "@" + v }, ctx) ?? DBNull.Value);
        return cmd;
    }

    /// <summary>Value of an expression (tokens t[from, to)) in the current database.</summary>
    object Eval(List<Tok> t, int from, int to, Ctx ctx, string before = "", string after = "")
    {
        var used = new HashSet<string>();
        string e = TSql.Rewrite(t, from, to, used, Db);
        using SqliteCommand cmd = Command("SELECT " + before + e + after, used, ctx);
        object v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    void StmtDone(Ctx ctx, int curCmd, long count, bool counted)
    {
        counted &= !noCount;
        w.Done(ctx.InProc ? Wr.TDoneInProc : Wr.TDone, Wr.More | (counted ? Wr.Count : 0), curCmd, counted ? count : 0);
    }

    /// <summary>A statement SQLite carries out as rewritten; a result set goes to the client.</summary>
    void RunSql(List<Tok> t, int from, Ctx ctx)
    {
        var used = new HashSet<string>();
        string sql = TSql.Rewrite(t, from, t.Count, used, Db);
        using (SqliteCommand cmd = Command(sql, used, ctx))
        using (SqliteDataReader r = cmd.ExecuteReader())
        {
            if (r.FieldCount > 0)
            {
                SendReader(r, sql, ctx);
                return;
            }
            string verb = t[from].S.ToUpperInvariant();
            int code = verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
            StmtDone(ctx, code, Math.Max(r.RecordsAffected, 0), code != 0);
        }
    }

    void SendReader(SqliteDataReader r, string sql, Ctx ctx)
    {
        int n = r.FieldCount;
        List<Col> cols = Enumerable.Range(0, n).Select(i => new Col { Name = r.GetName(i) }).ToList();
        string[] decl = new string[n], origin = new string[n];
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++)
                row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        Describe(sql, decl, origin);
        for (int i = 0; i < n; i++)
        {
            string type = decl[i];
            if (type == "INTEGER" && origin[i] != null)
            {
                string[] tc = origin[i].Split('\0');
                type = Query(Conn, "SELECT sqltype FROM __columns WHERE tbl = @p0 AND col = @p1", tc[0], tc[1]).FirstOrDefault()?[0] as string ?? "int";
            }
            if (origin[i] == null && (cols[i].Name.IndexOfAny("()'@+*/|=<>".ToCharArray()) >= 0 || double.TryParse(cols[i].Name, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
                cols[i].Name = "";
            Values.Shape(cols[i], type, rows, i);
        }
        SendRows(cols, rows, ctx);
    }

    void SendRows(List<Col> cols, List<object[]> rows, Ctx ctx)
    {
        w.ColMetadata(cols);
        foreach (object[] row in rows)
            w.Row(cols, row);
        StmtDone(ctx, 0xC1, rows.Count, true);
    }

    /// <summary>Declared type and origin (table\0column) of each result column, from SQLite's statement metadata.</summary>
    void Describe(string sql, string[] decl, string[] origin)
    {
        if (SQLitePCL.raw.sqlite3_prepare_v2(Conn.Handle, sql, out SQLitePCL.sqlite3_stmt st) != 0)
        {
            st?.Dispose();
            return;
        }
        using (st)
        {
            int n = Math.Min(decl.Length, SQLitePCL.raw.sqlite3_column_count(st));
            for (int i = 0; i < n; i++)
            {
                decl[i] = SQLitePCL.raw.sqlite3_column_decltype(st, i).utf8_to_string();
                string tb = SQLitePCL.raw.sqlite3_column_table_name(st, i).utf8_to_string();
                string cn = SQLitePCL.raw.sqlite3_column_origin_name(st, i).utf8_to_string();
                origin[i] = tb != null && cn != null ? tb + "\0" + cn : null;
            }
        }
    }

    // ---- procedures ----

    void ExecCall(List<Tok> t, Ctx ctx)
    {
        int i = 1;
        if (i + 1 < t.Count && t[i].K == K.Var && t[i + 1].IsSym("="))
            i += 2;
        string name = TSql.Name(t, ref i) ?? throw new SqlError(102, 15, "Incorrect syntax near 'EXEC' (the stand-in runs procedures only).");
        var args = new List<Arg>();
        foreach (List<Tok> part in TSql.SplitCommas(t, i, t.Count))
        {
            int k = 0, end = part.Count;
            string an = null;
            if (part.Count > 2 && part[0].K == K.Var && part[1].IsSym("="))
            {
                an = part[0].Key;
                k = 2;
            }
            if (end > k + 1 && part[end - 1].IsAny("OUTPUT", "OUT"))
                end--;
            if (end - k == 1 && part[k].Is("DEFAULT"))
                continue;
            object v = end - k == 1 && part[k].K == K.Var ? Value(part[k], ctx) : Eval(part, k, end, ctx);
            args.Add(new Arg { Name = an, Value = v });
        }
        ExecProc(name, args, ctx);
    }

    Arg Find(List<Arg> args, string name, int position)
    {
        Arg a = args.Find(x => x.Name != null && string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        if (a == null && position >= 0)
        {
            List<Arg> positional = args.Where(x => x.Name == null).ToList();
            a = position < positional.Count ? positional[position] : null;
        }
        return a;
    }

    /// <summary>Runs a system or user procedure; its results are followed by RETURNSTATUS and DONEPROC.</summary>
    void ExecProc(string name, List<Arg> args, Ctx caller)
    {
        var ctx = new Ctx { InProc = true };
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
                {
                    string sql = Find(args, "stmt", 0)?.Value as string ?? "";
                    foreach (Arg a in args.Where(x => x.Name != null && !x.Name.Equals("stmt", StringComparison.OrdinalIgnoreCase) && !x.Name.Equals("params", StringComparison.OrdinalIgnoreCase)))
                        ctx.Vars[a.Name] = a.Value;
                    RunBatch(sql, ctx);
                    break;
                }
            case "sp_databases":
                {
                    var cols = new List<Col>
                    {
                        new Col { Name = "DATABASE_NAME", MaxLen = 128 },
                        new Col { Name = "DATABASE_SIZE", Type = T.Int },
                        new Col { Name = "REMARKS", MaxLen = 254 }
                    };
                    var rows = Catalog.All().Select(d => new object[] { d[0], File.Exists(d[1]) ? new FileInfo(d[1]).Length / 1024 : 0L, null }).ToList();
                    SendRows(cols, rows, ctx);
                    break;
                }
            case "sp_detach_db":
                DropDatabase(Convert.ToString(Find(args, "dbname", 0)?.Value ?? ""), false, false);
                break;
            default:
                RunProc(name, args, ctx);
                break;
        }
        w.ReturnStatus(0);
        w.Done(Wr.TDoneProc, Wr.More, 0, 0);
    }

    void RunProc(string name, List<Arg> args, Ctx ctx)
    {
        object[] proc = Query(Conn, "SELECT params, body FROM __procs WHERE name = @p0", name).FirstOrDefault()
            ?? throw new SqlError(2812, 16, "Could not find stored procedure '" + name + "'.");
        List<Par> pars = Par.Parse((string)proc[0]);
        for (int j = 0; j < pars.Count; j++)
        {
            Par p = pars[j];
            Arg a = Find(args, p.Name, j);
            if (a == null && p.Default.Length == 0)
                throw new SqlError(201, 16, "Procedure or function '" + name + "' expects parameter '@" + p.Name + "', which was not supplied.");
            object v = a != null ? a.Value : Eval(TSql.Lex(p.Default), 0, TSql.Lex(p.Default).Count, ctx);
            ctx.Vars[p.Name] = Coerce(v, p.Type);
            ctx.Types[p.Name] = p.Type;
        }
        bool saved = noCount;
        try
        {
            RunBatch((string)proc[1], ctx);
        }
        finally
        {
            noCount = saved;
        }
    }

    /// <summary>A value converted the way SQL Server converts it to a declared parameter or variable type.</summary>
    public static object Coerce(object v, string type)
    {
        if (v == null || v is DBNull)
            return null;
        var c = new Col();
        if (type == null || !Values.Map(c, type))
            return v;
        object x = Values.Convert(c.Type, v);
        return x == null ? v : c.Type switch
        {
            T.Bit => (bool)x ? 1L : 0L,
            T.Float or T.Dec => System.Convert.ToDouble(x, CultureInfo.InvariantCulture),
            T.DateTime or T.Date => TdsConnection.Fmt((DateTime)x),
            T.Time or T.Bin => v,
            _ => x
        };
    }
}

/// <summary>A procedure or function parameter as stored in __procs/__funcs (name TAB type TAB default, one a line).</summary>
sealed class Par
{
    public string Name, Type, Default;

    public static List<Par> Parse(string s) =>
        s.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')).Select(p => new Par { Name = p[0], Type = p[1], Default = p.Length > 2 ? p[2] : "" }).ToList();
}
