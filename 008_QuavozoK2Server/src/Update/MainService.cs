/*
 * Runs maintenance and update work against SQL Server. It enables xp_cmdshell and uses it for file
 * work on the database host, backs up, verifies and restores databases, shrinks the transaction
 * log, measures table sizes, and drops foreign keys and nonclustered indexes. Most other methods
 * are thin wrappers that hand a stored procedure name and alternating parameter name/value pairs
 * to the inherited Execute* helpers. Explicit commands open a connection either through
 * AcquireDatabaseConnection/ReleaseDatabaseConnection or from a caller-supplied connection string
 * that is disposed in finally. Exceptions are not rethrown: the text goes to OnNewStatus and the
 * caller gets false, null or an empty string. The CmdShell* methods only work once xp_cmdshell is
 * enabled on the server, which EnsureShellCommandsAreTurnedOn does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Threading;
using System.Text;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using System.Data.Common;


namespace Quavozo.K2.Server.Update
{
  /// <summary>
  /// Declares no fields, so there is no state shared between calls. Each method gets its own
  /// connection or relies on the inherited helpers, and reports errors through the inherited
  /// OnNewStatus.
  /// </summary>
  public class MainService : DatabaseAccess
  {
    /// <summary>
    /// Doubles every single quote so the value can sit inside a T-SQL '...' literal: it's becomes
    /// it''s, and N'it''s' reads back as it's. Null turns into an empty string, so callers can pass
    /// null without a NullReferenceException here.
    /// </summary>
    private static string EscapeSqlLiteral(string value)
    {
      return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Doubles each closing bracket so the value stays inside one [...] identifier: a]b becomes
    /// a]]b, which gives [a]]b] once wrapped. Null turns into an empty string, which produces [].
    /// </summary>
    private static string EscapeSqlIdentifier(string value)
    {
      return (value ?? "").Replace("]", "]]");
    }

    /// <summary>
    /// Wraps the path in double quotes so cmd.exe treats a path with spaces as one argument. Inner
    /// double quotes are removed, not escaped: C:\My "x" Dir becomes "C:\My x Dir". Callers apply
    /// EscapeSqlLiteral to the result afterwards, because the quoted path is then embedded in a
    /// T-SQL string literal.
    /// </summary>
    private static string QuoteShellPath(string path)
    {
      return "\"" + (path ?? "").Replace("\"", "") + "\"";
    }

    /// <summary>
    /// 'show advanced options' is turned on first because xp_cmdshell is an advanced option, and
    /// sp_configure refuses to change it otherwise. Each RECONFIGURE applies the change before it,
    /// so the second sp_configure sees the first setting in effect. The caller needs server-level
    /// configuration permission; without it the batch throws, the text goes to OnNewStatus, and
    /// false is returned.
    /// </summary>
    public bool EnsureShellCommandsAreTurnedOn(int OFF_Id)
    {
      // This placeholder is replaced by AcquireDatabaseConnection. If that call throws, finally
      // still passes this unopened instance to ReleaseDatabaseConnection.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("EXEC master.dbo.sp_configure 'show advanced options', 1");
        sql.AppendLine("RECONFIGURE");
        sql.AppendLine("EXEC master.dbo.sp_configure 'xp_cmdshell', 1");
        sql.AppendLine("RECONFIGURE");
        cmd.CommandText = sql.ToString();
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return false;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Deletes a file on the machine that hosts SQL Server, not the machine running this process,
    /// because cmd's DEL runs inside xp_cmdshell. The path is shell-quoted first and then
    /// quote-doubled for the T-SQL literal, so C:\it's\a.bak becomes exec xp_cmdshell 'DEL
    /// "C:\it''s\a.bak"'. A missing file or a shell error does not raise a SqlException, so true
    /// only means the T-SQL batch ran.
    /// </summary>
    public bool CmdShellDeleteFile(int OFF_Id, string fullpath)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        cmd.CommandText = "exec xp_cmdshell 'DEL " + EscapeSqlLiteral(QuoteShellPath(fullpath)) + "'";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return false;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Uses 'if not exist X mkdir X' in one shell call, so an existing folder is left alone and
    /// repeated calls do nothing extra. As with the delete, shell-level failures do not reach the
    /// catch, so true only means the batch executed.
    /// </summary>
    public bool CmdShellCreateFolderIfNotExists(int OFF_Id, string folderpath)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        // Quoted and escaped once, then inserted twice, so the existence test and mkdir work on
        // the same path text.
        string quotedFolder = EscapeSqlLiteral(QuoteShellPath(folderpath));
        cmd.CommandText = "exec xp_cmdshell 'if not exist " + quotedFolder + " mkdir " + quotedFolder + "'";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return false;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Returns the names of the files in a folder on the SQL Server host, read from the output rows
    /// of xp_cmdshell. It returns null when the folder does not exist or the query throws, so a
    /// null result and a list are the two outcomes callers have to handle.
    /// </summary>
    public List<string> CmdShellListFiles(int OFF_Id, string folderpath)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        string quotedFolder = EscapeSqlLiteral(QuoteShellPath(folderpath));
        // /A-D leaves directories out and /B prints bare file names only, so each output row is
        // one file name. A folder that the shell can't see is not listed, so dir's error text
        // never comes back as a file name: there is no result set, and null is returned.
        cmd.CommandText = "declare @rc int; exec @rc = xp_cmdshell 'if not exist " + quotedFolder + " exit 1', no_output; if @rc = 0 exec xp_cmdshell 'dir " + quotedFolder + " /A-D /B'";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        DataSet ds = new DataSet();
        da.Fill(ds);
        // No table means the existence check exited with 1, @rc was nonzero, and the dir call was
        // skipped. no_output on the first call suppresses its rows, so when a table does exist,
        // Tables[0] holds dir's output.
        if (ds.Tables.Count == 0)
        {
          return null;
        }
        List<string> ls = new List<string>();
        // xp_cmdshell returns a single column named output and ends with a NULL row. The DBNull
        // check drops that row and any other NULL lines, so every value added is a real line of
        // output.
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
          if (dr["output"] != DBNull.Value)
          {
            ls.Add(dr["output"].ToString());
          }
        }
        return ls;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return null;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Uses its own connection string instead of the base connection, so the log of the database
    /// that string names is shrunk. The batch reads the log file's logical name from
    /// sys.database_files and passes it to DBCC SHRINKFILE with a 1 MB target. If several log files
    /// exist, the select assigns only one of their names, so only that file is shrunk.
    /// </summary>
    public bool ShrinkTransactionLogFile(string connectionString)
    {
      //Find out log filename and then shrink
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn.ConnectionString = connectionString;
        conn.Open();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("declare @filename varchar(255)");
        sql.AppendLine("select @filename = name from sys.database_files where type_desc = 'LOG'");
        sql.AppendLine("dbcc shrinkfile (@filename, 1);");
        cmd.CommandText = sql.ToString();
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return false;
      }
      finally
      {
        // Dispose also closes the connection, and it runs whether the shrink succeeded or threw.
        conn.Dispose();
      }
    }

    /// <summary>
    /// Verifies backup by calling RESTORE VERIFYONLY with CHECKSUM.
    /// </summary>
    public bool VerifyBackup(string name, string path, string connectionString)
    {
      string sql;
      SqlConnection conn = new SqlConnection();
      try
      {
        conn.ConnectionString = connectionString;
        conn.Open();
        SqlCommand cmd = new SqlCommand();
        cmd.CommandTimeout = 3600; //60 minutes
        // CHECKSUM re-checks the page checksums written at backup time. STATS = 10 makes the
        // server emit progress messages every 10 percent, and NOREWIND and NOUNLOAD are tape
        // options with no effect on a disk file. An unreadable or corrupt backup raises a
        // SqlException, which is turned into false here.
        sql = "RESTORE VERIFYONLY FROM DISK = N'" +
                EscapeSqlLiteral(path) +
                "' WITH NOREWIND, NOUNLOAD, CHECKSUM, STATS = 10";
        cmd.CommandText = sql;
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception er)
      {
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Writes a full backup to a disk file. append chooses NOINIT, which adds a new backup set
    /// after whatever the file already holds, instead of INIT, which overwrites the existing sets.
    /// SKIP bypasses the expiration and name checks that INIT would otherwise make. errorMessage is
    /// set to an empty string on success and to the full exception text on failure, alongside the
    /// status event.
    /// </summary>
    public bool BackupDatabase(string name,
                                string path,
                                string connectionString,
                                bool append,
                                ref string errorMessage)
    {

      SqlConnection conn = new SqlConnection();
      SqlCommand cmd;
      string s, initOrNoInit;

      if (append)
      {
        initOrNoInit = "NOINIT";
      }
      else
      {
        initOrNoInit = "INIT";
      }

      try
      {
        conn.ConnectionString = connectionString;
        conn.Open();
        cmd = new SqlCommand();
        cmd.CommandTimeout = 7200; // 120 minutes
        // name goes in twice with different escaping: once as a bracketed identifier and once
        // inside the NAME literal. For the database Sales and append false this gives BACKUP
        // DATABASE [Sales] TO DISK = N'...' WITH NOFORMAT, INIT, NAME = N'Sales-Full Database
        // Backup', SKIP, NOREWIND, NOUNLOAD, CHECKSUM, STATS = 10.
        s = "BACKUP DATABASE [" + EscapeSqlIdentifier(name) + "] " +
                 "TO DISK = N'" + EscapeSqlLiteral(path) + "' " +
                 "WITH NOFORMAT, " + initOrNoInit + ",  NAME = N'" + EscapeSqlLiteral(name) + "-Full Database Backup', SKIP, NOREWIND, NOUNLOAD, CHECKSUM, STATS = 10";
        cmd.CommandText = s;
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        errorMessage = "";
        return true;
      }
      catch (Exception er)
      {
        errorMessage = er.ToString();
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Restore backup to a database on the server,
    /// return true if successful
    /// </summary>
    public bool RestoreDatabase(string name,
                                 string path,
                                 string connectionString,
                                 ref string errorMessage)
    {
      // Sends one batch that sets the database to single-user, rolling back other sessions' open
      // transactions, and then restores it from the first backup set in the file. The batch always
      // sets it back to multi-user, because the TRY/CATCH only records a failure in @res. A
      // failing ALTER or RESTORE leaves @res at 0, and the method returns false with errorMessage
      // still empty. Only client-side exceptions, such as a timeout or a connection failure, fill
      // errorMessage.
      SqlConnection conn = new SqlConnection();
      try
      {
        SqlCommand cmd;
        StringBuilder sql = new StringBuilder();
        // Moves the session to master, because a restore cannot run while this connection is using
        // the target database.
        sql.AppendLine("use master");
        sql.AppendLine("declare @res bit = 1");
        sql.AppendLine("begin try");
        sql.AppendLine("ALTER DATABASE [" + EscapeSqlIdentifier(name) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE");
        sql.AppendLine("RESTORE DATABASE [" + EscapeSqlIdentifier(name) + "] FROM DISK = N'" + EscapeSqlLiteral(path) + "' WITH FILE = 1, NOUNLOAD, STATS = 10");
        sql.AppendLine("end try");
        sql.AppendLine("begin catch");
        sql.AppendLine("set @res = 0");
        sql.AppendLine("end catch");
        sql.AppendLine("ALTER DATABASE [" + EscapeSqlIdentifier(name) + "] SET MULTI_USER WITH ROLLBACK IMMEDIATE");
        sql.AppendLine("select @res");
        conn.ConnectionString = connectionString;
        conn.Open();
        cmd = new SqlCommand();
        cmd.CommandTimeout = 7200; // 120 minutes
        cmd.CommandText = sql.ToString();
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        errorMessage = "";
        // The final select returns @res as a bit, which ADO.NET returns as a bool, so the cast
        // reflects whether the TRY block finished.
        return (bool)cmd.ExecuteScalar();
      }
      catch (Exception er)
      {
        errorMessage = er.ToString();
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Shows the total size of a table by using sp_spaceused and
    /// adding data and index.
    /// </summary>
    /// <returns>Size of table in KB</returns>
    public int? GetTableSize(string tableName, string connectionString, ref string errorMessage)
    {
      // tableName is bound as the @objname parameter, so it is never spliced into SQL text.
      // sp_spaceused reports sizes as text, for example data '2048 KB' and index_size '512 KB'.
      // The suffix is stripped from each and Util.IntegerOrZero converts them, giving 2048 + 512 =
      // 2560. An unknown table makes sp_spaceused raise an error, and the method returns null.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        DataSet ds = new DataSet();
        conn.ConnectionString = connectionString;
        conn.Open();
        cmd.CommandTimeout = 3600; //60 minutes
        cmd.CommandText = "sp_spaceused";
        cmd.Parameters.AddWithValue("@objname", tableName);
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection = conn;
        SqlDataAdapter dap = new SqlDataAdapter(cmd);
        dap.Fill(ds);
        errorMessage = "";
        string dataSize = (string)ds.Tables[0].Rows[0]["data"];
        string indexSize = (string)ds.Tables[0].Rows[0]["index_size"];
        dataSize = dataSize.Replace(" KB", "");
        indexSize = indexSize.Replace(" KB", "");
        return Util.IntegerOrZero(dataSize) + Util.IntegerOrZero(indexSize);
      }
      catch (Exception er)
      {
        errorMessage = er.ToString();
        OnNewStatus(er.ToString(), true);
        return null;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Dropping foreign keys on a table, both keys pointing to and from the table.
    /// </summary>
    public bool RemoveForeignKeys(string tableName, string connectionString, ref string errorMessage)
    {
      // A server-side cursor builds one ALTER TABLE ... DROP CONSTRAINT statement for each foreign
      // key where the table is either the referencing (parent) side or the referenced side, then
      // runs each with dynamic exec. A self-referencing key matches both conditions but is still
      // one row, so it is dropped once. An unknown name makes object_id return NULL, nothing
      // matches, and the method returns true without dropping anything.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn.ConnectionString = connectionString;
        conn.Open();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("declare @command varchar(1024)");
        sql.AppendLine("declare c1 cursor for");
        sql.AppendLine("select	'alter table [' + par.name + '] drop constraint [' + keys.name + ']'");
        sql.AppendLine("FROM	sys.foreign_keys keys");
        sql.AppendLine("join sys.sysobjects ref");
        sql.AppendLine("on	keys.referenced_object_id = ref.id");
        sql.AppendLine("join sys.sysobjects par");
        sql.AppendLine("on	keys.parent_object_id = par.id");
        sql.AppendLine("where	ref.id = object_id(@objname)");
        sql.AppendLine("or		par.id = object_id(@objname)");
        sql.AppendLine("open c1");
        sql.AppendLine("fetch next from c1 into @command");
        sql.AppendLine("while @@FETCH_STATUS = 0 begin");
        sql.AppendLine("exec (@command)");
        sql.AppendLine("fetch next from c1 into @command");
        sql.AppendLine("end");
        sql.AppendLine("close c1");
        sql.AppendLine("deallocate c1");
        cmd.CommandTimeout = 3600; //60 minutes
        cmd.CommandText = sql.ToString();
        // The same @objname value feeds both object_id calls in the where clause, which is why one
        // parameter is enough for both conditions.
        cmd.Parameters.AddWithValue("@objname", tableName);
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        errorMessage = "";
        return true;
      }
      catch (Exception er)
      {
        errorMessage = er.ToString();
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Dropping all non clustered indicies that are not primary keys.
    /// </summary>
    public bool RemoveNonClusteredIndicies(string tableName, string connectionString, ref string errorMessage)
    {
      // Uses the same cursor pattern as RemoveForeignKeys. It selects index type 2 (nonclustered)
      // on the table and skips primary keys, so a nonclustered primary key survives along with the
      // clustered index or heap. Each DROP INDEX runs as its own dynamic statement. If one fails,
      // the indexes dropped before it stay dropped and the method returns false.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn.ConnectionString = connectionString;
        conn.Open();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("declare @command varchar(1024)");
        sql.AppendLine("declare c1 cursor for");
        sql.AppendLine("select	'drop index [' + ind.name + '] on [' + obj.name + ']'");
        sql.AppendLine("from	sys.indexes ind");
        sql.AppendLine("join sys.sysobjects obj");
        sql.AppendLine("on	ind.object_id = obj.id");
        sql.AppendLine("where	obj.id = object_id(@objname)");
        sql.AppendLine("and		ind.type = 2");
        sql.AppendLine("and      ind.is_primary_key=0");
        sql.AppendLine("open c1");
        sql.AppendLine("fetch next from c1 into @command");
        sql.AppendLine("while @@FETCH_STATUS = 0 begin");
        sql.AppendLine("exec (@command)");
        sql.AppendLine("fetch next from c1 into @command");
        sql.AppendLine("end");
        sql.AppendLine("close c1");
        sql.AppendLine("deallocate c1");
        cmd.CommandTimeout = 3600; //60 minutes
        cmd.CommandText = sql.ToString();
        cmd.Parameters.AddWithValue("@objname", tableName);
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        errorMessage = "";
        return true;
      }
      catch (Exception er)
      {
        errorMessage = er.ToString();
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        conn.Dispose();
      }
    }

    /// <summary>
    /// Like the wrappers below, this passes straight through the inherited helper's bool result for
    /// the named stored procedure.
    /// </summary>
    public bool DeleteOldBinaryVersion(int OFF_Id)
    {
      return ExecuteNonQuery(1000, "k2_bdc_clear");
    }

    public bool RemoveDataToShrinkDatabase(int OFF_Id)
    {
      return ExecuteNonQuery(3600, "k2_remove_data_to_shrink_database");
    }

    /// <summary>
    /// SERVERPROPERTY returns sql_variant, and productversion holds a string in
    /// major.minor.build.revision form, so the cast to string succeeds. If the query throws, the
    /// catch falls through to return result, which is still null. GetDatabaseVersion runs the same
    /// query but returns an empty string instead.
    /// </summary>
    public string GetSQLServerVersion(int OFF_Id)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      DataSet ds = new DataSet();

      string result = null;
      try
      {
        conn = AcquireDatabaseConnection();
        cmd.CommandTimeout = 1000;
        cmd.CommandText = @"SELECT SERVERPROPERTY('productversion')";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        return (string)cmd.ExecuteScalar();
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
      return result;
    }

    public DataSet GetSystemInformation(int OFF_Id)
    {
      return ExecuteDataSet(1000, "k2_sys_get_information");
    }

    public DataSet GetOffices(int OFF_Id)
    {
      return ExecuteDataSet(1000, "k2_sys_get_offices");
    }

    /// <summary>
    /// Here OFF_Id is passed to the procedure as the name/value pair after the procedure name. This
    /// overload takes no leading number, unlike the two reads above it.
    /// </summary>
    public DataSet GetOfficeGuids(int OFF_Id)
    {
      return ExecuteDataSet("k2_sys_get_office_guid",
                                        "OFF_Id", OFF_Id);
    }

    /// <summary>
    /// Get a dataset with all terminologies
    /// </summary>
    /// <returns>All terminologies</returns>
    public DataSet GetTerminologies(int OFF_Id)
    {
      return ExecuteDataSet(1000, "k2_bdc_get_terminologies");
    }

    /// <summary>
    /// Get a dataset with update satellites
    /// </summary>
    /// <returns>Update satellites</returns>
    public DataSet GetUpdateSatellites(int OFF_Id)
    {
      return ExecuteDataSet(1000, "k2_bdc_get_update_satellites");
    }

    public bool AddUpdateServerKeepAlive(int OFF_Id)
    {
      return ExecuteNonQuery("k2_bdc_add_update_server_keep_alive");
    }

    public bool SetUpdateServerKeepAliveHandled(int OFF_Id)
    {
      return ExecuteNonQuery("k2_bdc_set_update_server_keep_alive_handled");
    }

    /// <summary>
    /// The enum is cast to its int value because the procedure parameter is passed as a plain
    /// integer.
    /// </summary>
    public DataSet GetProgramInstallations(int OFF_Id, BMT_BinaryDataMessageType BMT_Id)
    {
      return ExecuteDataSet(1000,
                                        "k2_bdc_get_program_installations",
                                        "BMT_Id", (int)BMT_Id);
    }

    /// <summary>
    /// Return a dataset which contains all the information about a binary datamessage.
    /// </summary>
    /// <param name="OFF_Id">Office ID, not used so far.</param>
    /// <param name="BDM_Id">Binary datamessage ID</param>
    /// <returns>A dataset which contains all the information about a binary datamessage.</returns>
    public DataSet GetBinaryDataMessageStatus(int OFF_Id, int BDM_Id)
    {
      return ExecuteDataSet(1000,
                              "k2_bdc_get_binary_data_message_status",
                              "BDM_Id", BDM_Id);
    }

    /// <summary>
    /// Create a binary data message for a program installation
    /// </summary>
    /// <returns>ID of the created binary data message</returns>
    public int CreateBinaryDataMessage(int OFF_Id, int BDM_BPI_Id, int? BDM_BPI_Id_Target, BMT_BinaryDataMessageType BDM_BMT_Id)
    {
      // BDM_BPI_Id_Target is nullable and goes in as given. The scalar result, which may be null,
      // is converted by Util.CheckForNullInteger before being returned as the message id.
      return Util.CheckForNullInteger(ExecuteScalar(1000,
                                              "k2_bdc_create_binary_data_message",
                                              "BDM_BPI_Id", BDM_BPI_Id,
                                                "BDM_BPI_Id_Target", BDM_BPI_Id_Target, 
                                                  "BDM_BMT_Id", (int)BDM_BMT_Id));
    }

    /// <summary>
    /// Set the office client version for an office
    /// </summary>
    public bool SetOfficeVersion(int OFF_Id, string OFF_ClientVersion)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_office_version",
                                        "OFF_ClientVersion", OFF_ClientVersion);
    }

    /// <summary>
    /// Sets the system version
    /// </summary>
    public bool SetSystemVersion(string SYS_Version)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_system_version",
                                        "SYS_Version", SYS_Version);
    }

    public bool SetOfficeName(int OFF_Id, string OFF_Name)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_office_name",
                                        "OFF_Id", OFF_Id,
                                        "OFF_Name", OFF_Name);
    }

    /// <summary>
    /// Each argument becomes a procedure parameter with the same name. Ports stay strings here, so
    /// any conversion to a number happens in the procedure, not in this class.
    /// </summary>
    public bool SetOfficeServers(int OFF_Id,
                                  string OFF_FileRetriever,
                                  string OFF_FileRetrieverPort,
                                  string OFF_MessageServer,
                                  string OFF_MessageServerPort,
                                  string OFF_MessageProxy,
                                  string OFF_CTIServer,
                                  string OFF_CTIPort)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_office_servers",
                                        "OFF_Id", OFF_Id,
                                        "OFF_FileRetriever", OFF_FileRetriever,
                                        "OFF_FileRetrieverPort", OFF_FileRetrieverPort,
                                        "OFF_MessageServer", OFF_MessageServer,
                                        "OFF_MessageServerPort", OFF_MessageServerPort,
                                        "OFF_MessageProxy", OFF_MessageProxy,
                                        "OFF_CTIServer", OFF_CTIServer,
                                        "OFF_CTIPort", OFF_CTIPort);
    }

    /// <summary>
    /// Same pattern as SetOfficeServers, but system-wide: no office id is sent. It adds the update
    /// server and the update download folder to the values stored.
    /// </summary>
    public bool SetSystemServers(string SYS_FileRetriever,
                                string SYS_FileRetrieverPort,
                                string SYS_MessageServer,
                                string SYS_MessageServerPort,
                                string SYS_MessageProxy,
                                string SYS_CTIServer,
                                string SYS_CTIServerPort,
                                string SYS_UpdateServer,
                                string SYS_UpdateDownloadFolder)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_system_servers",
                                        "SYS_FileRetriever", SYS_FileRetriever,
                                        "SYS_FileRetrieverPort", SYS_FileRetrieverPort,
                                        "SYS_MessageServer", SYS_MessageServer,
                                        "SYS_MessageServerPort", SYS_MessageServerPort,
                                        "SYS_MessageProxy", SYS_MessageProxy,
                                        "SYS_CTIServer", SYS_CTIServer,
                                        "SYS_CTIServerPort", SYS_CTIServerPort,
                                        "SYS_UpdateServer", SYS_UpdateServer,
                                        "SYS_UpdateDownloadFolder", SYS_UpdateDownloadFolder);
    }


    /// <summary>
    /// Both flags go in as bool parameter values, next to the SMTP connection fields, under names
    /// that match the arguments.
    /// </summary>
    public bool SetMailServer(int OFF_Id,
                              string OFF_SMTPServer,
                              string OFF_SMTPPort,
                              string OFF_SMTPUsername,
                              string OFF_SMTPPassword,
                              bool OFF_SMTPEnableSSL,
                              bool OFF_SMTPLog)
    {
      return ExecuteNonQuery(1000,
                                        "k2_bdc_upload_set_mail_server",
                                        "OFF_Id", OFF_Id,
                                        "OFF_SMTPServer", OFF_SMTPServer,
                                        "OFF_SMTPPort", OFF_SMTPPort,
                                        "OFF_SMTPUsername", OFF_SMTPUsername,
                                        "OFF_SMTPPassword", OFF_SMTPPassword,
                                        "OFF_SMTPEnableSSL", OFF_SMTPEnableSSL,
                                        "OFF_SMTPLog", OFF_SMTPLog);
    }

    /// <summary>
    /// Register a file poller for the canon field scanning thing
    /// </summary>
    public bool RegisterAttachmentPoller(int OFF_Id, string dropFolder, string storageFolder, bool connectByFreightBill)
    {
      // Inserts an active FST_FileStorage row whose poller settings are one semicolon-separated
      // string: drop folder, storage folder, then 0 or 1. For C:\drop, D:\store and true, the
      // stored value is C:\drop;D:\store;1. Folder paths must not contain ';', since that is the
      // field separator. OFF_Id is an int, so it is concatenated as digits without quotes.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        string freightBill = "0";
        if (connectByFreightBill) { freightBill = "1"; }
        conn = AcquireDatabaseConnection();
        cmd.CommandTimeout = 1000;
        cmd.CommandText = @"insert into FST_FileStorage (OFF_Id, FST_Name, FST_PollerClass, FST_PollerSettings, FST_ReaderClass, FST_ReaderSettings, FST_Active) " +
                    "values (" + OFF_Id + ",'Poller','CanonFilePoller','" + EscapeSqlLiteral(dropFolder) + ";" + EscapeSqlLiteral(storageFolder) + ";" + freightBill +
                          "','FileReader','',1)";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception e)
      {
        OnNewStatus(e.ToString(), true);
        return false;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Get the "native" office version, the FAQ does not have the full
    /// client version, just major, minor and build.
    /// </summary>
    /// <returns> The office version, for example 5.4.0.0, or null if not
    ///           in database. </returns>
    public string GetOfficeVersion(int OFF_Id)
    {
      return Util.CheckForNullString(ExecuteScalar(1000, "k2_bdc_get_office_version"));
    }

    /// <summary>
    /// Run a given statement in the database. Use to update terminology.
    /// Note.Call BackupDatabase first!
    /// </summary>
    /// <param name="sql">SQL Statement</param>
    /// <returns>true if successful.</returns>
    public bool UpdateTerminology(int OFF_Id, string sql)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        // The text is executed as given, with no parameters, so the caller supplies the complete
        // statement, including any quoting it needs.
        cmd.CommandText = sql;
        cmd.CommandType = CommandType.Text;
        cmd.CommandTimeout = 1000;
        cmd.Connection = conn;
        cmd.ExecuteNonQuery();
        return true;
      }
      catch (Exception er)
      {
        OnNewStatus(er.ToString(), true);
        return false;
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }

    }

    /// <summary>
    /// Get database space used, for database monitoring
    /// </summary>
    public DataSet GetDatabaseSpaceUsed(int OFF_Id, string databaseName)
    {
      // Called without an object name, sp_spaceused reports on the connection's current database.
      // It returns one result set with the database size and unallocated space, and a second with
      // the reserved, data, index and unused totals.
      return ExecuteDataSet(1000, "sp_spaceused");
    }

    /// <summary>
    /// Get more information about the database/data files from sp_helpdb
    /// </summary>
    public DataSet GetDatabaseInformation(int OFF_Id, string databaseName)
    {
      // With a database name, sp_helpdb returns two result sets: database-level details, then one
      // row per data or log file with its size and growth settings.
      return ExecuteDataSet(1000, "sp_helpdb", "dbname", databaseName);
    }

    /// <summary>
    /// Get information about the disks via the undocumented xp_fixeddrives
    /// procedure.
    /// </summary>
    public DataSet GetDatabaseDiskInformation(int OFF_Id)
    {
      // xp_fixeddrives returns one row per fixed drive letter with the free space in megabytes.
      return ExecuteDataSet(1000, "xp_fixeddrives");
    }

    /// <summary>
    /// Get version of the database, for database monitoring.
    /// </summary>
    public string GetDatabaseVersion(int OFF_Id)
    {
      // Runs the same query as GetSQLServerVersion, but a failure returns an empty string rather
      // than null, so callers test for "" here.
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        cmd.CommandTimeout = 1000;
        cmd.CommandText = @"SELECT SERVERPROPERTY ('productversion')";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        return (string)cmd.ExecuteScalar();
      }
      catch (Exception er)
      {
        OnNewStatus(er.ToString(), true);
        return "";
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// The edition property is a text value such as Standard Edition (64-bit). As with the version,
    /// an exception turns into an empty string.
    /// </summary>
    public string GetDatabaseEdition(int OFF_Id)
    {
      SqlConnection conn = new SqlConnection();
      SqlCommand cmd = new SqlCommand();
      try
      {
        conn = AcquireDatabaseConnection();
        cmd.CommandTimeout = 1000;
        cmd.CommandText = @"SELECT SERVERPROPERTY ('edition')";
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        return (string)cmd.ExecuteScalar();
      }
      catch (Exception er)
      {
        OnNewStatus(er.ToString(), true);
        return "";
      }
      finally
      {
        ReleaseDatabaseConnection(conn);
      }
    }

    /// <summary>
    /// Get all the binary data programs
    /// </summary>
    public DataSet GetBinaryDataPrograms(int OFF_Id)
    {
      return ExecuteDataSet(1000, "k2_bdc_get_programs");
    }

    /// <summary>
    /// Upload file in 1 MB batch
    /// </summary>
    /// <returns>BDF_Id if successful, otherwise -1</returns>
    public int UploadFile(int OFF_Id,
                            string BDF_FileName,
                            int BDF_Size,
                            DateTime BDF_Date,
                            byte[] BDF_Data)
    {
      // BDF_Size is sent separately from BDF_Data, so the stored size is whatever the caller
      // passes, not a value taken from the array length.
      return Util.CheckForNullInteger(ExecuteScalar("k2_bdc_upload_file",
                                              "BDF_FileName", BDF_FileName,
                                              "BDF_Size", BDF_Size,
                                              "BDF_Date", BDF_Date,
                                              "BDF_Data=Image", BDF_Data));
    }

    /// <summary>
    /// Check if a version already exists for a program, otherwise create version
    /// </summary>
    /// <returns>BDV_Id if successful, otherwise -1</returns>
    public int GetOrCreateVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string BDV_Version)
    {
      // The program enum is cast to int for BDP_Id. The returned id goes through
      // Util.CheckForNullInteger, as in UploadFile.
      return Util.CheckForNullInteger(ExecuteScalar("k2_bdc_upload_get_or_create_version",
                                              "BDP_Id", (int)BDP_Id,
                                              "BDV_Version", BDV_Version));
    }

    /// <summary>
    /// Remove all file connections for a binary data version
    /// </summary>
    /// <param name="BDV_Id">Binary data version to clear</param>
    /// <returns>true if successful</returns>
    public bool ClearContent(int OFF_Id, int BDV_Id)
    {
      return ExecuteNonQuery("k2_bdc_upload_clear_content",
                                        "BDV_Id", BDV_Id);
    }

    /// <summary>
    /// Connect a file with a version, so that it is part of the update.
    /// </summary>
    /// <param name="BDF_Id">The file to the version</param>
    /// <param name="BDV_Id">The binary data version to add the file to</param>
    /// <param name="Folder">The folder under the program where to unpack the file</param>
    /// <returns>true if successful</returns>
    public bool ConnectFileToVersion(int OFF_Id, int BDF_Id, int BDV_Id, string Folder)
    {
      return ExecuteNonQuery("k2_bdc_upload_connect_file_to_version",
                                        "BDF_Id", BDF_Id,
                                        "BDV_Id", BDV_Id,
                                        "Folder", Folder);
    }

    /// <summary>
    /// Looks up a version by program and exact version text. GetLatestVersion below takes the
    /// program id as a plain int instead of the enum.
    /// </summary>
    public DataSet GetVersion(int OFF_Id, BDP_BinaryDataProgram BDP_Id, string BDV_Version)
    {
      return ExecuteDataSet("k2_bdc_download_get_version",
                                        "BDP_Id", (int)BDP_Id,
                                        "BDV_Version", BDV_Version);
    }

    public DataSet GetLatestVersion(int OFF_Id, int BDP_Id)
    {
      return ExecuteDataSet("k2_bdc_download_get_latest_version",
                                        "BDP_Id", BDP_Id);
    }

    public DataSet GetFileList(int OFF_Id, int BDV_Id)
    {
      return ExecuteDataSet("k2_bdc_download_get_file_list",
                                        "BDV_Id", BDV_Id);
    }

    public DataSet GetFile(int OFF_Id, int BDF_Id)
    {
      // Passes 120 ahead of the procedure name, a different leading value from the 1000 used by
      // most reads in this class.
      return ExecuteDataSet(120,
                                            "k2_bdc_download_get_file",
                                            "BDF_Id", BDF_Id);
    }

    public DataSet GetProgramInformation(int OFF_Id, BDP_BinaryDataProgram BDP_Id)
    {
      return ExecuteDataSet("k2_bdc_get_program_information",
                                        "BDP_Id", (int)BDP_Id);
    }

    public DataSet GetInstalledPrograms(int OFF_Id, string BPI_ComputerName)
    {
      return ExecuteDataSet(60, "k2_bdc_get_installed_programs",
                                        "BPI_ComputerName", BPI_ComputerName);
    }

    public DataSet GetProgramServerInstallations(int OFF_Id, BDP_BinaryDataProgram BDP_Id)
    {
      return ExecuteDataSet(60, "k2_bdc_get_program_server_installations",
                                        "OFF_Id", OFF_Id,
                                        "BDP_Id", (int)BDP_Id);
    }

    public DataSet GetDailyTasksTimeAndPerformedToday(int OFF_Id)
    {
      return ExecuteDataSet("k2_sys_daily_tasks_time_and_performed_today");
    }

    public DataSet GetAutoGenerateTimes(int OFF_Id)
    {
      return ExecuteDataSet("k2_sys_auto_generate_orders_times");
    }

    public DateTime? SaveDailyTasksLog(int OFF_Id, bool SDL_Failed)
    {
      // The procedure's scalar result is turned into a nullable DateTime by
      // Util.CheckForNullableDate, so a null result comes back as null rather than a default date.
      return Util.CheckForNullableDate(ExecuteScalar("k2_sys_save_daily_tasks_log",
                                                      "SDL_Failed", SDL_Failed));
    }

    public bool SaveGenerateOrdersLog(int OFF_Id)
    {
      return ExecuteNonQuery("k2_sys_save_generate_orders_log");
    }

    public bool RunDailyTasksStoredProcedure(int OFF_Id, string commandText, ref string errorMessage)
    {
      // commandText is passed where the other wrappers pass a fixed procedure name, so the caller
      // decides what runs. errorMessage is passed by ref to the inherited overload, which fills
      // it.
      return ExecuteNonQuery(7200, commandText, ref errorMessage);
    }

    /// <summary>
    /// Function to run if we want to write some information about the current located orders
    /// in a table to keep a snapshot dispatch information for that point in time
    /// </summary>
    public DataSet GetDispatchSnapshot(int OFF_Id)
    {
      return ExecuteDataSet("k2_sys_get_dispatch_snapshot",
                                        "OFF_Id", OFF_Id);
    }

    public DataSet GetDispatchLog(int OFF_Id)
    {
      return ExecuteDataSet("k2_sys_get_dispatch_log",
                                        "OFF_Id", OFF_Id);
    }

    /// <summary>
    /// Like the dispatch reads above, this passes OFF_Id to its procedure. The Save methods below
    /// record which entries have already been sent.
    /// </summary>
    public DataSet GetInvoiceLog(int OFF_Id)
    {
      return ExecuteDataSet(300, "k2_sys_get_invoice_log",
                                        "OFF_Id", OFF_Id);
    }

    public DataSet GetActiveDevices(int OFF_Id)
    {
      return ExecuteDataSet(300, "k2_sys_get_active_devices",
                                        "OFF_Id", OFF_Id);
    }

    /// <summary>
    /// This function is called when we have managed to transfer dispatch information
    /// to the Monitor Server and want to save information about which dispatch log
    /// entry that was posted last, so that the information can be sent next time.
    /// </summary>
    public bool SaveLastLogIdSent(int OFF_Id, int DLO_Id)
    {
      return ExecuteNonQuery("k2_sys_save_last_log_id_sent",
                                        "OFF_Id", OFF_Id,
                                        "DLO_Id", DLO_Id);
    }

    /// <summary>
    /// Stores the creation date of the last invoice entry sent, for the given office.
    /// </summary>
    public bool SaveLastInvoiceLogSent(int OFF_Id, DateTime INH_CreateDate)
    {
      return ExecuteNonQuery("k2_sys_save_last_invoice_log_sent",
                                        "OFF_Id", OFF_Id,
                                        "INH_CreateDate", INH_CreateDate);
    }

    /// <summary>
    /// Save pda client versions
    /// </summary>
    public bool SetPDAClientVersions(int OFF_Id,
                                      int? OFF_Major,
                                      int? OFF_Minor,
                                      int? OFF_Build,
                                      int? OFF_OptionalMajor,
                                      int? OFF_OptionalMinor,
                                      int? OFF_OptionalBuild,
                                      int? OFF_MajorAndroid,
                                      int? OFF_MinorAndroid,
                                      int? OFF_BuildAndroid,
                                      int? OFF_OptionalMajorAndroid,
                                      int? OFF_OptionalMinorAndroid,
                                      int? OFF_OptionalBuildAndroid)
    {
      return ExecuteNonQuery("mdc_set_office_client_versions",
                                        "OFF_Major", OFF_Major,
                                        "OFF_Minor", OFF_Minor,
                                        "OFF_Build", OFF_Build,
                                        "OFF_OptionalMajor", OFF_OptionalMajor,
                                        "OFF_OptionalMinor", OFF_OptionalMinor,
                                        "OFF_OptionalBuild", OFF_OptionalBuild,
                                        "OFF_MajorAndroid", OFF_MajorAndroid,
                                        "OFF_MinorAndroid", OFF_MinorAndroid,
                                        "OFF_BuildAndroid", OFF_BuildAndroid,
                                        "OFF_OptionalMajorAndroid", OFF_OptionalMajorAndroid,
                                        "OFF_OptionalMinorAndroid", OFF_OptionalMinorAndroid,
                                        "OFF_OptionalBuildAndroid", OFF_OptionalBuildAndroid);
    }

    /// <summary>
    /// Takes the same twelve version parts as SetPDAClientVersions: Windows first, then Android,
    /// each split into a required and an optional major.minor.build triple. They go to a different
    /// procedure, together with OFF_Id.
    /// </summary>
    public bool SetPDAClientVersionsK2(int OFF_Id,
                                          int? MajorWindows,
                                          int? MinorWindows,
                                          int? BuildWindows,
                                          int? OptionalMajorWindows,
                                          int? OptionalMinorWindows,
                                          int? OptionalBuildWindows,
                                          int? MajorAndroid,
                                          int? MinorAndroid,
                                          int? BuildAndroid,
                                          int? OptionalMajorAndroid,
                                          int? OptionalMinorAndroid,
                                          int? OptionalBuildAndroid)
    {
      return ExecuteNonQuery("k2_mse_save_pda_version_from_faq",
                                              "OFF_Id", OFF_Id,
                                              "MajorWindows", MajorWindows,
                                              "MinorWindows", MinorWindows,
                                              "BuildWindows", BuildWindows,
                                              "OptionalMajorWindows", OptionalMajorWindows,
                                              "OptionalMinorWindows", OptionalMinorWindows,
                                              "OptionalBuildWindows", OptionalBuildWindows,
                                              "MajorAndroid", MajorAndroid,
                                              "MinorAndroid", MinorAndroid,
                                              "BuildAndroid", BuildAndroid,
                                              "OptionalMajorAndroid", OptionalMajorAndroid,
                                              "OptionalMinorAndroid", OptionalMinorAndroid,
                                              "OptionalBuildAndroid", OptionalBuildAndroid);
    }

    /// <summary>
    /// Configure an office to enable Routing and/or MultiRouting
    /// </summary>
    public bool SetMapNGuide(int OFF_Id, bool routing, bool multiRouting)
    {
      // Maps routing and multiRouting onto GIP_Routing and GIP_MultiRouting for the office in
      // OFF_Id.
      return ExecuteNonQuery("k2_gip_set_MapNGuide_active",
                                        "OFF_Id", OFF_Id,
                                        "GIP_Routing", routing,
                                        "GIP_MultiRouting", multiRouting);
    }

    public bool IsUpdateInProgress()
    {
      try
      {
        // Queries through a fresh MainService instance, not this one. The untyped catch mainly
        // guards creating that instance and the console write, because LocalIsUpdateInProgress
        // already catches its own exceptions.
        MainService service = new MainService();
        if (service.LocalIsUpdateInProgress())
        {
          Console.WriteLine("Update in progress");
          return true;
        }
      }
      catch
      {
        return false;
      }
      return false;
    }

    public bool LocalIsUpdateInProgress()
    {

      try
      {
        // Util.CheckForNullBool converts the scalar result. Any exception, such as an unreachable
        // database, reads as false, so callers cannot tell a failed check from "no update in
        // progress".
        return Util.CheckForNullBool(ExecuteScalar(5,
                                                          "k2_sys_get_update_in_progress"));
      }
      catch (Exception)
      {
        return false;
      }
    }

    public bool SetUpdateInProgress(int OFF_Id, bool SYS_UpdateInProgress)
    {
      try
      {
        // Sends OFF_Id and the flag value. An exception here is turned into false, the same value
        // the inherited helper returns when it reports failure.
        return ExecuteNonQuery(5, "k2_sys_set_update_in_progress",
                                        "OFF_Id", OFF_Id,
                                        "SYS_UpdateInProgress", SYS_UpdateInProgress);
      }
      catch (Exception)
      {
        return false;
      }
    }
  }
}
