/*
 * Drives the turbine settings window against wtinfo and the lookup tables it reads: farms from
 * wfinfo, types from wttypeinfo and proxy PCs from proxypcinfo. Each name combo box has an id
 * combo box that follows its selection, and saved rows hold the ids. The settings page adds and
 * updates, and the list page shows the turbines. Double-clicking a list row loads that turbine
 * back into the settings page for editing.
 */
using System.Data;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using ZenriRen;
using ZenriRen.SCADA.Central_Monitor;
using Xunit;
using static ConfigureTools.Tests.TestDb;

namespace ConfigureTools.Tests
{
    public class F_WTSettingTests
    {
        /// <summary>
        /// Seeds two farms, two types and two proxy PCs, so index 1 in each combo picks WF02, T2
        /// and PC 2. Any extra statements run after the seeding.
        /// </summary>
        static CommClass Setup(params string[] sqls)
        {
            CommClass comm = Reset("insert into wfinfo(wfid, wfname) values('WF01', '东山风场'), ('WF02', '西山风场')",
                "insert into wttypeinfo values('T1', 'FD77'), ('T2', 'GW82')",
                "insert into proxypcinfo values(1, '10.0.0.1', '代理机1', ''), (2, '10.0.0.2', '代理机2', '')");
            foreach (string sql in sqls)
                comm.RunSql(sql);
            return comm;
        }

        /// <summary>
        /// Fills every text field that the add checks. The combo boxes keep their current
        /// selection.
        /// </summary>
        static void Fill(Form form, string id, string name)
        {
            Find<TextBox>(form, "tb_WTID").Text = id;
            Find<TextBox>(form, "tb_WTName").Text = name;
            Find<TextBox>(form, "tb_Longitude").Text = "116.39";
            Find<TextBox>(form, "tb_Latitude").Text = "39.91";
            Find<TextBox>(form, "tb_WTControlID").Text = "7";
            Find<TextBox>(form, "tb_wtGroupId").Text = "3";
            Find<RichTextBox>(form, "rtb_WTNarrate").Text = "描述";
        }

        /// <summary>
        /// 在风机列表页双击第一行, 返回页签控件
        /// </summary>
        static TabControl EditFirstTurbine(Form form)
        {
            // Selects the list page first, as ListPage_ShowsTurbinesOrderedById does before
            // reading the grid.
            TabControl tabs = Find<TabControl>(form, "tC_WTInfo");
            tabs.SelectedTab = (TabPage)tabs.Controls["tp_WTDataTable"];
            DataGridView grid = Find<DataGridView>(form, "dg_Show");
            // Cell (1, 0) is column 1 of the first row, the same cell the double-click is raised
            // for.
            grid.CurrentCell = grid[1, 0];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            return tabs;
        }

        [Fact]
        public void Shown_FillsListsAndIdsFollowSelection()
        {
            Setup();
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                // With nothing chosen yet, each combo shows its first item: FD77/T1, 代理机1/1 and
                // WF01.
                Assert.Equal(new object[] { "东山风场", "西山风场" }, Find<ComboBox>(form, "cb_WFName").Items.Cast<object>().ToArray());
                Assert.Equal("FD77", Find<ComboBox>(form, "cb_ProtocolName").Text);
                Assert.Equal("T1", Find<ComboBox>(form, "cb_ProtocolId").Text);
                Assert.Equal("代理机1", Find<ComboBox>(form, "cb_ProxyPCName").Text);
                Assert.Equal("1", Find<ComboBox>(form, "cb_ProxyId").Text);
                Assert.Equal("WF01", Find<ComboBox>(form, "cb_WFId").Text);
                // Changing the farm name moves the farm id combo to WF02.
                Find<ComboBox>(form, "cb_WFName").SelectedIndex = 1;
                Assert.Equal("WF02", Find<ComboBox>(form, "cb_WFId").Text);
            }
        }

        [Fact]
        public void Add_InsertsWithSelectedIds_AndNothingWhenFieldEmpty()
        {
            CommClass comm = Setup();
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                Fill(form, "WT01", "1号风机");
                // An empty latitude stops the add, so no row is written.
                Find<TextBox>(form, "tb_Latitude").Text = "";
                Find<Button>(form, "b_AddRec").PerformClick();
                Assert.Equal(0, comm.GetRsCount("wtinfo"));

                Fill(form, "WT01", "1号风机");
                // Index 1 in each combo selects WF02, T2 and proxy PC 2, and these reach the row
                // as stored ids.
                Find<ComboBox>(form, "cb_WFName").SelectedIndex = 1;
                Find<ComboBox>(form, "cb_ProtocolName").SelectedIndex = 1;
                Find<ComboBox>(form, "cb_ProxyPCName").SelectedIndex = 1;
                Find<Button>(form, "b_AddRec").PerformClick();
                // A successful add clears the input boxes.
                Assert.Equal("", Find<TextBox>(form, "tb_WTID").Text);

                // 数据库拒绝时提示, 保留输入
                typeof(F_WTSetting).GetField("comm", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new CommClass(Connect().Replace("Database=scada", "Database=nosuchdb")));
                // Replacing Database=scada relies on the config string naming that database, which
                // the IniFileOperation test also checks.
                Fill(form, "WT02", "2号风机");
                Assert.Equal("保存失败", Message(Find<Button>(form, "b_AddRec").PerformClick));
                Assert.Equal("WT02", Find<TextBox>(form, "tb_WTID").Text);
            }
            DataRow row = comm.GetTableRow("select * from wtinfo");
            // The columns run farm, turbine id, name, longitude, latitude, control id, proxy PC
            // id, group id, type id and narrative. WF02, 2 and T2 come from the combos at index 1.
            Assert.Equal(new object[] { "WF02", "WT01", "1号风机", "116.39", "39.91", "7", "2", "3", "T2", "描述" }, row.ItemArray);
        }

        [Fact]
        public void ListPage_ShowsTurbinesOrderedById()
        {
            // WT02 is inserted first, yet the grid lists WT01 first, so the grid is ordered by
            // turbine id.
            Setup("insert into wtinfo(wfid, wtid, wtname) values('WF01', 'WT02', 'b'), ('WF01', 'WT01', 'a')");
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                Find<TabControl>(form, "tC_WTInfo").SelectedTab = (TabPage)Find<TabControl>(form, "tC_WTInfo").Controls["tp_WTDataTable"];
                DataGridView grid = Find<DataGridView>(form, "dg_Show");
                Assert.Equal("WT01", grid[grid.Columns["wtid"].Index, 0].Value);
                Assert.Equal("WT02", grid[grid.Columns["wtid"].Index, 1].Value);
            }
        }

        [Fact]
        public void DoubleClick_FillsFieldsAndUpdateWritesThem()
        {
            CommClass comm = Setup("insert into wtinfo values('WF02', 'WT01', '1号风机', '116.39', '39.91', '7', '2', '3', 'T2', '描述')");
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                TabControl tabs = EditFirstTurbine(form);
                // The double-click switches to the settings page, locks the id and farm, and
                // enables Update instead of Add.
                Assert.Equal("tp_WTSetting", tabs.SelectedTab.Name);
                Assert.Equal("WT01", Find<TextBox>(form, "tb_WTID").Text);
                Assert.False(Find<TextBox>(form, "tb_WTID").Enabled);
                Assert.False(Find<ComboBox>(form, "cb_WFName").Enabled);
                // The stored ids WF02, T2 and 2 are turned back into their names in the combos.
                Assert.Equal("西山风场", Find<ComboBox>(form, "cb_WFName").Text);
                Assert.Equal("GW82", Find<ComboBox>(form, "cb_ProtocolName").Text);
                Assert.Equal("代理机2", Find<ComboBox>(form, "cb_ProxyPCName").Text);
                Assert.True(Find<Button>(form, "b_Update").Enabled);
                Assert.False(Find<Button>(form, "b_AddRec").Enabled);

                Find<TextBox>(form, "tb_Longitude").Text = "117.5";
                // Index 0 picks proxy PC 1, so the update writes "1".
                Find<ComboBox>(form, "cb_ProxyPCName").SelectedIndex = 0;
                Find<Button>(form, "b_Update").PerformClick();
                Assert.True(Find<Button>(form, "b_AddRec").Enabled);
                Assert.False(Find<Button>(form, "b_Update").Enabled);
            }
            DataRow row = comm.GetTableRow("select * from wtinfo");
            Assert.Equal("117.5", row["wtlongitude"]);
            Assert.Equal("1", row["proxypcid"]);
            // Fields that were not edited keep their stored values.
            Assert.Equal("1号风机", row["wtname"]);
        }

        [Fact]
        public void DoubleClick_DeletedProxyPCLeftEmpty_UpdateWaitsForIt()
        {
            // Proxy PC id 9 matches no proxypcinfo row, so the proxy name combo is left empty.
            CommClass comm = Setup("insert into wtinfo values('WF02', 'WT01', '1号风机', '116.39', '39.91', '7', '9', '3', 'T2', '描述')");
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                EditFirstTurbine(form);
                Assert.Equal("", Find<ComboBox>(form, "cb_ProxyPCName").Text);

                // With no proxy selected, Update writes nothing and the window stays in edit mode.
                Find<Button>(form, "b_Update").PerformClick();
                Assert.True(Find<Button>(form, "b_Update").Enabled);
                Assert.False(Find<Button>(form, "b_AddRec").Enabled);
                Assert.False(Find<TextBox>(form, "tb_WTID").Enabled);
                Assert.Equal("9", comm.GetTableRow("select * from wtinfo")["proxypcid"]);

                // Choosing proxy PC 2 lets the update go through and ends edit mode.
                Find<ComboBox>(form, "cb_ProxyPCName").SelectedIndex = 1;
                Find<Button>(form, "b_Update").PerformClick();
                Assert.False(Find<Button>(form, "b_Update").Enabled);
            }
            Assert.Equal("2", comm.GetTableRow("select * from wtinfo")["proxypcid"]);
        }

        [Fact]
        public void GroupIdTakesOnlyDigitsDotBackspaceEnter()
        {
            Setup();
            using (F_WTSetting form = Open<F_WTSetting>())
            {
                // The group id box accepts digits, dot, backspace and Enter, and refuses letters
                // and minus.
                AssertKeys(Find<TextBox>(form, "tb_wtGroupId"), "09.\b\r", "a-");
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Setup();
            F_WTSetting form = Open<F_WTSetting>();
            // Close disposes the form.
            Find<Button>(form, "b_Close").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
