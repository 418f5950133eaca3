/*
 * Copies opening-balance rows from an Access .mdb file chosen by the user into the bal table,
 * reached through the connection string from Data_Entry.con_path(), and then offers clean-up
 * passes over that table. The user picks a file with Open, and Import copies each row that has an
 * ob value, stamping it with the current time. Check Duplicacy fills listBox1 with the gpfcodes
 * that appear more than once, and Remove Duplicacy works only on the codes in that list, so it has
 * to run after the check. Each handler opens and closes its own connections.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace GPF
{
    public partial class Form_Import_Balance : Form
    {
        public Form_Import_Balance()
        {
            InitializeComponent();
        }

        private string ddocode = "";
        /// <summary>
        /// Rows inserted by the current import run; reset at the start of each import and shown in
        /// lblsave.
        /// </summary>
        private int saved_record = 0;
        private string ddo_id = "";
        private string ddo_name = "";

        private void Import_Balance_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the dialog leaves any earlier path in txtpath unchanged.
        /// </summary>
        private void btnbrouse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfiledialog = new OpenFileDialog();
            openfiledialog.Filter = "Access|*.mdb";
            if (openfiledialog.ShowDialog() != DialogResult.Cancel)
            {
                txtpath.Text = openfiledialog.FileName;
            }

        }

        private void btnimport_Click(object sender, EventArgs e)
        {
            // An empty path makes the button do nothing, with no message.
            if (txtpath.Text != "")
            { 
                saved_record = 0;
                listBox1.Items.Clear();
                Data_Entry d = new Data_Entry();
                // The Jet 4.0 OLE DB provider reads the chosen .mdb file.
                string accessConnectionString = "PROVIDER=microsoft.jet.oledb.4.0;data source=" + txtpath.Text + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
                OleDbConnection accessConnection = new OleDbConnection(accessConnectionString);
                accessConnection.Open();
                OleDbConnection MysqLcon = new OleDbConnection(d.con_path());
                MysqLcon.Open();

                // Rows with a null ob are skipped; rows from every year are copied.
                string accessQuery = "select gpfcode,eyear,ob from bal where ob is not null";
                OleDbCommand accessCommand = new OleDbCommand(accessQuery, accessConnection);
                OleDbDataReader accessReader = accessCommand.ExecuteReader();

                while (accessReader.Read())
                {
                    string gpfcode = accessReader[0].ToString();
                    string eyear = accessReader[1].ToString();
                    string ob = accessReader[2].ToString();
                    
                    // OleDb binds ? placeholders by position and ignores the parameter names, so
                    // the AddWithValue calls must keep the column order.
                    string InsertQuery = "Insert into bal(gpfcode,eyear,ob,import_date)values(?,?,?,?)";
                    OleDbCommand cmd = new OleDbCommand(InsertQuery, MysqLcon);
                    cmd.Parameters.AddWithValue("@gpfcode", gpfcode);
                    cmd.Parameters.AddWithValue("@eyear", eyear);
                    cmd.Parameters.AddWithValue("@ob", ob);
                    // The import time is stored as text formatted by the current culture.
                    cmd.Parameters.AddWithValue("@import_date", DateTime.Now.ToString());
                    cmd.ExecuteNonQuery();
                    listBox1.Items.Add(gpfcode + "," + eyear + "," + ob);
                    saved_record++;
                    lblsave.Text = saved_record.ToString() + "  Record Imported Sucessfully";
                }
                MysqLcon.Close();
                accessConnection.Close();
                MessageBox.Show("Data Imported");
            }

        }

        private void btn_check_duplicacy_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            Data_Entry d = new Data_Entry();
            OleDbConnection MysqLcon = new OleDbConnection(d.con_path());
            MysqLcon.Open();

            // Counts rows per gpfcode across all years, so code A with one row for 2009-10 and one
            // for 2010-11 gets a count of 2 and is listed.
            string mysqlQuery = "select gpfcode,count(*) from bal group by gpfcode";
            OleDbCommand mysqlCommand = new OleDbCommand(mysqlQuery, MysqLcon);
            OleDbDataReader mysqlReader = mysqlCommand.ExecuteReader();

            while (mysqlReader.Read())
            {
                if (Convert.ToInt32(mysqlReader[1].ToString()) > 1)
                { 
                    listBox1.Items.Add(mysqlReader[0].ToString());
                }
            }
            mysqlReader.Close();
            MysqLcon.Close();
            MessageBox.Show(listBox1.Items.Count.ToString() + " Duplicate Records");
        }

        private void btn_0_rem_Click(object sender, EventArgs e)
        {
            Data_Entry d = new Data_Entry();
            OleDbConnection MysqLcon = new OleDbConnection(d.con_path());
            MysqLcon.Open();

            // Deletes only rows whose ob equals '0'.
            string sql = "delete from bal where ob='0'";
            OleDbCommand command = new OleDbCommand(sql, MysqLcon);
            command.ExecuteNonQuery();

            MysqLcon.Close();
            MessageBox.Show("OK");

        }

        private void btn_remove_duplicacy_Click(object sender, EventArgs e)
        {
            // Works through the codes left in listBox1 by Check Duplicacy; if the list is empty,
            // only the closing message appears.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Data_Entry d = new Data_Entry();
                OleDbConnection MysqLcon = new OleDbConnection(d.con_path());
                MysqLcon.Open();

                string mysqlQuery = "select ob from bal where gpfcode=?";
                OleDbCommand mysqlCommand = new OleDbCommand(mysqlQuery, MysqLcon);
                mysqlCommand.Parameters.AddWithValue("@gpfcode", listBox1.Items[i].ToString());
                OleDbDataReader mysqlReader = mysqlCommand.ExecuteReader();
                // The first row's ob becomes the reference, and any later row with a different ob
                // marks the code as Not OK. For example, obs 500 and 500 give OK with ob 500,
                // while 500 and 600 give Not OK and leave the code in the list.
                int k = 0;
                string ob = "";
                string check = "OK";
                while (mysqlReader.Read())
                {
                    if (k == 0)
                    {
                        ob = mysqlReader[0].ToString();
                    }
                    else
                    {
                        if (mysqlReader[0].ToString() != ob)
                        {
                            check = "Not OK";
                        }
                    }
                    k++;
                }
                mysqlReader.Close();

                // When all ob values agree, every 2010-11 row for the code is replaced by a single
                // 2010-11 row holding that ob. Rows for other years are kept.
                if (check == "OK")
                { 
                    string sql = "delete from bal where gpfcode=? and eyear='2010-11'";
                    OleDbCommand command = new OleDbCommand(sql, MysqLcon);
                    command.Parameters.AddWithValue("@gpfcode", listBox1.Items[i].ToString());
                    command.ExecuteNonQuery();

                    string sql2 = "insert into bal (gpfcode,ob,eyear) values(?,?,'2010-11')";
                    OleDbCommand command2 = new OleDbCommand(sql2, MysqLcon);
                    command2.Parameters.AddWithValue("@gpfcode", listBox1.Items[i].ToString());
                    command2.Parameters.AddWithValue("@ob", ob);
                    command2.ExecuteNonQuery();

                    // After a removal the next item shifts into index i, so i is stepped back to
                    // keep it from being skipped.
                    listBox1.Items.RemoveAt(i);
                    i--;
                }

                MysqLcon.Close();
            }
            MessageBox.Show("Data corrected, remaining accounts need to be corrected manually.");
        }

        private void btn_bigin_with_0_correction_Click(object sender, EventArgs e)
        {
            Data_Entry d = new Data_Entry();
            OleDbConnection MysqLcon = new OleDbConnection(d.con_path());
            MysqLcon.Open();

            // Reads every row of bal and rewrites ob by ID for each value that starts with 0.
            string mysqlQuery = "select ob, ID from bal";
            OleDbCommand mysqlCommand = new OleDbCommand(mysqlQuery, MysqLcon);
            OleDbDataReader mysqlReader = mysqlCommand.ExecuteReader();

            String ob="";
            String ID="";
            int corrected_record = 0;

            while (mysqlReader.Read())
            {
                ob = mysqlReader[0].ToString();
                ID = mysqlReader[1].ToString();

                // Strips only one leading zero per run: "0500" becomes "500" and "00500" becomes
                // "0500". A lone "0" is left as is because its length is 1.
                if (ob.Length > 1 && ob.Substring(0, 1) == "0")
                {
                    corrected_record++;
                    string updateQuery = "update bal set ob=? where id=?";
                    OleDbCommand cmd = new OleDbCommand(updateQuery, MysqLcon);
                    cmd.Parameters.AddWithValue("@ob", ob.Substring(1));
                    cmd.Parameters.AddWithValue("@id", ID);
                    cmd.ExecuteNonQuery();
                }
            }
            mysqlReader.Close();
            MysqLcon.Close();
            MessageBox.Show(corrected_record.ToString() + " records corrected." );
        }
    }
}
