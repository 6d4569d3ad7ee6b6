// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// Entry point and the catalog of attached databases: each database is one SQLite file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("usage: dotnet SqlServer.dll <port> <dataFolder> <user> <password>");
            return 2;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = int.Parse(args[0]);
        Catalog.Init(args[1]);
        Session.Login = args[2];
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        // Nothing else is ever written to stdout: callers may stop reading it after this line.
        Console.WriteLine("listening " + port);
        Console.Out.Flush();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var conn = new TdsConnection(client, args[2], args[3]);
            new Thread(conn.Run) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Attached databases (name|mdf|ldf lines in catalog.txt); master is always there.</summary>
static class Catalog
{
    static readonly object Gate = new object();
    static readonly List<string[]> Dbs = new List<string[]>();
    static readonly Dictionary<string, int> Versions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    static string file, masterPath;

    public static string Folder { get; private set; }

    public static void Init(string folder)
    {
        Folder = Path.GetFullPath(folder);
        Directory.CreateDirectory(Folder);
        file = Path.Combine(Folder, "catalog.txt");
        masterPath = Path.Combine(Folder, "master.mdf");
        if (!File.Exists(masterPath))
            CreateFile(masterPath);
        if (File.Exists(file))
            Dbs.AddRange(File.ReadAllLines(file).Select(l => l.Split('|')).Where(p => p.Length == 3));
    }

    /// <summary>Makes an empty SQLite database file holding only the stand-in's side tables.</summary>
    public static void CreateFile(string path)
    {
        using SqliteConnection c = Open(path, SqliteOpenMode.ReadWriteCreate);
        Session.EnsureSideTables(c);
    }

    public static SqliteConnection Open(string path, SqliteOpenMode mode)
    {
        var b = new SqliteConnectionStringBuilder { DataSource = path, Mode = mode, Pooling = false, DefaultTimeout = 30 };
        var c = new SqliteConnection(b.ToString());
        c.Open();
        return c;
    }

    /// <summary>name, mdf, ldf of an attached database, or null.</summary>
    public static string[] Find(string name)
    {
        if (string.Equals(name, "master", StringComparison.OrdinalIgnoreCase))
            return new[] { "master", masterPath, "" };
        lock (Gate)
        {
            return Dbs.Find(d => string.Equals(d[0], name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static List<string[]> All()
    {
        lock (Gate)
        {
            var all = new List<string[]>(Dbs);
            all.Add(Find("master"));
            all.Sort((a, b) => string.Compare(a[0], b[0], StringComparison.OrdinalIgnoreCase));
            return all;
        }
    }

    public static void Add(string name, string mdf, string ldf)
    {
        lock (Gate)
        {
            Dbs.Add(new[] { name, mdf, ldf });
            File.WriteAllLines(file, Dbs.Select(d => string.Join("|", d)));
        }
    }

    public static void Remove(string name)
    {
        lock (Gate)
        {
            Dbs.RemoveAll(d => string.Equals(d[0], name, StringComparison.OrdinalIgnoreCase));
            File.WriteAllLines(file, Dbs.Select(d => string.Join("|", d)));
            Bump(name);
        }
    }

    /// <summary>Changes whenever a database's functions or contents are replaced, so open sessions reopen their SQLite connection.</summary>
    public static int Version(string name)
    {
        lock (Gate)
            return Versions.GetValueOrDefault(name);
    }

    public static void Bump(string name)
    {
        lock (Gate)
            Versions[name] = Versions.GetValueOrDefault(name) + 1;
    }

    /// <summary>A file name as T-SQL gives it: backslashes become slashes, relative names sit in the data folder.</summary>
    public static string FixPath(string p)
    {
        p = p.Replace('\\', '/');
        return Path.IsPathRooted(p) ? p : Path.Combine(Folder, p);
    }
}
