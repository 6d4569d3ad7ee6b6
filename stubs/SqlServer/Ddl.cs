// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// CREATE/ALTER/DROP of tables, procedures and scalar functions, and the database file operations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed partial class Session
{
    static readonly object AdminGate = new object();

    static SqlError Syntax(List<Tok> t, int i) =>
        new SqlError(102, 15, i < t.Count ? "Incorrect syntax near '" + t[i].S + "'." : "Incorrect syntax near the end of the batch.");

    static SqlError Unsupported(string what) => new SqlError(40000, 16, "The SQL Server stand-in does not support " + what + ".");

    static void Expect(List<Tok> t, ref int i, string word)
    {
        if (i >= t.Count || !(t[i].Is(word) || t[i].IsSym(word)))
            throw Syntax(t, i);
        i++;
    }

    void Ddl(Stmt s, Ctx ctx)
    {
        List<Tok> t = s.T;
        Tok f = t[0];
        int i = 1;
        if (f.IsAny("CREATE", "ALTER"))
        {
            bool alter = f.Is("ALTER");
            if (t[i].Is("OR"))
            {
                i += 2;
                alter = true;
            }
            Tok kind = t[i++];
            if (kind.Is("DATABASE") && !alter) CreateDatabase(t, i);
            else if (kind.IsAny("PROC", "PROCEDURE")) CreateProc(s, i, alter);
            else if (kind.Is("FUNCTION")) CreateFunction(t, i, alter);
            else if (kind.Is("TABLE") && !alter) CreateTable(t, i);
            else if (kind.Is("VIEW") && !alter) CreateView(t, i, ctx);
            else if (kind.IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED", "INDEX")) CreateIndex(t, i - 1);
            else throw Unsupported(f.S + " " + kind.S);
            return;
        }
        if (f.Is("DROP"))
        {
            Tok kind = t[i++];
            bool ifExists = i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS");
            if (ifExists)
                i += 2;
            foreach (List<Tok> part in TSql.SplitCommas(t, i, t.Count))
            {
                int j = 0;
                string name = part[0].K == K.Str ? part[0].S : TSql.Name(part, ref j);
                if (kind.Is("DATABASE"))
                    DropDatabase(name, true, ifExists);
                else if (kind.IsAny("PROC", "PROCEDURE", "FUNCTION"))
                {
                    string table = kind.Is("FUNCTION") ? "__funcs" : "__procs";
                    if (Plain(Conn, "DELETE FROM " + table + " WHERE name = @p0", name) == 0 && !ifExists)
                        throw new SqlError(3701, 11, "Cannot drop the " + kind.S.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission.");
                    Catalog.Bump(Db);
                }
                else if (kind.Is("TABLE"))
                {
                    Plain(Conn, "DROP TABLE " + (ifExists ? "IF EXISTS " : "") + TSql.Quote(name));
                    Plain(Conn, "DELETE FROM __columns WHERE tbl = @p0", name);
                }
                else if (kind.IsAny("VIEW", "INDEX", "TRIGGER"))
                    Plain(Conn, "DROP " + kind.S.ToUpperInvariant() + " IF EXISTS " + TSql.Quote(name));
                else
                    throw Unsupported("DROP " + kind.S);
            }
            return;
        }
        if (f.Is("BACKUP") || f.Is("RESTORE"))
        {
            Expect(t, ref i, "DATABASE");
            string db = NameOrValue(t, ref i, ctx);
            Expect(t, ref i, f.Is("BACKUP") ? "TO" : "FROM");
            Expect(t, ref i, "DISK");
            Expect(t, ref i, "=");
            if (i >= t.Count)
                throw Syntax(t, i);
            string file = Convert.ToString(Value(t[i], ctx));
            if (f.Is("BACKUP")) Backup(db, file); else Restore(db, file);
            return;
        }
        throw Unsupported(f.S);
    }

    // ---- views ----

    /// <summary>
    /// CREATE VIEW. A view that selects plain columns of one table takes INSERT, UPDATE and DELETE as
    /// SQL Server's updatable views do: SQLite triggers write the table, matching rows by the view's
    /// first column.
    /// </summary>
    void CreateView(List<Tok> t, int i, Ctx ctx)
    {
        RunSql(t, 0, ctx);
        string view = TSql.Name(t, ref i);
        int select = t.FindIndex(i, x => x.Is("SELECT")), from = t.FindIndex(i, x => x.Is("FROM"));
        int j = from + 1;
        string table = from < 0 ? null : TSql.Name(t, ref j);
        if (select < 0 || table == null || j < t.Count && !t[j].Is("WHERE"))
            return;
        var columns = new List<(string Column, string Alias)>();
        foreach (List<Tok> item in TSql.SplitCommas(t, select + 1, from))
        {
            int k = 0;
            string column = TSql.Name(item, ref k);
            if (k < item.Count && item[k].Is("AS"))
                k++;
            if (column == null || k < item.Count - 1)
                return;
            columns.Add((column, k < item.Count ? item[k].S : column));
        }
        string key = TSql.Quote(columns[0].Column) + " = OLD." + TSql.Quote(columns[0].Alias);
        string name = TSql.Quote(view), body = TSql.Quote(table);
        Plain(Conn, "CREATE TRIGGER " + TSql.Quote(view + "__update") + " INSTEAD OF UPDATE ON " + name + " BEGIN UPDATE " + body + " SET " +
            string.Join(", ", columns.Select(c => TSql.Quote(c.Column) + " = NEW." + TSql.Quote(c.Alias))) + " WHERE " + key + "; END");
        Plain(Conn, "CREATE TRIGGER " + TSql.Quote(view + "__insert") + " INSTEAD OF INSERT ON " + name + " BEGIN INSERT INTO " + body + " (" +
            string.Join(", ", columns.Select(c => TSql.Quote(c.Column))) + ") VALUES (" + string.Join(", ", columns.Select(c => "NEW." + TSql.Quote(c.Alias))) + "); END");
        Plain(Conn, "CREATE TRIGGER " + TSql.Quote(view + "__delete") + " INSTEAD OF DELETE ON " + name + " BEGIN DELETE FROM " + body + " WHERE " + key + "; END");
    }

    // ---- tables ----

    /// <summary>CREATE TABLE: each column keeps its declared type; an IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT.</summary>
    void CreateTable(List<Tok> t, int i)
    {
        string table = TSql.Name(t, ref i);
        if (i >= t.Count || !t[i].IsSym("("))
            throw Syntax(t, i);
        int close = TSql.Match(t, i);
        var defs = new List<string>();
        string identity = null, identityType = null;
        List<string> pk = null;
        foreach (List<Tok> item in TSql.SplitCommas(t, i + 1, close))
        {
            int j = 0;
            if (item[0].Is("CONSTRAINT"))
                j = 2;
            if (item[j].Is("PRIMARY") || item[j].Is("UNIQUE"))
            {
                int open = item.FindIndex(j, x => x.IsSym("("));
                string cols = Columns(item, open, TSql.Match(item, open));
                if (item[j].Is("PRIMARY"))
                    pk = cols.Split(", ").ToList();
                else
                    defs.Add("UNIQUE (" + cols + ")");
                continue;
            }
            if (item[j].IsAny("FOREIGN", "CHECK", "INDEX"))
                continue;
            defs.Add(ColumnDef(item, out bool isIdentity, out string type));
            if (isIdentity)
            {
                identity = TSql.Quote(item[0].S);
                identityType = type;
            }
        }
        if (pk != null && !(identity != null && pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
            defs.Add((identity != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk) + ")");
        Plain(Conn, "CREATE TABLE " + TSql.Quote(table) + " (" + string.Join(", ", defs) + ")");
        if (identity != null)
            Plain(Conn, "INSERT OR REPLACE INTO __columns(tbl, col, sqltype) VALUES (@p0, @p1, @p2)", table, identity.Trim('"'), identityType);
    }

    static string Columns(List<Tok> t, int open, int close) =>
        string.Join(", ", t.Skip(open + 1).Take(close - open - 1).Where(x => x.IsName && !x.IsAny("ASC", "DESC")).Select(x => TSql.Quote(x.S)));

    /// <summary>One column definition in SQLite terms; type is its SQL Server type text, e.g. "decimal(18,2)".</summary>
    string ColumnDef(List<Tok> c, out bool identity, out string type)
    {
        identity = false;
        string name = TSql.Quote(c[0].S);
        int j = 1;
        if (j < c.Count && c[j].Is("AS"))
        {
            type = null;
            int end = c.FindIndex(x => x.IsAny("PERSISTED", "NOT", "NULL"));
            return name + " AS (" + TSql.Rewrite(c, j + 1, end < 0 ? c.Count : end, new HashSet<string>(), Db) + ")";
        }
        type = c[j++].S.ToLowerInvariant();
        if (j < c.Count && c[j].IsSym("("))
        {
            int close = TSql.Match(c, j);
            type += "(" + string.Join(",", c.Skip(j + 1).Take(close - j - 1).Where(x => !x.IsSym(",")).Select(x => x.S.ToLowerInvariant())) + ")";
            j = close + 1;
        }
        string sqliteType = type.Replace("(max)", "(2147483647)");
        bool text = type.Contains("char") || type.Contains("text") || type.StartsWith("sysname");
        string notNull = "", def = "", extra = "";
        while (j < c.Count)
        {
            Tok k = c[j++];
            if (k.Is("IDENTITY"))
            {
                identity = true;
                if (j < c.Count && c[j].IsSym("("))
                    j = TSql.Match(c, j) + 1;
            }
            else if (k.Is("NOT") && j < c.Count && c[j].Is("NULL"))
            {
                notNull = " NOT NULL";
                j++;
            }
            else if (k.Is("CONSTRAINT") || k.Is("COLLATE"))
                j++;
            else if (k.Is("DEFAULT") && j < c.Count)
            {
                int end = j + 1;
                if (c[j].IsSym("("))
                    end = TSql.Match(c, j) + 1;
                else if (c[j].IsSym("-") || (c[j].IsName && end < c.Count && c[end].IsSym("(")))
                    end = c[j].IsSym("-") ? j + 2 : TSql.Match(c, end) + 1;
                def = " DEFAULT (" + TSql.Rewrite(c, j, end, new HashSet<string>(), Db) + ")";
                j = end;
            }
            else if (k.Is("PRIMARY"))
                extra = " PRIMARY KEY";
            else if (k.Is("UNIQUE"))
                extra = " UNIQUE";
            else if (k.Is("CHECK") && j < c.Count && c[j].IsSym("("))
                j = TSql.Match(c, j) + 1;
            else if (k.IsAny("REFERENCES", "FOREIGN"))
                break;
        }
        if (identity)
            return name + " INTEGER PRIMARY KEY AUTOINCREMENT";
        return name + " " + sqliteType + (text ? " COLLATE NOCASE" : "") + notNull + def + extra;
    }

    void CreateIndex(List<Tok> t, int i)
    {
        bool unique = false;
        for (; i < t.Count && !t[i].Is("INDEX"); i++)
            unique |= t[i].Is("UNIQUE");
        i++;
        string index = TSql.Name(t, ref i);
        Expect(t, ref i, "ON");
        string table = TSql.Name(t, ref i);
        if (i >= t.Count || !t[i].IsSym("("))
            throw Syntax(t, i);
        Plain(Conn, "CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + TSql.Quote(index) + " ON " + TSql.Quote(table) +
            " (" + Columns(t, i, TSql.Match(t, i)) + ")");
    }

    // ---- procedures and functions ----

    /// <summary>Parameters "@a int, @b nvarchar(50) = NULL OUTPUT, ..." from t[i]; stops after a closing parenthesis or before AS/RETURNS.</summary>
    List<string> Params(List<Tok> t, ref int i)
    {
        var pars = new List<string>();
        bool paren = i < t.Count && t[i].IsSym("(");
        if (paren)
            i++;
        while (i < t.Count && t[i].K == K.Var)
        {
            string name = t[i++].Key;
            if (i < t.Count && t[i].Is("AS"))
                i++;
            int start = i, d = 0;
            for (; i < t.Count; i++)
            {
                if (d == 0 && (t[i].IsSym(",") || t[i].IsSym("=") || t[i].IsSym(")") || t[i].IsAny("AS", "OUTPUT", "OUT", "READONLY", "WITH", "RETURNS")))
                    break;
                d += t[i].IsSym("(") ? 1 : t[i].IsSym(")") ? -1 : 0;
            }
            string type = string.Concat(t.Skip(start).Take(i - start).Select(x => x.S));
            string def = "";
            if (i < t.Count && t[i].IsSym("="))
            {
                int ds = ++i;
                while (i < t.Count && !(t[i].IsSym(",") || t[i].IsSym(")") || t[i].IsAny("AS", "OUTPUT", "OUT", "READONLY", "WITH")))
                    i++;
                def = TSql.Rewrite(t, ds, i, new HashSet<string>(), Db);
            }
            while (i < t.Count && t[i].IsAny("OUTPUT", "OUT", "READONLY"))
                i++;
            pars.Add(name + "\t" + type + "\t" + def);
            if (i < t.Count && t[i].IsSym(","))
                i++;
        }
        if (paren)
            Expect(t, ref i, ")");
        return pars;
    }

    void Store(string table, string name, string pars, string text, bool alter)
    {
        if (!alter && Query(Conn, Exists, name).Count > 0)
            throw new SqlError(2714, 16, "There is already an object named '" + name + "' in the database.");
        Plain(Conn, "INSERT OR REPLACE INTO " + table + " VALUES (@p0, @p1, @p2)", name, pars, text);
    }

    /// <summary>CREATE PROCEDURE: name, parameters and body text are kept in __procs.</summary>
    void CreateProc(Stmt s, int i, bool alter)
    {
        List<Tok> t = s.T;
        string name = TSql.Name(t, ref i);
        string pars = string.Join("\n", Params(t, ref i));
        while (i < t.Count && !t[i].Is("AS"))
            i++;
        if (i + 1 >= t.Count)
            throw Syntax(t, i);
        Store("__procs", name, pars, s.Src.Substring(t[i + 1].Pos), alter);
    }

    /// <summary>CREATE FUNCTION f (@p int) RETURNS type AS BEGIN RETURN (expression) END: a scalar SQLite function.</summary>
    void CreateFunction(List<Tok> t, int i, bool alter)
    {
        string name = TSql.Name(t, ref i);
        List<string> pars = Params(t, ref i);
        Expect(t, ref i, "RETURNS");
        if (i < t.Count && (t[i].Is("TABLE") || t[i].K == K.Var))
            throw Unsupported("table-valued functions");
        while (i < t.Count && !t[i].Is("AS"))
            i++;
        i++;
        int end = t.Count;
        while (end > i && t[end - 1].IsSym(";")) end--;
        if (i < end && t[i].Is("BEGIN") && t[end - 1].Is("END"))
        {
            i++;
            end--;
            while (end > i && t[end - 1].IsSym(";")) end--;
        }
        if (i >= end || !t[i].Is("RETURN") || t.Skip(i + 1).Take(end - i - 1).Any(x => x.IsAny("DECLARE", "SET", "IF", "RETURN")))
            throw Unsupported("functions other than BEGIN RETURN (expression) END");
        var used = new HashSet<string>();
        string expr = TSql.Rewrite(t, i + 1, end, used, Db);
        var names = new HashSet<string>(pars.Select(p => p.Split('\t')[0].ToLowerInvariant()));
        string missing = used.FirstOrDefault(u => !names.Contains(u));
        if (missing != null)
            throw new SqlError(137, 15, "Must declare the scalar variable \"@" + missing + "\".");
        Store("__funcs", name, string.Join("\n", pars), expr, alter);
        Catalog.Bump(Db);
    }

    // ---- databases ----

    void CreateDatabase(List<Tok> t, int i)
    {
        string name = TSql.Name(t, ref i) ?? throw Syntax(t, i);
        var files = new List<string>();
        for (int j = i; j + 2 < t.Count; j++)
        {
            if (t[j].Is("FILENAME") && t[j + 1].IsSym("=") && t[j + 2].K == K.Str)
                files.Add(Catalog.FixPath(t[j + 2].S));
        }
        bool attach = t.Any(x => x.IsAny("ATTACH", "ATTACH_REBUILD_LOG"));
        string mdf = files.Count > 0 ? files[0] : Path.Combine(Catalog.Folder, name + ".mdf");
        string ldf = files.Count > 1 ? files[1] : Path.Combine(Catalog.Folder, name + "_log.ldf");
        lock (AdminGate)
        {
            if (Catalog.Find(name) != null)
                throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
            if (attach && !File.Exists(mdf))
                throw new SqlError(5120, 16, "Unable to open the physical file \"" + mdf + "\". Operating system error 2.");
            if (!attach && File.Exists(mdf))
                throw new SqlError(5170, 16, "Cannot create file '" + mdf + "' because it already exists. Change the file path or the file name, and retry the operation.");
            string dir = Path.GetDirectoryName(Path.GetFullPath(attach ? ldf : mdf));
            if (!Directory.Exists(dir))
                throw new SqlError(5123, 16, "CREATE FILE encountered operating system error 3 while attempting to open or create the physical file '" + (attach ? ldf : mdf) + "'.");
            if (!attach)
                Catalog.CreateFile(mdf);
            if (!File.Exists(ldf))
                File.WriteAllBytes(ldf, new byte[0]);
            Catalog.Add(name, mdf, ldf);
            Catalog.Bump(name);
        }
    }

    /// <summary>DROP DATABASE (files deleted) or sp_detach_db (files kept).</summary>
    void DropDatabase(string name, bool deleteFiles, bool ifExists)
    {
        lock (AdminGate)
        {
            string[] d = Catalog.Find(name);
            if (d == null)
            {
                if (ifExists)
                    return;
                throw deleteFiles
                    ? new SqlError(3701, 11, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.")
                    : new SqlError(15010, 16, "The database '" + name + "' does not exist. Supply a valid database name.");
            }
            if (d[0] == "master")
                throw new SqlError(3708, 16, "Cannot drop the database 'master' because it is a system database.");
            if (string.Equals(Db, d[0], StringComparison.OrdinalIgnoreCase))
                Use("master", w);
            Catalog.Remove(d[0]);
            SqliteConnection.ClearAllPools();
            if (deleteFiles)
            {
                foreach (string f in new[] { d[1], d[1] + "-journal", d[1] + "-wal", d[1] + "-shm", d[2] })
                {
                    if (f.Length > 0 && File.Exists(f))
                        File.Delete(f);
                }
            }
        }
    }

    /// <summary>BACKUP DATABASE copies the SQLite file with the online backup API; the backup is itself a SQLite file.</summary>
    void Backup(string db, string file)
    {
        string[] d = Catalog.Find(db) ?? throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
        string dest = Catalog.FixPath(file);
        if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(dest))))
            throw new SqlError(3201, 16, "Cannot open backup device '" + file + "'. Operating system error 3(The system cannot find the path specified.).");
        File.Delete(dest);
        Copy(d[1], SqliteOpenMode.ReadWrite, dest);
    }

    static void Copy(string from, SqliteOpenMode mode, string to)
    {
        SqliteConnection.ClearAllPools();
        using SqliteConnection src = Catalog.Open(from, mode);
        using SqliteConnection dst = Catalog.Open(to, SqliteOpenMode.ReadWriteCreate);
        src.BackupDatabase(dst);
    }

    /// <summary>RESTORE DATABASE replaces the database's contents with the backup's (an unknown database is created).</summary>
    void Restore(string db, string file)
    {
        string src = Catalog.FixPath(file);
        if (!File.Exists(src))
            throw new SqlError(3201, 16, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
        lock (AdminGate)
        {
            if (Catalog.Find(db) == null)
            {
                File.WriteAllBytes(Path.Combine(Catalog.Folder, db + "_log.ldf"), new byte[0]);
                Catalog.Add(db, Path.Combine(Catalog.Folder, db + ".mdf"), Path.Combine(Catalog.Folder, db + "_log.ldf"));
            }
            string[] d = Catalog.Find(db);
            try
            {
                Copy(src, SqliteOpenMode.ReadOnly, d[1]);
            }
            catch (SqliteException e)
            {
                throw new SqlError(3241, 16, "The media family on device '" + file + "' is incorrectly formed. (" + e.Message + ")");
            }
            Catalog.Bump(d[0]);
        }
    }
}
