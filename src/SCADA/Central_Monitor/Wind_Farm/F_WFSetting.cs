/*
 * Dialog that edits the wind-farm record in the wfinfo table. Load reads the connection string
 * from config.ini in the application folder and creates the CommClass that Shown and b_Sure_Click
 * both use, so those handlers depend on Load having run first. Shown copies the first wfinfo row
 * into the text boxes. b_Sure_Click inserts a row when the table is empty or else updates with the
 * box values, and shows a message box on failure. A timer writes the current time to the status
 * strip every second.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenriRen;
using Npgsql;

namespace ZenriRen.SCADA.Central_Monitor
{
    public partial class F_WFSetting : Form
    {
        /// <summary>
        /// Created in Load and null until then.
        /// </summary>
        CommClass com = null;

        public F_WFSetting()
        {
            InitializeComponent();
        }

        private void F_WFSetting_Load(object sender, EventArgs e)
        {
            ConfigureTools.IniFileOperation ini = new ConfigureTools.IniFileOperation(AppDomain.CurrentDomain.BaseDirectory + @"\config.ini");
            // Section and key are both Connect; the value goes to CommClass as it is.
            string value = ini.ReadString("Connect", "Connect", "");
            com = new CommClass(value);
        }

        private void b_Sure_Click(object sender, EventArgs e)
        {
            // An empty table selects the insert, any existing row the update; the update has no
            // WHERE clause, so it writes to every row.
            DataTable dt = com.GetTable("select *from wfinfo");

            string sql = "";
            if (dt.Rows.Count < 1)
            {
                // VALUES is positional, so the order must match wfinfo's columns, with an empty
                // literal in the eleventh of twelve slots. The ::numeric casts turn the text
                // parameters into numbers; a blank or malformed box makes PostgreSQL reject the
                // cast, which RunSql reports as "-0".
                sql = "Insert into wfinfo  values(@wfid, @wfname, @wfinvestname, @wtcount::numeric, @wfdalias, @wtcapability::numeric, @remarkinfo"
                            + ", @wfadress, @wfcommander, @wfcontrolperson, '', @wtcontrolemail)";
            }
            else
            {
                sql = "Update wfinfo Set wfname = @wfname, wfinvestname = @wfinvestname"
                        + ", wtcount = @wtcount::numeric, wfdalias = @wfdalias, wtcapability = @wtcapability::numeric"
                       + ", remarkinfo = @remarkinfo, wfadress = @wfadress"
                       + ", wfcommander = @wfcommander, wfcontrolperson = @wfcontrolperson, wtcontrolemail = @wtcontrolemail ";
            }
            // tb_WfLeader feeds wfcommander and tb_Commander feeds wfcontrolperson, the same
            // pairing F_WFSetting_Shown reads back; any result other than "0" shows the failure
            // message, and success shows nothing.
            if (com.RunSql(sql,
                new NpgsqlParameter("@wfid", tb_WfId.Text),
                new NpgsqlParameter("@wfname", tb_WfName.Text),
                new NpgsqlParameter("@wfinvestname", tb_WfInvestName.Text),
                new NpgsqlParameter("@wtcount", tb_WtCount.Text),
                new NpgsqlParameter("@wfdalias", tb_WfDaias.Text),
                new NpgsqlParameter("@wtcapability", tb_Capability.Text),
                new NpgsqlParameter("@remarkinfo", tb_Remark.Text),
                new NpgsqlParameter("@wfadress", tb_Address.Text),
                new NpgsqlParameter("@wfcommander", tb_WfLeader.Text),
                new NpgsqlParameter("@wfcontrolperson", tb_Commander.Text),
                new NpgsqlParameter("@wtcontrolemail", tb_CommanderEmail.Text)) != "0")
                MessageBox.Show("保存失败");
        }

        private void WFSettingtimer_Tick(object sender, EventArgs e)
        {
            TSL_Time.Text = DateTime.Now.ToString();
        }

        private void F_WFSetting_Shown(object sender, EventArgs e)
        {
            // Only the first row is copied; with no rows the boxes keep their designer values and
            // the id box stays editable.
            DataTable dt = com.GetTable("Select * from wfinfo");
            if (dt != null && dt.Rows.Count > 0)
            {
                tb_WfId.Text = dt.Rows[0]["wfid"].ToString();
                // The id is locked once stored, since the update never changes wfid.
                if (tb_WfId.Text != "")
                {
                    tb_WfId.ReadOnly = true;
                }
                else
                {
                    tb_WfId.ReadOnly = false;
                }
                tb_WfName.Text = dt.Rows[0]["wfname"].ToString();
                tb_WfInvestName.Text = dt.Rows[0]["wfinvestname"].ToString();
                tb_WtCount.Text = dt.Rows[0]["wtcount"].ToString();
                tb_WfLeader.Text = dt.Rows[0]["wfcommander"].ToString();
                tb_WfDaias.Text = dt.Rows[0]["wfdalias"].ToString();
                tb_CommanderEmail.Text = dt.Rows[0]["wtcontrolemail"].ToString();
                tb_Commander.Text = dt.Rows[0]["wfcontrolperson"].ToString();
                tb_Capability.Text = dt.Rows[0]["wtcapability"].ToString();
                tb_Address.Text = dt.Rows[0]["wfadress"].ToString();
                tb_Remark.Text = dt.Rows[0]["remarkinfo"].ToString();
            }
            dt.Dispose();
        }

        private void b_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 只能输入数字判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eJudgeChar(object sender, KeyPressEventArgs e)
        {
            //这里是只能输入数字
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == '.' || e.KeyChar == '\b') || e.KeyChar == '\r')
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void b_Load_Click(object sender, EventArgs e)
        {
        }
    }
}
