using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

/// <summary>
/// The connection every form uses. It opens on demand and stays open; the trailing bool of the
/// helpers means "stored procedure", and a command text that is only a procedure name is called as
/// one whatever the bool says (SQL Server runs such a text batch without the parameters).
/// </summary>
public class ClassSqlSrvConnect
{
    readonly string connectionString;
    readonly SqlConnection connection;
    string activeDataBase = "";

    public ClassSqlSrvConnect(string connectionString)
    {
        this.connectionString = connectionString;
        connection = new SqlConnection(connectionString);
    }

    public static string connection_string(bool integratedSecurity, string server, string port, string database, string user, string password)
    {
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
        builder.DataSource = string.IsNullOrEmpty(port) ? server : server + "," + port;
        if (!string.IsNullOrEmpty(database))
            builder.InitialCatalog = database;
        builder.IntegratedSecurity = integratedSecurity;
        if (!integratedSecurity)
        {
            builder.UserID = user ?? "";
            builder.Password = password ?? "";
        }
        return builder.ConnectionString;
    }

    public string DCMSPlusConnectionString
    {
        get { return connectionString; }
    }

    public string ActiveDataBase
    {
        get { return activeDataBase; }
        set
        {
            activeDataBase = value ?? "";
            if (connection.State == ConnectionState.Open && activeDataBase != "")
                connection.ChangeDatabase(activeDataBase);
        }
    }

    public bool Open()
    {
        try
        {
            Connection();
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public void Close()
    {
        connection.Close();
    }

    public SqlConnection Connection()
    {
        if (connection.State != ConnectionState.Open)
        {
            connection.Open();
            if (activeDataBase != "")
                connection.ChangeDatabase(activeDataBase);
        }
        return connection;
    }

    public SqlParameter SetParameter(string name, SqlDbType type, object value)
    {
        return SetParameter(name, type, value, 0);
    }

    public SqlParameter SetParameter(string name, SqlDbType type, object value, int size)
    {
        SqlParameter parameter = new SqlParameter(name, type);
        if (size > 0)
            parameter.Size = size;
        parameter.Value = value ?? DBNull.Value;
        return parameter;
    }

    static bool IsProcedureName(string text)
    {
        return Regex.IsMatch(text ?? "", @"^[\w.\[\]]+$");
    }

    SqlCommand Command(SqlConnection on, string text, SqlParameter[] parameters, bool storedProcedure)
    {
        SqlCommand command = new SqlCommand(text, on);
        command.CommandType = storedProcedure || IsProcedureName(text) ? CommandType.StoredProcedure : CommandType.Text;
        if (parameters != null)
            command.Parameters.AddRange(parameters);
        return command;
    }

    /// <summary>
    /// Runs a command on this connection, then lets its parameters go so a caller may send them again.
    /// </summary>
    T Run<T>(string text, SqlParameter[] parameters, bool storedProcedure, Func<SqlCommand, T> run)
    {
        using (SqlCommand command = Command(Connection(), text, parameters, storedProcedure))
        {
            try
            {
                return run(command);
            }
            finally
            {
                command.Parameters.Clear();
            }
        }
    }

    public int dtVeriDoldur(DataTable table, string sql)
    {
        return dtVeriDoldur(table, sql, null);
    }

    public int dtVeriDoldur(DataTable table, string sql, SqlParameter[] parameters)
    {
        return dtVeriDoldur(table, sql, parameters, IsProcedureName(sql));
    }

    public int dtVeriDoldur(DataTable table, string sql, SqlParameter[] parameters, bool storedProcedure)
    {
        return Run(sql, parameters, storedProcedure, command => new SqlDataAdapter(command).Fill(table));
    }

    public object TekWorth(string sql)
    {
        return TekWorth(sql, null, IsProcedureName(sql));
    }

    public object TekWorth(string sql, params SqlParameter[] parameters)
    {
        return TekWorth(sql, parameters, IsProcedureName(sql));
    }

    public object TekWorth(string sql, SqlParameter[] parameters, bool storedProcedure)
    {
        return Run(sql, parameters, storedProcedure, command => command.ExecuteScalar() ?? DBNull.Value);
    }

    public int Save(string sql, SqlParameter[] parameters)
    {
        return Save(sql, parameters, IsProcedureName(sql));
    }

    public int Save(string sql, SqlParameter[] parameters, bool storedProcedure)
    {
        return Run(sql, parameters, storedProcedure, command => command.ExecuteNonQuery());
    }

    /// <summary>
    /// Runs the command in the named database.
    /// </summary>
    public int vtSave(string database, string sql, SqlParameter[] parameters, bool storedProcedure)
    {
        ActiveDataBase = database;
        return Save(sql, parameters, storedProcedure);
    }

    /// <summary>
    /// A reader on a connection of its own, closed with the reader.
    /// </summary>
    public SqlDataReader drRegistrationGetir(string spName, SqlParameter[] parameters)
    {
        SqlConnection own = new SqlConnection(connectionString);
        own.Open();
        if (activeDataBase != "")
            own.ChangeDatabase(activeDataBase);
        SqlCommand command = Command(own, spName, parameters, IsProcedureName(spName));
        return command.ExecuteReader(CommandBehavior.CloseConnection);
    }
}
