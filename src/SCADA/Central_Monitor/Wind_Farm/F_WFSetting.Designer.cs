namespace ZenriRen.SCADA.Central_Monitor
{
    partial class F_WFSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WFSetting));
            this.WFSettingtimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gB_WFSetting = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_CommanderEmail = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_Commander = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_WfLeader = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_Address = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_Remark = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_Capability = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_WfDaias = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_WtCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_WfInvestName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_WfName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_WfId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TSL_Mark = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSL_TimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSL_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.b_Sure = new System.Windows.Forms.Button();
            this.b_Close = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gB_WFSetting.SuspendLayout();
            this.panel3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WFSettingtimer
            // 
            this.WFSettingtimer.Enabled = true;
            this.WFSettingtimer.Interval = 1000;
            this.WFSettingtimer.Tick += new System.EventHandler(this.WFSettingtimer_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gB_WFSetting);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // gB_WFSetting
            // 
            this.gB_WFSetting.Controls.Add(this.label17);
            this.gB_WFSetting.Controls.Add(this.label16);
            this.gB_WFSetting.Controls.Add(this.label15);
            this.gB_WFSetting.Controls.Add(this.label14);
            this.gB_WFSetting.Controls.Add(this.label11);
            this.gB_WFSetting.Controls.Add(this.tb_CommanderEmail);
            this.gB_WFSetting.Controls.Add(this.label12);
            this.gB_WFSetting.Controls.Add(this.tb_Commander);
            this.gB_WFSetting.Controls.Add(this.label8);
            this.gB_WFSetting.Controls.Add(this.tb_WfLeader);
            this.gB_WFSetting.Controls.Add(this.label9);
            this.gB_WFSetting.Controls.Add(this.tb_Address);
            this.gB_WFSetting.Controls.Add(this.label10);
            this.gB_WFSetting.Controls.Add(this.tb_Remark);
            this.gB_WFSetting.Controls.Add(this.label6);
            this.gB_WFSetting.Controls.Add(this.tb_Capability);
            this.gB_WFSetting.Controls.Add(this.label7);
            this.gB_WFSetting.Controls.Add(this.tb_WfDaias);
            this.gB_WFSetting.Controls.Add(this.label5);
            this.gB_WFSetting.Controls.Add(this.tb_WtCount);
            this.gB_WFSetting.Controls.Add(this.label4);
            this.gB_WFSetting.Controls.Add(this.tb_WfInvestName);
            this.gB_WFSetting.Controls.Add(this.label3);
            this.gB_WFSetting.Controls.Add(this.tb_WfName);
            this.gB_WFSetting.Controls.Add(this.label2);
            this.gB_WFSetting.Controls.Add(this.tb_WfId);
            this.gB_WFSetting.Controls.Add(this.label1);
            resources.ApplyResources(this.gB_WFSetting, "gB_WFSetting");
            this.gB_WFSetting.Name = "gB_WFSetting";
            this.gB_WFSetting.TabStop = false;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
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
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tb_CommanderEmail
            // 
            this.tb_CommanderEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_CommanderEmail, "tb_CommanderEmail");
            this.tb_CommanderEmail.Name = "tb_CommanderEmail";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tb_Commander
            // 
            this.tb_Commander.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_Commander, "tb_Commander");
            this.tb_Commander.Name = "tb_Commander";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tb_WfLeader
            // 
            this.tb_WfLeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WfLeader, "tb_WfLeader");
            this.tb_WfLeader.Name = "tb_WfLeader";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tb_Address
            // 
            this.tb_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_Address, "tb_Address");
            this.tb_Address.Name = "tb_Address";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tb_Remark
            // 
            this.tb_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_Remark, "tb_Remark");
            this.tb_Remark.Name = "tb_Remark";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tb_Capability
            // 
            this.tb_Capability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_Capability, "tb_Capability");
            this.tb_Capability.Name = "tb_Capability";
            this.tb_Capability.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tb_WfDaias
            // 
            this.tb_WfDaias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WfDaias, "tb_WfDaias");
            this.tb_WfDaias.Name = "tb_WfDaias";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tb_WtCount
            // 
            this.tb_WtCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WtCount, "tb_WtCount");
            this.tb_WtCount.Name = "tb_WtCount";
            this.tb_WtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tb_WfInvestName
            // 
            this.tb_WfInvestName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WfInvestName, "tb_WfInvestName");
            this.tb_WfInvestName.Name = "tb_WfInvestName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_WfName
            // 
            this.tb_WfName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WfName, "tb_WfName");
            this.tb_WfName.Name = "tb_WfName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_WfId
            // 
            this.tb_WfId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            resources.ApplyResources(this.tb_WfId, "tb_WfId");
            this.tb_WfId.Name = "tb_WfId";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.statusStrip1);
            this.panel3.Controls.Add(this.b_Sure);
            this.panel3.Controls.Add(this.b_Close);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSL_Mark,
            this.TSL_TimeLabel,
            this.TSL_Time});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // TSL_Mark
            // 
            this.TSL_Mark.Name = "TSL_Mark";
            resources.ApplyResources(this.TSL_Mark, "TSL_Mark");
            // 
            // TSL_TimeLabel
            // 
            this.TSL_TimeLabel.Name = "TSL_TimeLabel";
            resources.ApplyResources(this.TSL_TimeLabel, "TSL_TimeLabel");
            // 
            // TSL_Time
            // 
            this.TSL_Time.Name = "TSL_Time";
            resources.ApplyResources(this.TSL_Time, "TSL_Time");
            // 
            // b_Sure
            // 
            resources.ApplyResources(this.b_Sure, "b_Sure");
            this.b_Sure.Name = "b_Sure";
            this.b_Sure.UseVisualStyleBackColor = true;
            this.b_Sure.Click += new System.EventHandler(this.b_Sure_Click);
            // 
            // b_Close
            // 
            resources.ApplyResources(this.b_Close, "b_Close");
            this.b_Close.Name = "b_Close";
            this.b_Close.UseVisualStyleBackColor = true;
            this.b_Close.Click += new System.EventHandler(this.b_Close_Click);
            // 
            // F_WFSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WFSetting";
            this.Shown += new System.EventHandler(this.F_WFSetting_Shown);
            this.Load += new System.EventHandler(this.F_WFSetting_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gB_WFSetting.ResumeLayout(false);
            this.gB_WFSetting.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer WFSettingtimer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button b_Close;
        private System.Windows.Forms.Button b_Sure;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox gB_WFSetting;
        private System.Windows.Forms.TextBox tb_Remark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_Capability;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_WfDaias;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_WtCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_WfInvestName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_WfName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_WfId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_CommanderEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_Commander;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_WfLeader;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_Address;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel TSL_Mark;
        private System.Windows.Forms.ToolStripStatusLabel TSL_TimeLabel;
        private System.Windows.Forms.ToolStripStatusLabel TSL_Time;
    }
}
