namespace ZenriRen.SCADA.Central_Monitor
{
    partial class F_ProxyPCSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ProxyPCSetting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.b_Clear = new System.Windows.Forms.Button();
            this.b_Add = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_PCID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_Remark = new System.Windows.Forms.TextBox();
            this.tb_PCName = new System.Windows.Forms.TextBox();
            this.tb_PCIP4 = new System.Windows.Forms.TextBox();
            this.tb_PCIP3 = new System.Windows.Forms.TextBox();
            this.tb_PCIP2 = new System.Windows.Forms.TextBox();
            this.tb_PCIP1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.b_Delete = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dg_Data = new System.Windows.Forms.DataGridView();
            this.b_Close = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.b_Update = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.b_Synchronous = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.b_Clear);
            this.groupBox1.Controls.Add(this.b_Add);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tb_PCID);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_Remark);
            this.groupBox1.Controls.Add(this.tb_PCName);
            this.groupBox1.Controls.Add(this.tb_PCIP4);
            this.groupBox1.Controls.Add(this.tb_PCIP3);
            this.groupBox1.Controls.Add(this.tb_PCIP2);
            this.groupBox1.Controls.Add(this.tb_PCIP1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = null;
            this.label14.Name = "label14";
            // 
            // b_Clear
            // 
            this.b_Clear.AccessibleDescription = null;
            this.b_Clear.AccessibleName = null;
            resources.ApplyResources(this.b_Clear, "b_Clear");
            this.b_Clear.BackgroundImage = null;
            this.b_Clear.Font = null;
            this.b_Clear.Name = "b_Clear";
            this.b_Clear.UseVisualStyleBackColor = true;
            this.b_Clear.Click += new System.EventHandler(this.b_Clear_Click);
            // 
            // b_Add
            // 
            this.b_Add.AccessibleDescription = null;
            this.b_Add.AccessibleName = null;
            resources.ApplyResources(this.b_Add, "b_Add");
            this.b_Add.BackgroundImage = null;
            this.b_Add.Font = null;
            this.b_Add.Name = "b_Add";
            this.b_Add.UseVisualStyleBackColor = true;
            this.b_Add.Click += new System.EventHandler(this.b_Add_Click);
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = null;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // tb_PCID
            // 
            this.tb_PCID.AccessibleDescription = null;
            this.tb_PCID.AccessibleName = null;
            resources.ApplyResources(this.tb_PCID, "tb_PCID");
            this.tb_PCID.BackgroundImage = null;
            this.tb_PCID.Font = null;
            this.tb_PCID.Name = "tb_PCID";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // tb_Remark
            // 
            this.tb_Remark.AccessibleDescription = null;
            this.tb_Remark.AccessibleName = null;
            resources.ApplyResources(this.tb_Remark, "tb_Remark");
            this.tb_Remark.BackgroundImage = null;
            this.tb_Remark.Font = null;
            this.tb_Remark.Name = "tb_Remark";
            // 
            // tb_PCName
            // 
            this.tb_PCName.AccessibleDescription = null;
            this.tb_PCName.AccessibleName = null;
            resources.ApplyResources(this.tb_PCName, "tb_PCName");
            this.tb_PCName.BackgroundImage = null;
            this.tb_PCName.Font = null;
            this.tb_PCName.Name = "tb_PCName";
            // 
            // tb_PCIP4
            // 
            this.tb_PCIP4.AccessibleDescription = null;
            this.tb_PCIP4.AccessibleName = null;
            resources.ApplyResources(this.tb_PCIP4, "tb_PCIP4");
            this.tb_PCIP4.BackgroundImage = null;
            this.tb_PCIP4.Font = null;
            this.tb_PCIP4.Name = "tb_PCIP4";
            this.tb_PCIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            this.tb_PCIP4.TextChanged += new System.EventHandler(this.tb_PCIP4_TextChanged);
            // 
            // tb_PCIP3
            // 
            this.tb_PCIP3.AccessibleDescription = null;
            this.tb_PCIP3.AccessibleName = null;
            resources.ApplyResources(this.tb_PCIP3, "tb_PCIP3");
            this.tb_PCIP3.BackgroundImage = null;
            this.tb_PCIP3.Font = null;
            this.tb_PCIP3.Name = "tb_PCIP3";
            this.tb_PCIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            this.tb_PCIP3.TextChanged += new System.EventHandler(this.tb_PCIP3_TextChanged);
            // 
            // tb_PCIP2
            // 
            this.tb_PCIP2.AccessibleDescription = null;
            this.tb_PCIP2.AccessibleName = null;
            resources.ApplyResources(this.tb_PCIP2, "tb_PCIP2");
            this.tb_PCIP2.BackgroundImage = null;
            this.tb_PCIP2.Font = null;
            this.tb_PCIP2.Name = "tb_PCIP2";
            this.tb_PCIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            this.tb_PCIP2.TextChanged += new System.EventHandler(this.tb_PCIP2_TextChanged);
            // 
            // tb_PCIP1
            // 
            this.tb_PCIP1.AccessibleDescription = null;
            this.tb_PCIP1.AccessibleName = null;
            resources.ApplyResources(this.tb_PCIP1, "tb_PCIP1");
            this.tb_PCIP1.BackgroundImage = null;
            this.tb_PCIP1.Font = null;
            this.tb_PCIP1.Name = "tb_PCIP1";
            this.tb_PCIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eJudgeChar);
            this.tb_PCIP1.TextChanged += new System.EventHandler(this.tb_PCIP1_TextChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // b_Delete
            // 
            this.b_Delete.AccessibleDescription = null;
            this.b_Delete.AccessibleName = null;
            resources.ApplyResources(this.b_Delete, "b_Delete");
            this.b_Delete.BackgroundImage = null;
            this.b_Delete.Font = null;
            this.b_Delete.Name = "b_Delete";
            this.b_Delete.UseVisualStyleBackColor = true;
            this.b_Delete.Click += new System.EventHandler(this.b_Delete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.dg_Data);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // dg_Data
            // 
            this.dg_Data.AccessibleDescription = null;
            this.dg_Data.AccessibleName = null;
            resources.ApplyResources(this.dg_Data, "dg_Data");
            this.dg_Data.BackgroundColor = System.Drawing.Color.White;
            this.dg_Data.BackgroundImage = null;
            this.dg_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Data.Font = null;
            this.dg_Data.Name = "dg_Data";
            this.dg_Data.ReadOnly = true;
            this.dg_Data.RowTemplate.Height = 23;
            this.dg_Data.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Data_CellClick);
            this.dg_Data.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_Data_CellDoubleClick);
            // 
            // b_Close
            // 
            this.b_Close.AccessibleDescription = null;
            this.b_Close.AccessibleName = null;
            resources.ApplyResources(this.b_Close, "b_Close");
            this.b_Close.BackgroundImage = null;
            this.b_Close.Font = null;
            this.b_Close.Name = "b_Close";
            this.b_Close.UseVisualStyleBackColor = true;
            this.b_Close.Click += new System.EventHandler(this.b_Close_Click);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Name = "label9";
            // 
            // b_Update
            // 
            this.b_Update.AccessibleDescription = null;
            this.b_Update.AccessibleName = null;
            resources.ApplyResources(this.b_Update, "b_Update");
            this.b_Update.BackgroundImage = null;
            this.b_Update.Font = null;
            this.b_Update.Name = "b_Update";
            this.b_Update.UseVisualStyleBackColor = true;
            this.b_Update.Click += new System.EventHandler(this.b_Update_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // b_Synchronous
            // 
            this.b_Synchronous.AccessibleDescription = null;
            this.b_Synchronous.AccessibleName = null;
            resources.ApplyResources(this.b_Synchronous, "b_Synchronous");
            this.b_Synchronous.BackgroundImage = null;
            this.b_Synchronous.Font = null;
            this.b_Synchronous.Name = "b_Synchronous";
            this.b_Synchronous.UseVisualStyleBackColor = true;
            this.b_Synchronous.Click += new System.EventHandler(this.b_Synchronous_Click);
            // 
            // F_ProxyPCSetting
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(226)))), ((int)(((byte)(253)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.b_Synchronous);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.b_Update);
            this.Controls.Add(this.b_Delete);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.b_Close);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Icon = null;
            this.MaximizeBox = false;
            this.Name = "F_ProxyPCSetting";
            this.Shown += new System.EventHandler(this.F_ProxyPCSetting_Shown);
            this.Load += new System.EventHandler(this.F_ProxyPCSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_Remark;
        private System.Windows.Forms.TextBox tb_PCName;
        private System.Windows.Forms.TextBox tb_PCIP4;
        private System.Windows.Forms.TextBox tb_PCIP3;
        private System.Windows.Forms.TextBox tb_PCIP2;
        private System.Windows.Forms.TextBox tb_PCIP1;
        private System.Windows.Forms.TextBox tb_PCID;
        private System.Windows.Forms.Button b_Delete;
        private System.Windows.Forms.Button b_Add;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button b_Close;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button b_Clear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button b_Update;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dg_Data;
        private System.Windows.Forms.Button b_Synchronous;
    }
}
