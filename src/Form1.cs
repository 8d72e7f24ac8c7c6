/*
 * Shows the rows of a PASSWORD table one at a time in three text boxes. On load, a data adapter
 * fills a typed dataset from the database over one OLE DB connection. The First, Next and Find
 * buttons then move a shared row index, Current_row, and call ShowRecord to copy that row's UNIT,
 * NAME and SURNAME into the boxes. Until a button is pressed, the boxes keep the text set in
 * InitializeComponent, because loading shows no row.
 */
namespace PasswordMe {
    
    public class Form1 : System.Windows.Forms.Form {
        
        /// <summary>
        /// The four commands are created and given SQL in InitializeComponent and attached to
        /// DataAdapter there. Only the select command runs in this form, through Fill.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("OleDbDeleteCommand1")]
        private System.Data.OleDb.OleDbCommand _OleDbDeleteCommand1;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("OleDbUpdateCommand1")]
        private System.Data.OleDb.OleDbCommand _OleDbUpdateCommand1;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("OleDbInsertCommand1")]
        private System.Data.OleDb.OleDbCommand _OleDbInsertCommand1;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("txtsurname")]
        private System.Windows.Forms.TextBox _txtsurname;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("OleDbSelectCommand1")]
        private System.Data.OleDb.OleDbCommand _OleDbSelectCommand1;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("txtunit")]
        private System.Windows.Forms.TextBox _txtunit;
        
        /// <summary>
        /// Fill maps the source table "Table" to the dataset table "PASSWORD", with NAME, SURNAME
        /// and UNIT mapped to columns of the same names. That mapping is why the loaded rows appear
        /// in MemoryObject.PASSWORD.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("DataAdapter")]
        private System.Data.OleDb.OleDbDataAdapter _DataAdapter;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Connection")]
        private System.Data.OleDb.OleDbConnection _Connection;
        
        /// <summary>
        /// Typed in-memory copy of the table, filled once on Load. All navigation reads its
        /// PASSWORD rows and never goes back to the database.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("MemoryObject")]
        private Dataset1 _MemoryObject;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("txtname")]
        private System.Windows.Forms.TextBox _txtname;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cmdNext")]
        private System.Windows.Forms.Button _cmdNext;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cmdFirst")]
        private System.Windows.Forms.Button _cmdFirst;
        
        [System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("cmdFind")]
        private System.Windows.Forms.Button _cmdFind;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Index into MemoryObject.PASSWORD.Rows of the row on screen. Next keeps it at or below
        /// Count - 1 and Find sets it only to an existing index. ShowRecord still checks it,
        /// because it stays 0 even when the table is empty.
        /// </summary>
        private int Current_row;
        
        [System.STAThreadAttribute()]
        public static void Main() {
            System.Windows.Forms.Application.Run(new Form1());
        }

        public Form1() {
            // Subscribing here means Form1_Load runs when the form is first shown, which is after
            // InitializeComponent has built the adapter and dataset.
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Current_row = 0;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            // The container is disposed only on an explicit Dispose, not from the finalizer path,
            // and the base Form is disposed in both cases.
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each wrapper property reads and writes its backing field. The setter is synchronized, so
        /// it locks on the form instance while it swaps the value.
        /// </summary>
        internal virtual System.Data.OleDb.OleDbCommand OleDbSelectCommand1 {
            get {
                return this._OleDbSelectCommand1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._OleDbSelectCommand1 != null)) {
                }
                this._OleDbSelectCommand1 = value;
                if ((this._OleDbSelectCommand1 != null)) {
                }
            }
        }

        internal virtual System.Data.OleDb.OleDbCommand OleDbInsertCommand1 {
            get {
                return this._OleDbInsertCommand1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._OleDbInsertCommand1 != null)) {
                }
                this._OleDbInsertCommand1 = value;
                if ((this._OleDbInsertCommand1 != null)) {
                }
            }
        }

        internal virtual System.Data.OleDb.OleDbCommand OleDbUpdateCommand1 {
            get {
                return this._OleDbUpdateCommand1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._OleDbUpdateCommand1 != null)) {
                }
                this._OleDbUpdateCommand1 = value;
                if ((this._OleDbUpdateCommand1 != null)) {
                }
            }
        }

        internal virtual System.Data.OleDb.OleDbCommand OleDbDeleteCommand1 {
            get {
                return this._OleDbDeleteCommand1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._OleDbDeleteCommand1 != null)) {
                }
                this._OleDbDeleteCommand1 = value;
                if ((this._OleDbDeleteCommand1 != null)) {
                }
            }
        }

        internal virtual System.Data.OleDb.OleDbDataAdapter DataAdapter {
            get {
                return this._DataAdapter;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._DataAdapter != null)) {
                }
                this._DataAdapter = value;
                if ((this._DataAdapter != null)) {
                }
            }
        }

        internal virtual System.Data.OleDb.OleDbConnection Connection {
            get {
                return this._Connection;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._Connection != null)) {
                }
                this._Connection = value;
                if ((this._Connection != null)) {
                }
            }
        }

        internal virtual Dataset1 MemoryObject {
            get {
                return this._MemoryObject;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._MemoryObject != null)) {
                }
                this._MemoryObject = value;
                if ((this._MemoryObject != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox txtunit {
            get {
                return this._txtunit;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._txtunit != null)) {
                }
                this._txtunit = value;
                if ((this._txtunit != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox txtsurname {
            get {
                return this._txtsurname;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._txtsurname != null)) {
                }
                this._txtsurname = value;
                if ((this._txtsurname != null)) {
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox txtname {
            get {
                return this._txtname;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._txtname != null)) {
                }
                this._txtname = value;
                if ((this._txtname != null)) {
                }
            }
        }

        /// <summary>
        /// Removing the handler from the old button and adding it to the new one keeps one Click
        /// subscription for cmdFirst_Click on whichever Button is assigned. InitializeComponent's
        /// assignment is what wires the click.
        /// </summary>
        internal virtual System.Windows.Forms.Button cmdFirst {
            get {
                return this._cmdFirst;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cmdFirst != null)) {
                    this._cmdFirst.Click -= new System.EventHandler(this.cmdFirst_Click);
                }
                this._cmdFirst = value;
                if ((this._cmdFirst != null)) {
                    this._cmdFirst.Click += new System.EventHandler(this.cmdFirst_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.Button cmdNext {
            get {
                return this._cmdNext;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cmdNext != null)) {
                    this._cmdNext.Click -= new System.EventHandler(this.cmdNext_Click);
                }
                this._cmdNext = value;
                if ((this._cmdNext != null)) {
                    this._cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
                }
            }
        }

        internal virtual System.Windows.Forms.Button cmdFind {
            get {
                return this._cmdFind;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._cmdFind != null)) {
                    this._cmdFind.Click -= new System.EventHandler(this.cmdFind_Click);
                }
                this._cmdFind = value;
                if ((this._cmdFind != null)) {
                    this._cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
                }
            }
        }

        /// <summary>
        /// Builds every component, then sets their properties, then adds the controls. OLE DB
        /// commands bind the ? markers by position, so each command's parameter order must match
        /// its SQL. For example, the update command's SET values NAME and SURNAME come before the
        /// Original_ parameters that fill its WHERE clause. Those Original_ parameters read the
        /// row's original values, so an update or delete changes a row only when all three columns
        /// still match what was loaded. BeginInit and EndInit bracket the dataset setup so its
        /// settings apply together.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.DataAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.OleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.Connection = new System.Data.OleDb.OleDbConnection();
            this.OleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.OleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.OleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.MemoryObject = new Dataset1();
            this.txtunit = new System.Windows.Forms.TextBox();
            this.txtsurname = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.cmdFirst = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.cmdFind = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryObject)).BeginInit();
            this.SuspendLayout();
            // 
            // DataAdapter
            // 
            this.DataAdapter.DeleteCommand = this.OleDbDeleteCommand1;
            this.DataAdapter.InsertCommand = this.OleDbInsertCommand1;
            this.DataAdapter.SelectCommand = this.OleDbSelectCommand1;
            this.DataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "PASSWORD", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("NAME", "NAME"),
                                new System.Data.Common.DataColumnMapping("SURNAME", "SURNAME"),
                                new System.Data.Common.DataColumnMapping("UNIT", "UNIT")})});
            this.DataAdapter.UpdateCommand = this.OleDbUpdateCommand1;
            // 
            // OleDbDeleteCommand1
            // 
            this.OleDbDeleteCommand1.CommandText = "DELETE FROM [PASSWORD] WHERE (UNIT = ?) AND (NAME = ?) AND (SURNAME = ?)";
            this.OleDbDeleteCommand1.Connection = this.Connection;
            this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UNIT", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UNIT", System.Data.DataRowVersion.Original, null));
            this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_NAME", System.Data.OleDb.OleDbType.VarWChar, 122, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
            this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_SURNAME", System.Data.OleDb.OleDbType.VarWChar, 122, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SURNAME", System.Data.DataRowVersion.Original, null));
            // 
            // Connection
            // 
            this.Connection.ConnectionString = @"Data Source=""C:\PasswordMe\bin\PasswordMe.mdb"";Provider=""Microsoft.Jet.OLEDB.4.0"";persist security info=False;User ID=;Mode=Share Deny None;Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Engine Type=5;Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:Database Password='YOUR_DATABASE_PASSWORD';Jet OLEDB:Global Bulk Transactions=1";
            // 
            // OleDbInsertCommand1
            // 
            this.OleDbInsertCommand1.CommandText = "INSERT INTO [PASSWORD] (NAME, SURNAME) VALUES (?, ?)";
            this.OleDbInsertCommand1.Connection = this.Connection;
            this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAME", System.Data.OleDb.OleDbType.VarWChar, 122, "NAME"));
            this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("SURNAME", System.Data.OleDb.OleDbType.VarWChar, 122, "SURNAME"));
            // 
            // OleDbSelectCommand1
            // 
            this.OleDbSelectCommand1.CommandText = "SELECT NAME, SURNAME, UNIT FROM [PASSWORD]";
            this.OleDbSelectCommand1.Connection = this.Connection;
            // 
            // OleDbUpdateCommand1
            // 
            this.OleDbUpdateCommand1.CommandText = "UPDATE [PASSWORD] SET NAME = ?, SURNAME = ? WHERE (UNIT = ?) AND (NAME = ?) AND (S" +
                "URNAME = ?)";
            this.OleDbUpdateCommand1.Connection = this.Connection;
            this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("NAME", System.Data.OleDb.OleDbType.VarWChar, 122, "NAME"));
            this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("SURNAME", System.Data.OleDb.OleDbType.VarWChar, 122, "SURNAME"));
            this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UNIT", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UNIT", System.Data.DataRowVersion.Original, null));
            this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_NAME", System.Data.OleDb.OleDbType.VarWChar, 122, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
            this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_SURNAME", System.Data.OleDb.OleDbType.VarWChar, 122, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SURNAME", System.Data.DataRowVersion.Original, null));
            // 
            // MemoryObject
            // 
            this.MemoryObject.DataSetName = "Dataset1";
            this.MemoryObject.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // txtunit
            // 
            this.txtunit.Location = new System.Drawing.Point(168, 56);
            this.txtunit.Name = "txtunit";
            this.txtunit.TabIndex = 0;
            this.txtunit.Text = "unit";
            // 
            // txtsurname
            // 
            this.txtsurname.Location = new System.Drawing.Point(168, 112);
            this.txtsurname.Name = "txtsurname";
            this.txtsurname.TabIndex = 1;
            this.txtsurname.Text = "surname";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(168, 88);
            this.txtname.Name = "txtname";
            this.txtname.TabIndex = 2;
            this.txtname.Text = "name";
            // 
            // cmdFirst
            // 
            this.cmdFirst.Location = new System.Drawing.Point(104, 152);
            this.cmdFirst.Name = "cmdFirst";
            this.cmdFirst.TabIndex = 3;
            this.cmdFirst.Text = "First";
            // 
            // cmdNext
            // 
            this.cmdNext.Location = new System.Drawing.Point(104, 192);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.TabIndex = 4;
            this.cmdNext.Text = "Next";
            // 
            // cmdFind
            // 
            this.cmdFind.Location = new System.Drawing.Point(104, 224);
            this.cmdFind.Name = "cmdFind";
            this.cmdFind.TabIndex = 5;
            this.cmdFind.Text = "Find ????";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.cmdFind);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdFirst);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.txtsurname);
            this.Controls.Add(this.txtunit);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.MemoryObject)).EndInit();
            this.ResumeLayout(false);

        }

        private void Form1_Load(object sender, System.EventArgs e) {
            // Fill opens the connection if it is closed and closes it again afterwards. It adds
            // the rows to the PASSWORD table through the table mapping. Any error from the
            // connection or query is not caught here.
            this.DataAdapter.Fill(this.MemoryObject);
        }

        private void ShowRecord() {
            // The guard covers an empty table, where Count is 0 and Current_row is 0, so 0 >= 0
            // returns and the boxes are left unchanged.
            if ((Current_row >= MemoryObject.PASSWORD.Rows.Count)) {
                return;
            }
            Dataset1.PASSWORDRow Aktuell = (Dataset1.PASSWORDRow)MemoryObject.PASSWORD.Rows[Current_row];
            // UNIT is converted to text for display. NAME and SURNAME are assigned directly as
            // strings.
            txtunit.Text = Aktuell.UNIT.ToString();
            txtname.Text = Aktuell.NAME;
            txtsurname.Text = Aktuell.SURNAME;
        }

        private void cmdFirst_Click(object sender, System.EventArgs e) {
            // Resetting to 0 always shows the first row, or does nothing if the table is empty.
            Current_row = 0;
            ShowRecord();
        }

        private void cmdNext_Click(object sender, System.EventArgs e) {
            // The index advances only while another row exists. With 3 rows, an index of 0 becomes
            // 1 and then 2. At 2 the test 2 < 2 fails, so pressing Next again leaves the last row
            // on screen.
            if ((Current_row < (MemoryObject.PASSWORD.Rows.Count - 1))) {
                Current_row = (Current_row + 1);
                ShowRecord();
            }
        }

        private void cmdFind_Click(object sender, System.EventArgs e) {
            // Scans from row 0 and stops at the first row whose NAME equals the typed name
            // exactly, including case, using string ==. With names Ann, Bob and Ann, typing "Ann"
            // selects index 0 and never index 2. If nothing matches, the index and the boxes stay
            // as they were.
            for (int i = 0; (i < this.MemoryObject.PASSWORD.Rows.Count); i++) {
                if ((((Dataset1.PASSWORDRow)this.MemoryObject.PASSWORD.Rows[i]).NAME == this.txtname.Text)) {
                    this.Current_row = i;
                    this.ShowRecord();
                    return;
                }
            }
        }
    }
}
