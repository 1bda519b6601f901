/*
 * Keeps a table of proxy PCs (id, IP, name, remark) in a database reached through CommClass and
 * shows it in a read-only grid. Load reads the connection string from config.ini and creates comm,
 * and Shown then fills the grid, so comm exists before the first query. Add, Update and Delete
 * build SQL text, run it through comm.RunSql and reload the grid with EDataLoad. Double-clicking a
 * row copies it into the edit boxes and puts the form in update mode (Add and Delete off, Update
 * on), and a successful update turns it back. The four IP boxes take only digits, backspace and
 * enter, and clear themselves when their value leaves its range.
 */
using System;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace ZenriRen.SCADA.Central_Monitor
{
    public partial class F_ProxyPCSetting : Form
    {
        /// <summary>
        /// Created in F_ProxyPCSetting_Load, and every query goes through it, so no query method
        /// may run before Load.
        /// </summary>
        CommClass comm;

        #region 窗体加载
        public F_ProxyPCSetting()
        {
            InitializeComponent();
        }

        private void F_ProxyPCSetting_Load(object sender, EventArgs e)
        {
            // Reads the Connect key of the Connect section from config.ini in the application's
            // base directory.
            ConfigureTools.IniFileOperation iniFileOperation = new ConfigureTools.IniFileOperation(AppDomain.CurrentDomain.BaseDirectory + @"\config.ini"); //读取网址配置文件
            string con = iniFileOperation.ReadString("Connect", "Connect", "");
            comm = new CommClass(con); //连接系统数据库
        }

        /// <summary>
        /// 表赋值给datagridview
        /// </summary>
        private void EDataLoad()
        {
            // Rebinds the grid to a fresh table on each call; a null result leaves the rows
            // already shown in place.
            DataTable dt = comm.GetTable("Select proxypcid, proxypcip, proxypcname, remarkinfo from proxypcinfo");
            if (dt != null)
            {
                dg_Data.DataSource = dt;
                dt.Dispose();
            }
        }

        /// <summary>
        /// Shown fires after Load, so comm has been created by the time the grid is first filled.
        /// </summary>
        private void F_ProxyPCSetting_Shown(object sender, EventArgs e)
        {
            EDataLoad();
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 窗体操作
        /// <summary>
        /// 添加按钮事件.
        /// </summary>
        private void b_Add_Click(object sender, EventArgs e)
        {
            // A name of only spaces is rejected here, but the duplicate check below compares the
            // untrimmed text.
            if (string.IsNullOrEmpty(tb_PCName.Text.Trim())) return;//为空返回

            int i = 0;
            DataTable dt = comm.GetTable("Select proxypcid, proxypcname from proxypcinfo");
            // The duplicate check is an exact, case-sensitive string match; a matching name ends
            // the method without any message.
            for (int j = 0; j < dt.Rows.Count; j++)
            {//校验是否有重复
                if (tb_PCName.Text == dt.Rows[j]["proxypcname"].ToString())
                {
                    return;
                }
            }
            // The new id is the highest existing id plus one, or 1 when the table is empty, e.g.
            // ids 1, 2 and 5 give 6. The unboxing cast throws if the column does not come back as
            // an int.
            if (dt.Rows.Count > 0) i = (int)comm.GetTable("Select proxypcid from proxypcinfo order by proxypcid desc Limit 1").Rows[0]["proxypcid"];
            i++;
            // The id is written to tb_PCID even when the IP check below fails and nothing is
            // inserted.
            tb_PCID.Text = i.ToString();
            if (!string.IsNullOrEmpty(tb_PCIP1.Text) && !string.IsNullOrEmpty(tb_PCIP2.Text) && !string.IsNullOrEmpty(tb_PCIP3.Text) && !string.IsNullOrEmpty(tb_PCIP4.Text))
            {
                string stsql = "Insert Into proxypcinfo(proxypcid, proxypcip, proxypcname, remarkinfo) Values(" + tb_PCID.Text +
                               ",'" + SqlText(tb_PCIP1.Text) + "." + SqlText(tb_PCIP2.Text) + "." + SqlText(tb_PCIP3.Text) + "." + SqlText(tb_PCIP4.Text) + "','" + SqlText(tb_PCName.Text) + "','" + SqlText(tb_Remark.Text) + "')";
                comm.RunSql(stsql);
                EDataLoad();
            }
        }

        /// <summary>
        /// 清空按钮事件.
        /// </summary>
        private void b_Clear_Click(object sender, EventArgs e)
        {
            tb_PCIP1.Clear();
            tb_PCIP2.Clear();
            tb_PCIP3.Clear();
            tb_PCIP4.Clear();
            tb_PCName.Clear();
            tb_Remark.Clear();
        }

        /// <summary>
        /// 删除按钮事件.
        /// </summary>
        private void b_Delete_Click(object sender, EventArgs e)
        {
            if (dg_Data.CurrentCell == null || string.IsNullOrEmpty(Convert.ToString(dg_Data.CurrentCell.Value))) return;
            // The id is taken from the proxypcid column of the current row, whichever cell of that
            // row is selected.
            string stsql = "Delete from proxypcinfo Where proxypcid = '" + dg_Data[dg_Data.Columns["proxypcid"].Index, dg_Data.CurrentCell.RowIndex].Value.ToString() + "'";
            comm.RunSql(stsql);
            EDataLoad();
        }

        /// <summary>
        /// 退出按钮事件.
        /// </summary>
        private void b_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 只允许输入数字、退格和回车 事件.
        /// </summary>
        private void eJudgeChar(object sender, KeyPressEventArgs e)
        {
            // KeyPress does not see pasted text, which is why the TextChanged handlers also check
            // each value.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '\r'))
                //判断输入的字符是否为数字、退格或回车
                e.Handled = true; //丢弃其他字符的输入
            else e.Handled = false;
        }

        #region IP校验
        private void tb_PCIP1_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tb_PCIP1.Text))
            {
                // NumberStyles.None rejects signs and spaces. The first octet must be 1 to 255, so
                // "0" or "256" clears the box, and a valid three-digit value moves focus on.
                if (!int.TryParse(tb_PCIP1.Text, NumberStyles.None, null, out int ip) || (ip > 255) || (ip < 1))
                {
                    tb_PCIP1.Clear();
                }
                else
                {
                    if (tb_PCIP1.Text.Length == 3) tb_PCIP2.Focus();
                }                
            }
        }

        private void tb_PCIP2_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tb_PCIP2.Text))
            {
                // Middle octets may be 0, so only values above 255 or non-numbers clear the box.
                if (!int.TryParse(tb_PCIP2.Text, NumberStyles.None, null, out int ip) || (ip > 255))
                {
                    tb_PCIP2.Clear();
                }
                else
                {
                    if (tb_PCIP2.Text.Length == 3) tb_PCIP3.Focus();
                }                
            }
        }

        private void tb_PCIP3_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tb_PCIP3.Text))
            {
                if (!int.TryParse(tb_PCIP3.Text, NumberStyles.None, null, out int ip) || (ip > 255))
                {
                    tb_PCIP3.Clear();
                }
                else
                {
                    if (tb_PCIP3.Text.Length == 3) tb_PCIP4.Focus();
                }                
            }
        }

        private void tb_PCIP4_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tb_PCIP4.Text))
            {
                // The last octet, like the first, must be 1 to 255; three digits move focus to the
                // name box.
                if (!int.TryParse(tb_PCIP4.Text, NumberStyles.None, null, out int ip) || (ip > 255) || (ip < 1))
                {
                    tb_PCIP4.Clear();
                }
                else
                {
                    if (tb_PCIP4.Text.Length == 3) tb_PCName.Focus();
                }                
            }
        }
        #endregion

        /// <summary>
        /// 修改按钮.
        /// </summary>
        private void b_Update_Click(object sender, EventArgs e)
        {
            if ((!string.IsNullOrEmpty(tb_PCIP1.Text)) && (!string.IsNullOrEmpty(tb_PCIP2.Text)) && 
                (!string.IsNullOrEmpty(tb_PCIP3.Text)) && (!string.IsNullOrEmpty(tb_PCIP4.Text)))
            {
                string stsql = "Update proxypcinfo Set proxypcip = '" + SqlText(tb_PCIP1.Text) + "." + SqlText(tb_PCIP2.Text) + "." + SqlText(tb_PCIP3.Text) + "." + SqlText(tb_PCIP4.Text) +
                               "', proxypcname = '" + SqlText(tb_PCName.Text) + "', remarkinfo = '" + SqlText(tb_Remark.Text) + "' Where proxypcid = '" + SqlText(tb_PCID.Text) + "'";
                // RunSql returns a string, and only "0" is treated as success; any other result
                // shows the failure and leaves the form in update mode.
                if (comm.RunSql(stsql) != "0")
                {
                    MessageBox.Show("保存失败");
                    return;
                }
                EDataLoad();
                // Clearing leaves tb_PCID untouched; the next Add overwrites it.
                b_Clear_Click(this, e);
                b_Add.Enabled = true;
                b_Delete.Enabled = true;
                b_Update.Enabled = false;
            }
        }

        private void b_Synchronous_Click(object sender, EventArgs e)
        {
            EDataLoad();
        }

        private void dg_Data_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Resets every row to white before marking the current row, so only one row stays
            // yellow; this also turns Delete back on after a double-click has turned it off.
            for (int i = 0; i < dg_Data.Rows.Count; i++)
                dg_Data.Rows[i].DefaultCellStyle.BackColor = Color.White;
            dg_Data.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;
            b_Delete.Enabled = true;
        }

        private void dg_Data_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on an empty cell is ignored.
            if (!string.IsNullOrEmpty(Convert.ToString(dg_Data.CurrentCell.Value)))
            {
                tb_PCID.Text = dg_Data[dg_Data.Columns["proxypcid"].Index, dg_Data.CurrentCell.RowIndex].Value.ToString();
                string[] str = dg_Data[dg_Data.Columns["proxypcip"].Index, dg_Data.CurrentCell.RowIndex].Value.ToString().Split('.');
                // An IP that does not split into four parts leaves the IP boxes as they were.
                // Setting each box fires its TextChanged check, which may clear an out-of-range
                // value or move focus.
                if (str.Length == 4)
                {
                    tb_PCIP1.Text = str[0];
                    tb_PCIP2.Text = str[1];
                    tb_PCIP3.Text = str[2];
                    tb_PCIP4.Text = str[3];
                }
                tb_PCName.Text = dg_Data[dg_Data.Columns["proxypcname"].Index, dg_Data.CurrentCell.RowIndex].Value.ToString();
                tb_Remark.Text = dg_Data[dg_Data.Columns["remarkinfo"].Index, dg_Data.CurrentCell.RowIndex].Value.ToString();

                // Update mode: only b_Update_Click can act on the loaded row until a successful
                // update turns Add and Delete back on.
                b_Add.Enabled = false;
                b_Delete.Enabled = false;
                b_Update.Enabled = true;
            }
        }
    }
}
