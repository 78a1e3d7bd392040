// Stand-in for the System.Data.SqlClient classes that the pages call, as SQL Server can't be had here.
// Each member hands its work on to SQLite through Mono.Data.Sqlite; the compiler takes these types over
// System.Data's (warning CS0436).
namespace System.Data.SqlClient
{
    using Mono.Data.Sqlite;

    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class SqlCommand
    {
        private readonly SqliteCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Connection);
        }

        public SqliteParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(command.ExecuteReader());
        }
    }

    public class SqlDataReader
    {
        private readonly SqliteDataReader reader;

        internal SqlDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
