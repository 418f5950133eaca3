/*
 * Drives Form_Import_Balance without showing it: each test invokes a private click handler by
 * reflection, reads private controls back the same way, and checks the bal table over its own ODBC
 * connection to the "GPF" database in the config file. The constructor empties bal and hooks
 * Application.Idle, so dialogs opened by a handler are answered instead of waiting for a user. A
 * test sets choose before a click to pick a file in the next file dialog. After a click, message
 * holds the msgbox_text of the last dialog answered, or null if there was none.
 */
using System;
using System.Configuration;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GPF.Tests
{
    // Runs the form's handlers as its buttons do, against the test database named in App.config.
    public class FormImportBalanceTests : IDisposable
    {
        private readonly Form_Import_Balance form = new Form_Import_Balance();
        private string message;
        private string choose;

        public FormImportBalanceTests()
        {
            // xUnit builds a new instance for each test, so every test starts from an empty bal
            // and Rows() shows only what that test added.
            Execute("truncate table bal");
            Application.Idle += AnswerDialogs;
        }

        public void Dispose()
        {
            // Application.Idle is static, so without this a finished test's handler would keep
            // answering dialogs during later tests.
            Application.Idle -= AnswerDialogs;
            form.Dispose();
        }

        // Under Mono every dialog is an open form: note a message box's text, answer a file dialog, close the rest.
        private void AnswerDialogs(object sender, EventArgs e)
        {
            // The loop closes forms, which changes OpenForms; ToList copies the collection first
            // so the walk is not over the live collection.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                // A form without a msgbox_text field gives null through ?., so any other dialog
                // met later resets message to null.
                message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(open);
                // The file-name box is taken to be the ComboBox whose text is still empty.
                ComboBox fileName = open.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
                // With choose null, even a file dialog is closed unanswered, which leaves txtpath
                // empty in OpenPutsTheChosenFileInFileName.
                if (choose != null && fileName != null)
                {
                    fileName.Text = choose;
                    ((Button)open.AcceptButton).PerformClick();
                }
                else
                {
                    open.Close();
                }
            }
        }

        /// <summary>
        /// Clearing message first means a null afterwards shows that the handler opened no message
        /// box; the sender is null and the handler runs synchronously.
        /// </summary>
        private void Click(string handler)
        {
            message = null;
            typeof(Form_Import_Balance).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private T Field<T>(string name)
        {
            // A wrong name makes GetField return null and this line throw NullReferenceException.
            return (T)typeof(Form_Import_Balance).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private string[] Listed()
        {
            return Field<ListBox>("listBox1").Items.Cast<string>().ToArray();
        }

        private static OdbcConnection Database()
        {
            var connection = new OdbcConnection(ConfigurationManager.ConnectionStrings["GPF"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static void Execute(string sql)
        {
            using (OdbcConnection connection = Database())
            {
                new OdbcCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static string Rows()
        {
            using (OdbcConnection connection = Database())
            using (OdbcDataReader reader = new OdbcCommand("select gpfcode, eyear, ob from bal order by ID", connection).ExecuteReader())
            {
                string rows = "";
                while (reader.Read())
                {
                    // Each row becomes "gpfcode eyear ob; ", e.g. "PWD/102 2010-11 0250; ", so a
                    // whole table compares as one string in ID order.
                    rows += reader[0] + " " + reader[1] + " " + reader[2] + "; ";
                }
                return rows;
            }
        }

        // Connections to the test database left open by the form.
        private static int Connections()
        {
            using (OdbcConnection connection = Database())
            {
                // This uses MySQL's processlist; leaving out this query's own connection makes 0
                // mean no other session is using the test database.
                return Convert.ToInt32(new OdbcCommand("select count(*) from information_schema.processlist "
                    + "where db = database() and id <> connection_id()", connection).ExecuteScalar());
            }
        }

        // bal.mdb copied to a folder whose name has a space.
        private static string Mdb()
        {
            // The folder name is fixed, and File.Copy overwrites, so repeated runs reuse the same
            // copy.
            string folder = Path.Combine(Path.GetTempPath(), "gpf test data");
            Directory.CreateDirectory(folder);
            string mdb = Path.Combine(folder, "bal.mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bal.mdb"), mdb, true);
            return mdb;
        }

        private void Import()
        {
            Field<TextBox>("txtpath").Text = Mdb();
            Click("btnimport_Click");
        }

        [Fact]
        public void OpenPutsTheChosenFileInFileName()
        {
            // choose is still null, so the dialog is closed and txtpath stays empty.
            Click("btnbrouse_Click");
            Assert.Equal("", Field<TextBox>("txtpath").Text);

            choose = Mdb();
            Click("btnbrouse_Click");
            Assert.Equal(choose, Field<TextBox>("txtpath").Text);
        }

        [Fact]
        public void ImportBalanceCopiesTheRowsThatHaveABalance()
        {
            // txtpath is empty here, so nothing is imported and no message box appears.
            Click("btnimport_Click");
            Assert.Equal("", Rows());
            Assert.Null(message);

            Import();
            // All seven rows are kept, including the zero balance and both repeated codes; the
            // text "0250" keeps its leading zero.
            Assert.Equal("PWD/101 2010-11 1500; PWD/102 2010-11 0250; PWD/104 2010-11 0; PWD/105 2010-11 700; "
                + "PWD/105 2010-11 700; PWD/106 2010-11 900; PWD/106 2010-11 950; ", Rows());
            Assert.Equal(7, Listed().Length);
            Assert.Equal("PWD/102,2010-11,0250", Listed()[1]);
            Assert.Equal("7  Record Imported Sucessfully", Field<Label>("lblsave").Text);
            Assert.Equal("Data Imported", message);
        }

        [Fact]
        public void Remove0BalanceDeletesZeroBalances()
        {
            Import();
            Click("btn_0_rem_Click");
            Assert.DoesNotContain("PWD/104", Rows());
            Assert.Contains("PWD/102 2010-11 0250", Rows());
            Assert.Equal("OK", message);
        }

        [Fact]
        public void CheckDuplicacyListsRepeatedCodes()
        {
            Import();
            Click("btn_check_duplicacy_Click");
            // Only codes that occur more than once are listed, and each of them appears once.
            Assert.Equal(new[] { "PWD/105", "PWD/106" }, Listed());
            Assert.Equal("2 Duplicate Records", message);
        }

        [Fact]
        public void RemoveDuplicacyMergesOnlyCodesWhoseBalancesAgree()
        {
            Import();
            Click("btn_check_duplicacy_Click");
            Click("btn_remove_duplicacy_Click");
            // The two equal PWD/105 rows become one row with a later ID; PWD/106 (900 vs 950)
            // stays and is the only code left listed.
            Assert.Equal("PWD/101 2010-11 1500; PWD/102 2010-11 0250; PWD/104 2010-11 0; "
                + "PWD/106 2010-11 900; PWD/106 2010-11 950; PWD/105 2010-11 700; ", Rows());
            Assert.Equal(new[] { "PWD/106" }, Listed());
            Assert.Equal(0, Connections());
            Assert.Equal("Data corrected, remaining accounts need to be corrected manually.", message);
        }

        [Fact]
        public void BeginWith0CorrectionDropsTheLeadingZero()
        {
            Import();
            Click("btn_bigin_with_0_correction_Click");
            // Only "0250" changes, to "250"; PWD/104's single "0" is kept, hence "1 records
            // corrected."
            Assert.Equal("PWD/101 2010-11 1500; PWD/102 2010-11 250; PWD/104 2010-11 0; PWD/105 2010-11 700; "
                + "PWD/105 2010-11 700; PWD/106 2010-11 900; PWD/106 2010-11 950; ", Rows());
            Assert.Equal("1 records corrected.", message);
            Assert.Equal(0, Connections());
        }
    }
}
