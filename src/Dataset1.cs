/*
 * A typed DataSet with one table named PASSWORD, holding an int UNIT and string NAME and SURNAME
 * columns. The constructor builds that table and adds it to Tables, so the PASSWORD property and
 * Tables return the same instance. The table makes its rows as PASSWORDRow objects, whose
 * properties cast the stored column values.
 */
namespace PasswordMe {

    public class Dataset1 : System.Data.DataSet {

        private PASSWORDDataTable _PASSWORD;

        public Dataset1() {
            this._PASSWORD = new PASSWORDDataTable();
            this.Tables.Add(this._PASSWORD);
        }

        public PASSWORDDataTable PASSWORD {
            get {
                return this._PASSWORD;
            }
        }

        public class PASSWORDDataTable : System.Data.DataTable {

            public PASSWORDDataTable() : base("PASSWORD") {
                this.Columns.Add("UNIT", typeof(int));
                this.Columns.Add("NAME", typeof(string));
                this.Columns.Add("SURNAME", typeof(string));
            }

            protected override System.Type GetRowType() {
                return typeof(PASSWORDRow);
            }

            /// <summary>
            /// NewRow on this table comes here, so its rows can be cast to PASSWORDRow, matching
            /// GetRowType.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new PASSWORDRow(builder);
            }
        }

        public class PASSWORDRow : System.Data.DataRow {

            internal PASSWORDRow(System.Data.DataRowBuilder builder) : base(builder) {
            }

            public int UNIT {
                get {
                    // A DBNull value makes this cast, like those below, throw
                    // InvalidCastException.
                    return ((int)(this["UNIT"]));
                }
            }

            public string NAME {
                get {
                    return ((string)(this["NAME"]));
                }
            }

            public string SURNAME {
                get {
                    return ((string)(this["SURNAME"]));
                }
            }
        }
    }
}
