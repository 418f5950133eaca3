// Stand-in for System.Data.OleDb, which Mono does not implement (and whose Jet and MSDASQL providers are Windows
// parts). It holds only the members that Form_Import_Balance calls and hands them on to System.Data.Odbc:
// a Provider=MSDASQL connection string goes to ODBC without its Provider part; a Microsoft.Jet.OLEDB.4.0 data source
// (.mdb) is read with mdbtools into a temporary SQLite file, opened through the SQLite3 ODBC driver.
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the library's OleDbConnection, this class does not implement IDisposable, so it
    /// cannot be used in a using statement.
    /// </summary>
    public class OleDbConnection
    {
        internal readonly OdbcConnection odbc = new OdbcConnection();
        private readonly string mdbfile;
        private string sqlitefile;

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder(true) { ConnectionString = connectionString };
            string provider = builder["provider"].ToString();
            if (string.Equals(provider, "microsoft.jet.oledb.4.0", StringComparison.OrdinalIgnoreCase))
            {
                mdbfile = builder["data source"].ToString();
            }
            else
            {
                builder.Remove("provider");
                odbc.ConnectionString = builder.ConnectionString;
            }
        }

        public void Open()
        {
            if (mdbfile != null)
            {
                string script = Mdb("mdb-schema", "", "sqlite");
                foreach (string table in Mdb("mdb-tables", "-1").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    script += Mdb("mdb-export", "-I sqlite -q \"'\"", "\"" + table + "\"");
                }
                sqlitefile = Path.GetTempFileName();
                odbc.ConnectionString = "Driver={SQLite3};Database=" + sqlitefile;
                odbc.Open();
                foreach (string statement in script.Split(new[] { ";\n" }, StringSplitOptions.None))
                {
                    if (statement.Trim() != "")
                    {
                        new OdbcCommand(statement, odbc).ExecuteNonQuery();
                    }
                }
                return;
            }
            odbc.Open();
        }

        public void Close()
        {
            odbc.Close();
            if (sqlitefile != null)
            {
                File.Delete(sqlitefile);
                sqlitefile = null;
            }
        }

        private string Mdb(string tool, string options, string after = "")
        {
            var info = new ProcessStartInfo(tool, options + " \"" + mdbfile + "\" " + after)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Text.Encoding.UTF8
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(tool + ": " + error);
                }
                return output;
            }
        }
    }

    public class OleDbCommand
    {
        private readonly OdbcCommand odbc;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            odbc = new OdbcCommand(cmdText, connection.odbc);
        }

        /// <summary>
        /// This returns an OdbcParameterCollection, whereas the library's OleDbCommand.Parameters
        /// is an OleDbParameterCollection.
        /// </summary>
        public OdbcParameterCollection Parameters
        {
            get { return odbc.Parameters; }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(odbc.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return odbc.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Unlike the library's OleDbDataReader, this is not a DbDataReader and offers only an int
    /// indexer, Read and Close.
    /// </summary>
    public class OleDbDataReader
    {
        private readonly OdbcDataReader odbc;

        internal OleDbDataReader(OdbcDataReader reader)
        {
            odbc = reader;
        }

        public object this[int ordinal]
        {
            get { return odbc[ordinal]; }
        }

        public bool Read()
        {
            return odbc.Read();
        }

        public void Close()
        {
            odbc.Close();
        }
    }
}
