/*
 * Drives the wind-farm settings window over wfinfo. On show it fills the boxes from the first row.
 * The sure button inserts when no row is stored and updates that row afterwards. Two numeric boxes
 * filter keys, and a status label shows a ticking clock.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenriRen.SCADA.Central_Monitor;
using Xunit;
using static ConfigureTools.Tests.TestDb;

namespace ConfigureTools.Tests
{
    public class F_WFSettingTests
    {
        [Fact]
        public void Shown_FillsFieldsFromFirstRow()
        {
            // With a stored row, the id box is filled and set read-only. With no row, it stays
            // empty and editable.
            Reset("insert into wfinfo values('WF01', '东山风场', '投资方', 33, '东山', 49.5, '备注', '地址', '张三', '李四', '', 'li@mail.com')");
            using (F_WFSetting form = Open<F_WFSetting>())
            {
                TextBox id = Find<TextBox>(form, "tb_WfId");
                Assert.Equal("WF01", id.Text);
                Assert.True(id.ReadOnly);
                Assert.Equal("东山风场", Find<TextBox>(form, "tb_WfName").Text);
                Assert.Equal("49.5", Find<TextBox>(form, "tb_Capability").Text);
                Assert.Equal("张三", Find<TextBox>(form, "tb_WfLeader").Text);
                Assert.Equal("李四", Find<TextBox>(form, "tb_Commander").Text);
                Assert.Equal("li@mail.com", Find<TextBox>(form, "tb_CommanderEmail").Text);
            }

            Reset();
            using (F_WFSetting form = Open<F_WFSetting>())
            {
                Assert.Equal("", Find<TextBox>(form, "tb_WfId").Text);
                Assert.False(Find<TextBox>(form, "tb_WfId").ReadOnly);
            }
        }

        [Fact]
        public void Sure_InsertsThenUpdates_AndSurvivesRefusedNumber()
        {
            ZenriRen.CommClass comm = Reset();
            using (F_WFSetting form = Open<F_WFSetting>())
            {
                Find<TextBox>(form, "tb_WfId").Text = "WF01";
                Find<TextBox>(form, "tb_WfName").Text = "东山风场";
                // "abc" cannot be stored as a number, so the save fails with 保存失败 and no row is
                // written.
                Find<TextBox>(form, "tb_WtCount").Text = "abc";
                Find<TextBox>(form, "tb_Capability").Text = "49.5";
                Button sure = Find<Button>(form, "b_Sure");
                Assert.Equal("保存失败", Message(sure.PerformClick));
                Assert.Equal(0, comm.GetRsCount("wfinfo"));

                Find<TextBox>(form, "tb_WtCount").Text = "33";
                // The first good click inserts the row. The second click updates that same row
                // instead of adding another, leaving one row.
                sure.PerformClick();
                Find<TextBox>(form, "tb_WfName").Text = "西山风场";
                Find<TextBox>(form, "tb_WtCount").Text = "34";
                sure.PerformClick();
            }
            DataTable dt = comm.GetTable("select * from wfinfo");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("WF01", dt.Rows[0]["wfid"]);
            Assert.Equal("西山风场", dt.Rows[0]["wfname"]);
            // The numeric columns come back as decimal, which is why the expected values are 34m
            // and 49.5m.
            Assert.Equal(34m, dt.Rows[0]["wtcount"]);
            Assert.Equal(49.5m, dt.Rows[0]["wtcapability"]);
        }

        [Fact]
        public void CountTakesOnlyDigitsDotBackspaceEnter()
        {
            Reset();
            using (F_WFSetting form = Open<F_WFSetting>())
            {
                // Both boxes accept digits, dot, backspace and Enter, and refuse letters, minus,
                // comma and space.
                AssertKeys(Find<TextBox>(form, "tb_WtCount"), "09.\b\r", "a-, ");
                AssertKeys(Find<TextBox>(form, "tb_Capability"), "09.\b\r", "a-, ");
            }
        }

        [Fact]
        public void StatusClockShowsTheTimeEverySecond()
        {
            Reset();
            using (F_WFSetting form = Open<F_WFSetting>())
            {
                ToolStripItem time = Find<StatusStrip>(form, "statusStrip1").Items["TSL_Time"];
                // Pumping messages for 1.5 seconds lets the one-second timer fire at least once.
                // The shown time must then be at most 2.5 seconds old.
                DateTime end = DateTime.Now.AddSeconds(1.5);
                while (DateTime.Now < end)
                    Application.DoEvents();
                DateTime shown = DateTime.Parse(time.Text);
                Assert.InRange((DateTime.Now - shown).TotalSeconds, 0, 2.5);
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Reset();
            F_WFSetting form = Open<F_WFSetting>();
            // Close disposes the form.
            Find<Button>(form, "b_Close").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
