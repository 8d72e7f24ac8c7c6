// Stand-in for System.Data.OleDb and the Microsoft Jet OLE DB provider, which don't run off Windows.
// It hands the SQL on to SQLite through Mono.Data.Sqlite, and holds only the members that Form1 calls;
// parameters are only held, as no job runs the Insert, Update or Delete command.
// The database file named by the connection string's Data Source is opened in the program's own folder.
namespace System.Data.OleDb {

    public enum OleDbType {
        Integer,
        VarWChar
    }

    public class OleDbParameter {

        public OleDbParameter(string name, OleDbType dataType, int size, string sourceColumn) {
        }

        public OleDbParameter(string name, OleDbType dataType, int size, System.Data.ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, System.Data.DataRowVersion sourceVersion, object value) {
        }
    }

    public class OleDbConnection {

        public string ConnectionString { get; set; }
    }

    public class OleDbCommand {

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public System.Collections.Generic.List<OleDbParameter> Parameters { get; } = new System.Collections.Generic.List<OleDbParameter>();
    }

    public class OleDbDataAdapter : System.Data.Common.DataAdapter {

        public OleDbCommand SelectCommand { get; set; }

        public OleDbCommand InsertCommand { get; set; }

        public OleDbCommand UpdateCommand { get; set; }

        public OleDbCommand DeleteCommand { get; set; }

        public override int Fill(System.Data.DataSet dataSet) {
            string source = new System.Data.Common.DbConnectionStringBuilder() { ConnectionString = this.SelectCommand.Connection.ConnectionString }["Data Source"].ToString();
            string file = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, source.Substring((source.LastIndexOf('\\') + 1)));
            using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection(("Data Source=" + file))) {
                connection.Open();
                Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand(this.SelectCommand.CommandText, connection);
                using (System.Data.IDataReader reader = command.ExecuteReader()) {
                    return this.Fill(dataSet, "Table", reader, 0, 0);
                }
            }
        }
    }
}
