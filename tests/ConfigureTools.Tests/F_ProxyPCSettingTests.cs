/*
 * Drives the proxy-PC settings window through its named controls and checks both its grid and the
 * proxypcinfo table. The tests cover filling on show, adding with the next id, the four boxes that
 * make up one IP address, selecting and editing a row, deleting, clearing, reloading and closing.
 * Each test seeds through TwoPCs or Reset, then opens the window with Open so its startup work has
 * already run.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenriRen;
using ZenriRen.SCADA.Central_Monitor;
using Xunit;
using static ConfigureTools.Tests.TestDb;

namespace ConfigureTools.Tests
{
    public class F_ProxyPCSettingTests
    {
        /// <summary>
        /// Ids 1 and 5 leave a gap, so an added row must get 6 (largest plus one) rather than 3.
        /// </summary>
        static CommClass TwoPCs()
        {
            return Reset("insert into proxypcinfo values(1, '10.0.0.1', '代理机1', ''), (5, '10.0.0.5', '代理机5', '备注')");
        }

        /// <summary>
        /// Writes parts[0..3] into tb_PCIP1 to tb_PCIP4, so parts needs at least four items.
        /// </summary>
        static void SetIP(Form form, params string[] parts)
        {
            for (int i = 0; i < 4; i++)
                Find<TextBox>(form, "tb_PCIP" + (i + 1)).Text = parts[i];
        }

        [Fact]
        public void Shown_FillsGrid()
        {
            TwoPCs();
            using (F_ProxyPCSetting form = Open<F_ProxyPCSetting>())
            {
                DataGridView grid = Find<DataGridView>(form, "dg_Data");
                Assert.Equal("代理机5", grid[grid.Columns["proxypcname"].Index, 1].Value);
                Assert.Equal("10.0.0.1", grid[grid.Columns["proxypcip"].Index, 0].Value);
            }
        }

        [Fact]
        public void Add_InsertsNextNumber_AndNothingWhenNameOrAddressMissingOrTaken()
        {
            CommClass comm = TwoPCs();
            using (F_ProxyPCSetting form = Open<F_ProxyPCSetting>())
            {
                // Each of the first three clicks lacks something: first no name, then a name
                // already stored, then an empty third address part.
                Button add = Find<Button>(form, "b_Add");
                SetIP(form, "192", "168", "0", "7");
                add.PerformClick();
                Find<TextBox>(form, "tb_PCName").Text = "代理机1";
                add.PerformClick();
                Find<TextBox>(form, "tb_PCName").Text = "代理机6";
                Find<TextBox>(form, "tb_PCIP3").Text = "";
                add.PerformClick();
                // None of those clicks added a row, so only the two seeded rows remain.
                Assert.Equal(2, comm.GetRsCount("proxypcinfo"));

                SetIP(form, "192", "168", "0", "7");
                Find<TextBox>(form, "tb_Remark").Text = "新";
                add.PerformClick();
                // The grid's row count is reduced by one for its trailing new-row line, leaving
                // the two seeded rows and the new one.
                Assert.Equal(3, Find<DataGridView>(form, "dg_Data").Rows.Count - 1);
            }
            // Id 6 is the largest id 5 plus one, and the four parts are joined with dots.
            Assert.Equal(new object[] { 6, "192.168.0.7", "代理机6", "新" },
                comm.GetTableRow("select * from proxypcinfo where proxypcid = 6").ItemArray);
        }

        [Fact]
        public void AddressParts_KeepRangeMoveOnAndTakeOnlyDigits()
        {
            Reset();
            using (F_ProxyPCSetting form = Open<F_ProxyPCSetting>())
            {
                // Each box clears a non-digit text and an out-of-range value. The first and last
                // parts refuse 0, while the middle parts accept 0 and refuse 256.
                string[] kept = { "1", "0", "0", "1" };
                string[] cleared = { "0", "256", "256", "0" };
                for (int i = 0; i < 4; i++)
                {
                    TextBox part = Find<TextBox>(form, "tb_PCIP" + (i + 1));
                    part.Text = "1a";
                    Assert.Equal("", part.Text);
                    part.Text = cleared[i];
                    Assert.Equal("", part.Text);
                    part.Text = kept[i];
                    Assert.Equal(kept[i], part.Text);
                }

                // A full three-digit part moves focus to the next box, and the fourth part passes
                // focus on to the name box.
                Find<TextBox>(form, "tb_PCIP1").Focus();
                Find<TextBox>(form, "tb_PCIP1").Text = "192";
                Assert.True(Find<TextBox>(form, "tb_PCIP2").Focused);
                Find<TextBox>(form, "tb_PCIP4").Text = "254";
                Assert.True(Find<TextBox>(form, "tb_PCName").Focused);

                // Digits, backspace and Enter are accepted; a dot and letters are refused.
                AssertKeys(Find<TextBox>(form, "tb_PCIP3"), "09\b\r", ".a");
            }
        }

        [Fact]
        public void ClickMarks_DoubleClickFills_UpdateWrites()
        {
            CommClass comm = TwoPCs();
            using (F_ProxyPCSetting form = Open<F_ProxyPCSetting>())
            {
                DataGridView grid = Find<DataGridView>(form, "dg_Data");
                grid.CurrentCell = grid[0, 1];
                Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("5", Find<TextBox>(form, "tb_PCID").Text);
                Assert.Equal("5", Find<TextBox>(form, "tb_PCIP4").Text);
                Assert.Equal("代理机5", Find<TextBox>(form, "tb_PCName").Text);
                Assert.Equal("备注", Find<TextBox>(form, "tb_Remark").Text);
                Assert.False(Find<Button>(form, "b_Add").Enabled);
                Assert.False(Find<Button>(form, "b_Delete").Enabled);

                Find<TextBox>(form, "tb_PCIP4").Text = "9";
                Find<TextBox>(form, "tb_PCName").Text = "新名";
                // An id that is not a number makes the update fail with the 保存失败 message. The
                // input stays in place and Update stays enabled.
                Find<TextBox>(form, "tb_PCID").Text = "5x";
                Assert.Equal("保存失败", Message(Find<Button>(form, "b_Update").PerformClick));
                Assert.Equal("新名", Find<TextBox>(form, "tb_PCName").Text);
                Assert.True(Find<Button>(form, "b_Update").Enabled);
                Find<TextBox>(form, "tb_PCID").Text = "5";
                // With a valid id the update writes the row, clears the boxes, enables Add again,
                // disables Update and reloads the grid.
                Find<Button>(form, "b_Update").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "tb_PCName").Text);
                Assert.True(Find<Button>(form, "b_Add").Enabled);
                Assert.False(Find<Button>(form, "b_Update").Enabled);
                Assert.Equal("新名", grid[grid.Columns["proxypcname"].Index, 1].Value);

                // Delete is disabled first so that the click below has to turn it back on.
                Find<Button>(form, "b_Delete").Enabled = false;
                grid.CurrentCell = grid[0, 0];
                // A single click paints the clicked row yellow, keeps the others white and enables
                // Delete.
                Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(Color.Yellow, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, grid.Rows[1].DefaultCellStyle.BackColor);
                Assert.True(Find<Button>(form, "b_Delete").Enabled);
            }
            // Row 5 keeps its remark and gets the edited last part 9 and the new name.
            Assert.Equal(new object[] { 5, "10.0.0.9", "新名", "备注" },
                comm.GetTableRow("select * from proxypcinfo where proxypcid = 5").ItemArray);
        }

        [Fact]
        public void Delete_RemovesCurrentRow_AndNothingWithoutACurrentCell()
        {
            CommClass comm = TwoPCs();
            using (F_ProxyPCSetting form = Open<F_ProxyPCSetting>())
            {
                DataGridView grid = Find<DataGridView>(form, "dg_Data");
                // Delete removes the row under the current cell, here id 5.
                grid.CurrentCell = grid[1, 1];
                Find<Button>(form, "b_Delete").PerformClick();
                Assert.Equal(1, grid.Rows.Count - 1);

                // With no current cell, this click deletes nothing; the table check below still
                // finds id 1.
                grid.CurrentCell = null;
                Find<Button>(form, "b_Delete").PerformClick();
            }
            Assert.Equal(1, comm.GetRsCount("proxypcinfo"));
            Assert.Equal(1, comm.GetTableRow("select proxypcid from proxypcinfo")[0]);
        }

        [Fact]
        public void ClearSynchronousAndClose()
        {
            CommClass comm = TwoPCs();
            F_ProxyPCSetting form = Open<F_ProxyPCSetting>();
            Find<TextBox>(form, "tb_PCName").Text = "x";
            SetIP(form, "1", "2", "3", "4");
            Find<TextBox>(form, "tb_Remark").Text = "y";
            // Clear empties the name, all four address parts and the remark.
            Find<Button>(form, "b_Clear").PerformClick();
            foreach (string name in new[] { "tb_PCName", "tb_PCIP1", "tb_PCIP2", "tb_PCIP3", "tb_PCIP4", "tb_Remark" })
                Assert.Equal("", Find<TextBox>(form, name).Text);

            // A row written straight to the table shows up only after b_Synchronous reloads the
            // grid.
            comm.RunSql("insert into proxypcinfo values(9, '10.0.0.9', '代理机9', '')");
            Find<Button>(form, "b_Synchronous").PerformClick();
            Assert.Equal(3, Find<DataGridView>(form, "dg_Data").Rows.Count - 1);

            // Close disposes the form, which is why this test has no using block.
            Find<Button>(form, "b_Close").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
