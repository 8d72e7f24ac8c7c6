/*
 * Each test gets a fresh instance of this class, so the constructor runs once per test. It deletes
 * PasswordMe.mdb beside the test binary, rebuilds it as a SQLite file from PasswordMe.sql and
 * inserts three rows. Only then is Form1 built and shown. The tests press its buttons by control
 * name and read the unit, name and surname boxes.
 */
namespace PasswordMe.Tests {

    // Drives the real Form1 on a PasswordMe.mdb made here from the shipped schema.
    public class Form1Tests : System.IDisposable {

        private PasswordMe.Form1 form;

        public Form1Tests() {
            string folder = System.AppDomain.CurrentDomain.BaseDirectory;
            string file = System.IO.Path.Combine(folder, "PasswordMe.mdb");
            // File.Delete does nothing when the file is absent, and clearing it stops rows from an
            // earlier test from adding to these three.
            System.IO.File.Delete(file);
            using (Mono.Data.Sqlite.SqliteConnection connection = new Mono.Data.Sqlite.SqliteConnection(("Data Source=" + file))) {
                connection.Open();
                new Mono.Data.Sqlite.SqliteCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "PasswordMe.sql")), connection).ExecuteNonQuery();
                foreach (string[] row in new string[][] { new string[] { "Anna", "Adams" }, new string[] { "Bert", "Brown" }, new string[] { "Carl", "Clark" } }) {
                    // The insert leaves UNIT out, so the schema supplies it; the tests expect 1, 2
                    // and 3 in insert order.
                    Mono.Data.Sqlite.SqliteCommand insert = new Mono.Data.Sqlite.SqliteCommand("INSERT INTO [PASSWORD] (NAME, SURNAME) VALUES (?, ?)", connection);
                    insert.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter() { Value = row[0] });
                    insert.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter() { Value = row[1] });
                    insert.ExecuteNonQuery();
                }
            }
            // The using block has closed the connection before the form is built.
            this.form = new PasswordMe.Form1();
            this.form.Show();
        }

        public void Dispose() {
            this.form.Dispose();
        }

        /// <summary>
        /// Looks up a top-level control by Name; a missing name or a control that is not a Button
        /// throws.
        /// </summary>
        private void Click(string button) {
            ((System.Windows.Forms.Button)this.form.Controls[button]).PerformClick();
        }

        /// <summary>
        /// The order is unit, name, surname, matching every expected array.
        /// </summary>
        private string[] Shown() {
            return new string[] { this.form.Controls["txtunit"].Text, this.form.Controls["txtname"].Text, this.form.Controls["txtsurname"].Text };
        }

        [Xunit.Fact]
        public void StartAndFirstShowTheFirstRow() {
            this.Click("cmdFirst");
            Xunit.Assert.Equal(new string[] { "1", "Anna", "Adams" }, this.Shown());
        }

        [Xunit.Fact]
        public void NextStepsToTheFollowingRowsAndStopsAtTheLast() {
            this.Click("cmdNext");
            Xunit.Assert.Equal(new string[] { "2", "Bert", "Brown" }, this.Shown());
            // The third Next runs past the last row, and the form must still show Carl.
            this.Click("cmdNext");
            this.Click("cmdNext");
            Xunit.Assert.Equal(new string[] { "3", "Carl", "Clark" }, this.Shown());
        }

        [Xunit.Fact]
        public void FindShowsTheNamedRowAndNextGoesOnFromIt() {
            // Find takes the name typed into txtname.
            this.form.Controls["txtname"].Text = "Bert";
            this.Click("cmdFind");
            Xunit.Assert.Equal(new string[] { "2", "Bert", "Brown" }, this.Shown());
            this.Click("cmdNext");
            Xunit.Assert.Equal(new string[] { "3", "Carl", "Clark" }, this.Shown());
        }

        [Xunit.Fact]
        public void FindWithAnUnknownNameLeavesTheForm() {
            this.Click("cmdFirst");
            this.form.Controls["txtname"].Text = "Nobody";
            this.Click("cmdFind");
            // The unknown name stays in txtname while the other boxes keep the first row.
            Xunit.Assert.Equal(new string[] { "1", "Nobody", "Adams" }, this.Shown());
        }
    }
}
