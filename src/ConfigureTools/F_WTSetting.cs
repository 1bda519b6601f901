/*
 * Edits rows of the wtinfo table through a Windows form. Load builds a CommClass from the Connect
 * key of config.ini in the program folder. Shown then fills three pairs of combo boxes from
 * wfinfo, wttypeinfo and proxypcinfo, where each name list and its id list share row order.
 * Picking a name therefore copies the id at the same index. Double-clicking a grid row copies that
 * row into the edit fields and sets iOperate to 1, so Update sends an UPDATE through
 * eDataChange(true), while Add sends an INSERT through eDataChange(false).
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenriRen.SCADA.Central_Monitor
{
    public partial class F_WTSetting : Form
    {

        /// <summary>
        /// The row last loaded by a grid double-click; static, so it is shared by every instance of
        /// this form.
        /// </summary>
        static ConfigureTools.WTInfo eWTInfo;
        /// <summary>
        /// 0 means add mode and 1 means edit mode after a double-click; also static and shared
        /// across instances.
        /// </summary>
        static int iOperate;
        /// <summary>
        /// Created in the Load handler, so it is null until Load has run; WinForms raises Load
        /// before Shown, so Shown can use it.
        /// </summary>
        CommClass comm;
        public F_WTSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 将值转为带引号的SQL文本
        /// </summary>
        static string Quote(string value)
        {
            // Wraps the value in single quotes and doubles any quote inside it, so O'Neil becomes
            // 'O''Neil'; null becomes an empty quoted string ''.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 将修改或添加数据提交到数据
        /// </summary>
        /// <param name="IsUpdate"></param>
        /// <returns>是否已保存</returns>
        bool eDataChange(bool IsUpdate)
        {
            try
            {
                // All nine fields are required, but the narrative box is not; if any required
                // field is empty, the method saves nothing, shows no message and returns false.
                if (!string.IsNullOrEmpty(tb_WTID.Text) && !string.IsNullOrEmpty(tb_WTName.Text) && !string.IsNullOrEmpty(cb_WFName.Text)
                    && !string.IsNullOrEmpty(cb_ProtocolName.Text) && !string.IsNullOrEmpty(tb_Longitude.Text)
                    && !string.IsNullOrEmpty(tb_Latitude.Text) && !string.IsNullOrEmpty(cb_ProxyPCName.Text) 
                    && !string.IsNullOrEmpty(tb_wtGroupId.Text) && !string.IsNullOrEmpty(tb_WTControlID.Text))
                {

                    StringBuilder s = new StringBuilder();

                    if (IsUpdate)
                    {
                        s.Clear();
                        s.Append("Update wtinfo set wtlongitude = ");
                        s.Append(Quote(tb_Longitude.Text));
                        s.Append(", wtlatitude = ");
                        s.Append(Quote(tb_Latitude.Text));
                        s.Append(", wtcontrolid = ");
                        s.Append(Quote(tb_WTControlID.Text));
                        s.Append(", proxypcid = ");
                        s.Append(Quote(cb_ProxyId.Text));
                        s.Append(", belonggroupid = ");
                        s.Append(Quote(tb_wtGroupId.Text));
                        s.Append(", wttype = ");
                        s.Append(Quote(cb_ProtocolId.Text));
                        s.Append(", wtnarrate = ");
                        s.Append(Quote(rtb_WTNarrate.Text));
                        // The update leaves wfid, wtid and wtname unchanged, because those fields
                        // are disabled while editing; the WHERE clause uses the wtid loaded by the
                        // double-click.
                        s.Append(" Where wtid = " + Quote(tb_WTID.Text));

                        // Any result other than "0" from RunSql counts as a failed save, and the
                        // form stays in its current state.
                        if (comm.RunSql(s.ToString()) != "0")
                        {
                            MessageBox.Show("保存失败");
                            return false;
                        }

                        // After a successful update, the key fields are unlocked again and the
                        // buttons go back to add mode.
                        cb_WFName.Enabled = tb_WTName.Enabled = tb_WTID.Enabled = true;
                        b_Update.Enabled = false;
                        b_AddRec.Enabled = true;
                    }
                    else
                    {
                        s.Clear();
                        s.Append("Insert Into wtinfo(wfid, wtid, wtname, wtlongitude, wtlatitude, wtcontrolid, proxypcid, belonggroupid,  wttype, wtnarrate) Values(");
                        s.Append(Quote(cb_WFId.Text));
                        s.Append(",");
                        s.Append(Quote(tb_WTID.Text));
                        s.Append(",");
                        s.Append(Quote(tb_WTName.Text));
                        s.Append(",");
                        s.Append(Quote(tb_Longitude.Text));
                        s.Append(",");
                        s.Append(Quote(tb_Latitude.Text));
                        s.Append(",");
                        s.Append(Quote(tb_WTControlID.Text));
                        s.Append(",");
                        s.Append(Quote(cb_ProxyId.Text));
                        s.Append(",");
                        s.Append(Quote(tb_wtGroupId.Text));                        
                        s.Append(",");
                        s.Append(Quote(cb_ProtocolId.Text));
                        s.Append(",");
                        s.Append(Quote(rtb_WTNarrate.Text));
                        s.Append(")");

                        if (comm.RunSql(s.ToString()) != "0")
                        {
                            MessageBox.Show("保存失败");
                            return false;
                        }
                    }

                    // Only the text boxes are cleared; the combo boxes and the group id keep their
                    // values for the next entry.
                    tb_Latitude.Clear();
                    tb_Longitude.Clear();
                    tb_WTControlID.Clear();
                    tb_WTID.Clear();
                    tb_WTName.Clear();
                    rtb_WTNarrate.Clear();
                    return true;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            // Reached when validation fails or an exception has already been shown.
            return false;
        }

        private void F_WTSetting_Load(object sender, EventArgs e)
        {
            // Reads the connection string from the Connect key in the Connect section; if the key
            // is missing, it falls back to an empty string.
            ConfigureTools.IniFileOperation ini = new ConfigureTools.IniFileOperation(AppDomain.CurrentDomain.BaseDirectory + "\\config.ini");
            string connstr = ini.ReadString("Connect", "Connect", "");
            comm = new CommClass(connstr);
        }

        private void b_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_WTSetting_Shown(object sender, EventArgs e)
        {
            // Name and id are added in the same loop, so for rows (1,A),(2,B), index 1 is B in
            // cb_WFName and 2 in cb_WFId.
            DataTable dt = comm.GetTable("Select wfid, wfname From wfinfo");
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cb_WFName.Items.Add(dt.Rows[i]["wfname"].ToString());
                    cb_WFId.Items.Add(dt.Rows[i]["wfid"].ToString());
                }
                dt.Dispose();

                // Setting SelectedIndex raises SelectedIndexChanged, which fills cb_WFId with the
                // first id. When a table is empty or null, no selection is made for that pair.
                cb_WFName.SelectedIndex = 0;
            }

            dt = comm.GetTable("Select * From wttypeinfo ");
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cb_ProtocolName.Items.Add(dt.Rows[i]["wttypename"].ToString());
                    cb_ProtocolId.Items.Add(dt.Rows[i]["wttypeid"].ToString());
                }
                dt.Dispose();
                cb_ProtocolName.SelectedIndex = 0;
            }

            dt = comm.GetTable("Select * From proxypcinfo");
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cb_ProxyPCName.Items.Add(dt.Rows[i]["proxypcname"].ToString());
                    cb_ProxyId.Items.Add(dt.Rows[i]["proxypcid"].ToString());
                }
                dt.Dispose();
                cb_ProxyPCName.SelectedIndex = 0;
            }

            // A new holder replaces any earlier one each time the form is shown.
            eWTInfo = new ConfigureTools.WTInfo();
        }

        private void tC_WTInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tC_WTInfo.SelectedTab == tp_WTDataTable)
                {
                    // The grid is queried again every time its tab is selected, so it shows rows
                    // saved since the last visit.
                    dg_Show.DataSource = comm.GetTable("Select * From wtinfo order by wtid");
                    dg_Show.Refresh();
                    // On the grid tab, Add is disabled in both modes; on the settings tab, mode 1
                    // enables Update instead of Add.
                    if (iOperate == 0)
                    {
                        b_AddRec.Enabled = false;
                    }
                    else if (iOperate == 1)
                    {
                        b_AddRec.Enabled = false;
                    }
                }
                else if (tC_WTInfo.SelectedTab == tp_WTSetting)
                {
                    if (iOperate == 0)
                    {
                        b_AddRec.Enabled = true;
                    }
                    else if (iOperate == 1)
                    {
                        b_AddRec.Enabled = false;
                        b_Update.Enabled = true;
                    }

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void b_AddRec_Click(object sender, EventArgs e)
        {
            try
            {
                eDataChange(false);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

        }

        private void eJudgeChar(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, '.', backspace and Enter. Any other key, such as 'a', sets
            // Handled to true so the key is dropped. It handles KeyPress for the group id box and
            // the grid.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '\r')
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void b_Update_Click(object sender, EventArgs e)
        {

            try
            {
                // A failed or skipped save returns early, so the buttons and the mode stay
                // unchanged.
                if (!eDataChange(true)) return;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            b_AddRec.Enabled = true;
            b_Update.Enabled = false;

            // Puts the form back into add mode, so the next tab change treats it as add mode.
            iOperate = 0;
        }

        private void dg_Show_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // All rows are first reset to white, so only the clicked row stays yellow.
            for (int i = 0; i < dg_Show.Rows.Count; i++)
                dg_Show.Rows[i].DefaultCellStyle.BackColor = Color.White;

            dg_Show.CurrentRow.DefaultCellStyle.BackColor = Color.Yellow;

        }

        private void dg_Show_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, so
            // double-clicking an empty cell loads nothing.
            if (!string.IsNullOrEmpty(Convert.ToString(dg_Show.CurrentCell.Value)))
            {
                eWTInfo.WFID = dg_Show[dg_Show.Columns["wfid"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();                
                // The original wtid is kept in WTOrignID next to WTID.
                tb_WTID.Text = eWTInfo.WTID = eWTInfo.WTOrignID = dg_Show[dg_Show.Columns["wtid"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString(); //存储原始号便于修改
                tb_WTName.Text = eWTInfo.WTName = dg_Show[dg_Show.Columns["wtname"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                tb_Longitude.Text = eWTInfo.WTLongitude = dg_Show[dg_Show.Columns["wtlongitude"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                tb_Latitude.Text = eWTInfo.WTLatitude = dg_Show[dg_Show.Columns["wtlatitude"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                tb_WTControlID.Text = eWTInfo.WTControlId = dg_Show[dg_Show.Columns["wtcontrolid"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                eWTInfo.ProxyPCID = dg_Show[dg_Show.Columns["proxypcid"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                tb_wtGroupId.Text = eWTInfo.PortId = dg_Show[dg_Show.Columns["belonggroupid"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                eWTInfo.WTType = dg_Show[dg_Show.Columns["wttype"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();
                rtb_WTNarrate.Text = eWTInfo.WTNarrate = dg_Show[dg_Show.Columns["wtnarrate"].Index, dg_Show.CurrentCell.RowIndex].Value.ToString();

                // The combo boxes show names, but the grid row holds ids, so each name is looked
                // up by its id in the matching table.
                cb_WFName.Text = comm.GetTableRow("Select wfname From wfinfo Where wfid = " + Quote(eWTInfo.WFID))["wfname"].ToString();
                cb_ProxyPCName.Text = comm.GetTableRow("Select proxypcname From proxypcinfo Where proxypcid = " + Quote(eWTInfo.ProxyPCID))["proxypcname"].ToString();
                cb_ProtocolName.Text = comm.GetTableRow("Select * From wttypeinfo Where wttypeid = " + Quote(eWTInfo.WTType))["wttypename"].ToString();

                // Switching to the settings tab raises tC_WTInfo_SelectedIndexChanged, which now
                // sees mode 1 and enables Update.
                iOperate = 1;
                tC_WTInfo.SelectedTab = tp_WTSetting;
                // Locking the key fields keeps the row's wtid, wtname and wfid fixed for the
                // UPDATE, which does not write them.
                cb_WFName.Enabled = tb_WTName.Enabled = tb_WTID.Enabled = false;
            }
        }

        private void cb_WFName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the shared index to copy the id that matches the chosen name.
            cb_WFId.Text = cb_WFId.Items[cb_WFName.SelectedIndex].ToString();
        }

        private void cb_ProtocolName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_ProtocolId.Text = cb_ProtocolId.Items[cb_ProtocolName.SelectedIndex].ToString();
        }

        private void cb_ProxyPCName_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_ProxyId.Text = cb_ProxyId.Items[cb_ProxyPCName.SelectedIndex].ToString();
        }

        private void b_Load_Click(object sender, EventArgs e)
        {

        }
    }
}
