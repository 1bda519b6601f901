namespace ZenriRen.SCADA.Central_Monitor
{
    partial class F_WTSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WTSetting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.b_Update = new System.Windows.Forms.Button();
            this.b_Close = new System.Windows.Forms.Button();
            this.b_AddRec = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tC_WTInfo = new System.Windows.Forms.TabControl();
            this.tp_WTSetting = new System.Windows.Forms.TabPage();
            this.cb_WFId = new System.Windows.Forms.ComboBox();
            this.cb_ProtocolId = new System.Windows.Forms.ComboBox();
            this.cb_ProxyId = new System.Windows.Forms.ComboBox();
            this.tb_wtGroupId = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rtb_WTNarrate = new System.Windows.Forms.RichTextBox();
            this.tb_Latitude = new System.Windows.Forms.TextBox();
            this.tb_Longitude = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_ProtocolName = new System.Windows.Forms.ComboBox();
            this.tb_WTControlID = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_WFName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_ProxyPCName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_WTName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_WTID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tp_WTDataTable = new System.Windows.Forms.TabPage();
            this.dg_Show = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tC_WTInfo.SuspendLayout();
            this.tp_WTSetting.SuspendLayout();
            this.tp_WTDataTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Show)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.b_Update);
            this.panel1.Controls.Add(this.b_Close);
            this.panel1.Controls.Add(this.b_AddRec);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // b_Update
            // 
            resources.ApplyResources(this.b_Update, "b_Update");
            this.b_Update.Name = "b_Update";
            this.b_Update.UseVisualStyleBackColor = true;
            this.b_Update.Click += new System.EventHandler(this.b_Update_Click);
            // 
            // b_Close
            // 
            resources.ApplyResources(this.b_Close, "b_Close");
            this.b_Close.Name = "b_Close";
            this.b_Close.UseVisualStyleBackColor = true;
            this.b_Close.Click += new System.EventHandler(this.b_Close_Click);
            // 
            // b_AddRec
            // 
            resources.ApplyResources(this.b_AddRec, "b_AddRec");
            this.b_AddRec.Name = "b_AddRec";
            this.b_AddRec.UseVisualStyleBackColor = true;
            this.b_AddRec.Click += new System.EventHandler(this.b_AddRec_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Name = "label9";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tC_WTInfo
            // 
            this.tC_WTInfo.Controls.Add(this.tp_WTSetting);
            this.tC_WTInfo.Controls.Add(this.tp_WTDataTable);
            resources.ApplyResources(this.tC_WTInfo, "tC_WTInfo");
            this.tC_WTInfo.Name = "tC_WTInfo";
            this.tC_WTInfo.SelectedIndex = 0;
            this.tC_WTInfo.SelectedIndexChanged += new System.EventHandler(this.tC_WTInfo_SelectedIndexChanged);
            // 
            // tp_WTSetting
            // 
            this.tp_WTSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.tp_WTSetting.Controls.Add(this.cb_WFId);
            this.tp_WTSetting.Controls.Add(this.cb_ProtocolId);
            this.tp_WTSetting.Controls.Add(this.cb_ProxyId);
            this.tp_WTSetting.Controls.Add(this.tb_wtGroupId);
            this.tp_WTSetting.Controls.Add(this.label20);
            this.tp_WTSetting.Controls.Add(this.label18);
            this.tp_WTSetting.Controls.Add(this.label17);
            this.tp_WTSetting.Controls.Add(this.label12);
            this.tp_WTSetting.Controls.Add(this.rtb_WTNarrate);
            this.tp_WTSetting.Controls.Add(this.tb_Latitude);
            this.tp_WTSetting.Controls.Add(this.tb_Longitude);
            this.tp_WTSetting.Controls.Add(this.label16);
            this.tp_WTSetting.Controls.Add(this.label15);
            this.tp_WTSetting.Controls.Add(this.label14);
            this.tp_WTSetting.Controls.Add(this.label13);
            this.tp_WTSetting.Controls.Add(this.cb_ProtocolName);
            this.tp_WTSetting.Controls.Add(this.tb_WTControlID);
            this.tp_WTSetting.Controls.Add(this.label11);
            this.tp_WTSetting.Controls.Add(this.label10);
            this.tp_WTSetting.Controls.Add(this.cb_WFName);
            this.tp_WTSetting.Controls.Add(this.label8);
            this.tp_WTSetting.Controls.Add(this.label7);
            this.tp_WTSetting.Controls.Add(this.label6);
            this.tp_WTSetting.Controls.Add(this.cb_ProxyPCName);
            this.tp_WTSetting.Controls.Add(this.label5);
            this.tp_WTSetting.Controls.Add(this.label4);
            this.tp_WTSetting.Controls.Add(this.label3);
            this.tp_WTSetting.Controls.Add(this.tb_WTName);
            this.tp_WTSetting.Controls.Add(this.label2);
            this.tp_WTSetting.Controls.Add(this.tb_WTID);
            this.tp_WTSetting.Controls.Add(this.label1);
            resources.ApplyResources(this.tp_WTSetting, "tp_WTSetting");
            this.tp_WTSetting.Name = "tp_WTSetting";
            // 
            // cb_WFId
            // 
            this.cb_WFId.FormattingEnabled = true;
            resources.ApplyResources(this.cb_WFId, "cb_WFId");
            this.cb_WFId.Name = "cb_WFId";
            // 
            // cb_ProtocolId
            // 
            this.cb_ProtocolId.FormattingEnabled = true;
            resources.ApplyResources(this.cb_ProtocolId, "cb_ProtocolId");
            this.cb_ProtocolId.Name = "cb_ProtocolId";
            // 
            // cb_ProxyId
            // 
            this.cb_ProxyId.FormattingEnabled = true;
            resources.ApplyResources(this.cb_ProxyId, "cb_ProxyId");
            this.cb_ProxyId.Name = "cb_ProxyId";
            // 
            // tb_wtGroupId
            // 
            resources.ApplyResources(this.tb_wtGroupId, "tb_wtGroupId");
            this.tb_wtGroupId.Name = "tb_wtGroupId";
            this.tb_wtGroupId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label17.Name = "label17";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label12.Name = "label12";
            // 
            // rtb_WTNarrate
            // 
            resources.ApplyResources(this.rtb_WTNarrate, "rtb_WTNarrate");
            this.rtb_WTNarrate.Name = "rtb_WTNarrate";
            // 
            // tb_Latitude
            // 
            resources.ApplyResources(this.tb_Latitude, "tb_Latitude");
            this.tb_Latitude.Name = "tb_Latitude";
            // 
            // tb_Longitude
            // 
            resources.ApplyResources(this.tb_Longitude, "tb_Longitude");
            this.tb_Longitude.Name = "tb_Longitude";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label13.Name = "label13";
            // 
            // cb_ProtocolName
            // 
            this.cb_ProtocolName.FormattingEnabled = true;
            resources.ApplyResources(this.cb_ProtocolName, "cb_ProtocolName");
            this.cb_ProtocolName.Name = "cb_ProtocolName";
            this.cb_ProtocolName.SelectedIndexChanged += new System.EventHandler(this.cb_ProtocolName_SelectedIndexChanged);
            // 
            // tb_WTControlID
            // 
            resources.ApplyResources(this.tb_WTControlID, "tb_WTControlID");
            this.tb_WTControlID.Name = "tb_WTControlID";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cb_WFName
            // 
            this.cb_WFName.FormattingEnabled = true;
            resources.ApplyResources(this.cb_WFName, "cb_WFName");
            this.cb_WFName.Name = "cb_WFName";
            this.cb_WFName.SelectedIndexChanged += new System.EventHandler(this.cb_WFName_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cb_ProxyPCName
            // 
            this.cb_ProxyPCName.FormattingEnabled = true;
            resources.ApplyResources(this.cb_ProxyPCName, "cb_ProxyPCName");
            this.cb_ProxyPCName.Name = "cb_ProxyPCName";
            this.cb_ProxyPCName.SelectedIndexChanged += new System.EventHandler(this.cb_ProxyPCName_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_WTName
            // 
            resources.ApplyResources(this.tb_WTName, "tb_WTName");
            this.tb_WTName.Name = "tb_WTName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_WTID
            // 
            resources.ApplyResources(this.tb_WTID, "tb_WTID");
            this.tb_WTID.Name = "tb_WTID";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tp_WTDataTable
            // 
            this.tp_WTDataTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.tp_WTDataTable.Controls.Add(this.dg_Show);
            resources.ApplyResources(this.tp_WTDataTable, "tp_WTDataTable");
            this.tp_WTDataTable.Name = "tp_WTDataTable";
            this.tp_WTDataTable.UseVisualStyleBackColor = true;
            // 
            // dg_Show
            // 
            this.dg_Show.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_Show.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_Show.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dg_Show, "dg_Show");
            this.dg_Show.Name = "dg_Show";
            this.dg_Show.RowTemplate.Height = 23;
            this.dg_Show.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Show_CellClick);
            this.dg_Show.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Show_CellDoubleClick);
            this.dg_Show.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            // 
            // F_WTSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.tC_WTInfo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "F_WTSetting";
            this.Shown += new System.EventHandler(this.F_WTSetting_Shown);
            this.Load += new System.EventHandler(this.F_WTSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tC_WTInfo.ResumeLayout(false);
            this.tp_WTSetting.ResumeLayout(false);
            this.tp_WTSetting.PerformLayout();
            this.tp_WTDataTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Show)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button b_Close;
        private System.Windows.Forms.Button b_AddRec;
        private System.Windows.Forms.Button b_Update;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tC_WTInfo;
        private System.Windows.Forms.TabPage tp_WTSetting;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RichTextBox rtb_WTNarrate;
        private System.Windows.Forms.TextBox tb_Latitude;
        private System.Windows.Forms.TextBox tb_Longitude;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cb_ProtocolName;
        private System.Windows.Forms.TextBox tb_WTControlID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cb_WFName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_ProxyPCName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_WTName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_WTID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tp_WTDataTable;
        private System.Windows.Forms.DataGridView dg_Show;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_wtGroupId;
        private System.Windows.Forms.ComboBox cb_ProxyId;
        private System.Windows.Forms.ComboBox cb_ProtocolId;
        private System.Windows.Forms.ComboBox cb_WFId;
    }
}
