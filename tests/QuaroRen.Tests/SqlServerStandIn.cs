using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaroRen.Tests
{
    /// <summary>
    /// The SQL Server stand-in, started once for the test run on a free loopback port, with the
    /// connection settings pointed at it as the connection dialog would store them.
    /// </summary>
    static class SqlServerStandIn
    {
        public const string User = "sa";
        public const string Password = "Clinic-2026";
        static Process server;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "QuaroRen.csproj")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>
        /// script.sql as it ships beside the program.
        /// </summary>
        public static string Script
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script.sql"); }
        }

        public static string DataFolder { get; private set; }

        /// <summary>
        /// Starts the server if needed and gives this test its own settings pointing at it.
        /// </summary>
        public static void Use()
        {
            if (server == null)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                DataFolder = Path.Combine(Path.GetTempPath(), "quaroren-sql-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(DataFolder);
                string dll = Path.Combine(Root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
                server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" {3} {4}", dll, port, DataFolder, User, Password))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                AppDomain.CurrentDomain.ProcessExit += delegate { Stop(); };
                AppDomain.CurrentDomain.DomainUnload += delegate { Stop(); };
                string line;
                while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening"))
                {
                }
                Port = port;
            }
            SettingsSave.ProgramAdi = "QuaroRenTest" + Guid.NewGuid().ToString("N");
            SettingsSave.AyarYaz("Server", "127.0.0.1," + Port);
            SettingsSave.AyarYaz("Integrated", "first");
            SettingsSave.AyarYaz("Username", User);
            SettingsSave.AyarYaz("Password", Password);
        }

        public static int Port { get; private set; }

        static void Stop()
        {
            if (server.HasExited)
                return;
            server.Kill();
            server.WaitForExit();
            Directory.Delete(DataFolder, true);
        }

        /// <summary>
        /// A new database made from script.sql, opened as the program's connection the way the start
        /// opens it.
        /// </summary>
        public static string NewDatabase()
        {
            Use();
            string name = "Clinic" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DBCONNECT.TablolariEkle(name, "", Script, true);
            SettingsSave.AyarYaz("Database", name);
            Genel.connection = DBCONNECT.Bagla();
            Genel.connection.Open();
            Genel.connection.ActiveDataBase = name;
            QuaroRen.Properties.Settings.Default.QuaroRenConnectionString = DBCONNECT.Bagla(name).DCMSPlusConnectionString;
            return name;
        }
    }
}
