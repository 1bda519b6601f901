/*
 * Exercises CommClass against the live database that TestDb.Reset empties before each database
 * test. The tests cover queries, commands and their string result codes, binding to a DataGrid and
 * a ListBox, user checks, and the string and random helpers. Starting each database test with
 * Reset keeps rows from earlier tests out. The text-helper test builds its CommClass from an empty
 * connection string because it never calls the database.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using ZenriRen;
using Xunit;
using static ConfigureTools.Tests.TestDb;

namespace ConfigureTools.Tests
{
    public class CommClassTests
    {
        [Fact]
        public void Queries_ReadTheRows()
        {
            // On an empty proxypcinfo, GetMaxId gives 1. After ids 3 and 8 it gives 9, so the
            // result is the largest id plus one, starting from zero.
            CommClass comm = Reset();
            Assert.Equal(1, comm.GetMaxId("proxypcid", "proxypcinfo"));
            // An empty result does not give null: GetTableRow returns a detached row whose
            // wttypename is null, so callers can index it without a null check.
            DataRow none = comm.GetTableRow("select * from wttypeinfo");
            Assert.Equal(DataRowState.Detached, none.RowState);
            Assert.True(none.IsNull("wttypename"));

            // Ids 3 and 8 leave a gap, so the max-plus-one rule shows as 9 and not as the row
            // count plus one.
            comm.RunSql("insert into proxypcinfo values(3, 'a', 'b', ''), (8, 'c', 'd', '')");
            Assert.Equal(9, comm.GetMaxId("proxypcid", "proxypcinfo"));
            // The argument is placed after "from", so a where clause can be passed along with the
            // table name.
            Assert.Equal(2, comm.GetRsCount("proxypcinfo"));
            Assert.Equal(1, comm.GetRsCount("proxypcinfo where proxypcid > 5"));
            Assert.Equal(2, comm.GetDs("select * from proxypcinfo").Tables[0].Rows.Count);
            Assert.Equal(3, comm.GetTable("select * from proxypcinfo order by proxypcid").Rows[0]["proxypcid"]);
            DataTable named = comm.GetTable("select * from proxypcinfo", "pc");
            Assert.Equal("pc", named.TableName);
            Assert.Equal(2, named.Rows.Count);
            // Descending order puts id 8 first, and that row's name column holds "d".
            Assert.Equal("d", comm.GetTableRow("select * from proxypcinfo order by proxypcid desc")["proxypcname"]);
            // The using block disposes the reader. Two rows are read, and a third Read returns
            // false.
            using (NpgsqlDataReader reader = comm.GetReader("select proxypcname from proxypcinfo order by proxypcid"))
            {
                Assert.True(reader.Read());
                Assert.Equal("b", reader.GetString(0));
                Assert.True(reader.Read());
                Assert.False(reader.Read());
            }
        }

        [Fact]
        public void Commands_ReturnZeroRefusedCurrvalOrNamedValue()
        {
            CommClass comm = Reset();
            // RunSql returns "0" for a statement that succeeds with or without parameters. It
            // returns "-0" when the database refuses the statement, as with a missing table or a
            // failed numeric cast.
            Assert.Equal("0", comm.RunSql("insert into wttypeinfo values('T1', 'FD77')"));
            Assert.Equal("0", comm.RunSql("insert into wttypeinfo values(@id, @name)",
                new NpgsqlParameter("@id", "T2"), new NpgsqlParameter("@name", "GW82")));
            Assert.Equal("-0", comm.RunSql("insert into nosuchtable values(1)"));
            Assert.Equal("-0", comm.RunSql("insert into wfinfo(wtcount) values('x'::numeric)"));
            // When the batch yields a value, RunSql returns it as text. The temp sequence starts
            // at 1 and currval repeats it, so the result is "1".
            Assert.Equal("1", comm.RunSql("create temp sequence s; select nextval('s'); select currval('s')"));
            Assert.Equal("GW82", comm.GetTableRow("select * from wttypeinfo where wttypeid = 'T2'")["wttypename"]);
            // RunProduce returns only the named column, "total", as text. Here that is the count
            // of the two rows inserted above.
            Assert.Equal("2", comm.RunProduce("select count(*) as total, 0 as other from wttypeinfo", "total"));
        }

        [Fact]
        public void Binding_ShowsTheRows()
        {
            // Ordering by id puts T2/GW82 in the second row of both controls.
            CommClass comm = Reset("insert into wttypeinfo values('T1', 'FD77'), ('T2', 'GW82')");
            using (Form form = new Form())
            {
                DataGrid grid = new DataGrid();
                ListBox list = new ListBox();
                form.Controls.Add(grid);
                form.Controls.Add(list);
                // The controls sit on a shown form before binding, as they do in the program.
                form.Show();
                comm.BindDataGrid("select * from wttypeinfo order by wttypeid", grid);
                comm.BindListBox("select * from wttypeinfo order by wttypeid", "wttypename", "wttypeid", list);

                // grid[1, 1] is row 1, column 1: the second type's name.
                Assert.Equal("GW82", grid[1, 1]);
                Assert.Equal(2, list.Items.Count);
                Assert.Equal("GW82", list.GetItemText(list.Items[1]));
                // The display text comes from wttypename, while SelectedValue follows the value
                // member wttypeid.
                list.SelectedIndex = 1;
                Assert.Equal("T2", list.SelectedValue);
            }
        }

        [Fact]
        public void CheckUser_NeedsNameAndPasswordAndRefusesQuoteOrDash()
        {
            // The stored names include one with a quote and one with a dash. Check_User must
            // refuse both even with the right password.
            CommClass comm = Reset("insert into user_level values('1')",
                "insert into user_info values('admin', 'pw', '1'), ('a''b', 'pw', '1'), ('a-b', 'pw', '1')");
            Assert.True(comm.Check_User("admin", "pw"));
            // After a successful check, the matched row is kept in the public dr field.
            Assert.Equal("admin", comm.dr["user_id"]);
            Assert.False(comm.Check_User("admin", "wrong"));
            Assert.False(comm.Check_User("a'b", "pw"));
            Assert.False(comm.Check_User("a-b", "pw"));
        }

        [Fact]
        public void TextHelpers()
        {
            CommClass comm = new CommClass("");
            // The last underscore-ended segment is dropped: "1_2_3_" becomes "1_2_".
            Assert.Equal("1_2_", comm.GetTreeParentId("1_2_3_"));
            Assert.Equal("c", comm.GetLastStr("a_b_c", "_"));
            // Without the separator, GetLastStr and GetFirstStr both return the whole string.
            Assert.Equal("abc", comm.GetLastStr("abc", "_"));
            Assert.Equal("a", comm.GetFirstStr("a_b_c", "_"));
            Assert.Equal("abc", comm.GetFirstStr("abc", "_"));
            // Matches overlap: "aa" is found at positions 0 and 1 of "aaa", which gives 2.
            Assert.Equal(2, comm.GetStrCount("aaa", "aa"));
            Assert.Equal(0, comm.GetStrCount("a", "aa"));
            // The text is trimmed, inner spaces become &nbsp; and newlines become <br>. Null gives
            // "".
            Assert.Equal("a&nbsp;b<br>c", comm.GetHtmlFormat(" a b\nc "));
            Assert.Equal("", comm.GetHtmlFormat(null));

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Invariant culture fixes the date pattern to MM/dd/yyyy, so the expected strings do
            // not depend on the machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("03/05/2024", comm.ConverDateTime("2024-03-05 10:20:30"));
                // The expected shape is the date, then six digits, then one to five more digits.
                Assert.Matches(@"^\d\d/\d\d/\d{4}\d{6}\d{1,5}$", comm.GetDataRandom());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Matches(@"^\d{6}$", comm.GetRandom(6));
            // GetDateRandom(4) gives month and day followed by ten digits. The string overload
            // gives six digits followed by the given suffix.
            Assert.Matches(@"^" + DateTime.Now.ToString("MMdd") + @"\d{10}$", comm.GetDateRandom(4));
            Assert.Matches(@"^" + DateTime.Now.ToString("MMdd") + @"\d{6}u7$", comm.GetDateRandom("u7"));
        }

        [Fact]
        public void MD5Cryptography_GivesHexDigest()
        {
            // The expected value is the standard MD5 digest of "abc", written in uppercase hex.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CommClass.MD5Cryptography("abc"));
        }
    }
}
