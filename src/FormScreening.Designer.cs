namespace MIVOLOR
{
    partial class FormScreening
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstData = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtConditionsSecond = new System.Windows.Forms.TextBox();
            this.txtConditionsFirst = new System.Windows.Forms.TextBox();
            this.rdoOr = new System.Windows.Forms.RadioButton();
            this.rdoAnd = new System.Windows.Forms.RadioButton();
            this.rdoNot = new System.Windows.Forms.RadioButton();
            this.comboConditionsSecond = new System.Windows.Forms.ComboBox();
            this.comboConditionsFirst = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnUse = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstData
            // 
            this.lstData.FormattingEnabled = true;
            this.lstData.ItemHeight = 12;
            this.lstData.Location = new System.Drawing.Point(6, 20);
            this.lstData.Name = "lstData";
            this.lstData.Size = new System.Drawing.Size(101, 172);
            this.lstData.TabIndex = 0;
            this.lstData.SelectedValueChanged += new System.EventHandler(this.lstData_SelectedValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstData);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(114, 208);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据源字段列表";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtConditionsSecond);
            this.groupBox2.Controls.Add(this.txtConditionsFirst);
            this.groupBox2.Controls.Add(this.rdoOr);
            this.groupBox2.Controls.Add(this.rdoAnd);
            this.groupBox2.Controls.Add(this.rdoNot);
            this.groupBox2.Controls.Add(this.comboConditionsSecond);
            this.groupBox2.Controls.Add(this.comboConditionsFirst);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(132, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(253, 208);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txtConditionsSecond
            // 
            this.txtConditionsSecond.Location = new System.Drawing.Point(125, 88);
            this.txtConditionsSecond.Name = "txtConditionsSecond";
            this.txtConditionsSecond.Size = new System.Drawing.Size(122, 21);
            this.txtConditionsSecond.TabIndex = 8;
            this.txtConditionsSecond.TextChanged += new System.EventHandler(this.txtConditionsSecond_TextChanged);
            // 
            // txtConditionsFirst
            // 
            this.txtConditionsFirst.Location = new System.Drawing.Point(125, 40);
            this.txtConditionsFirst.Name = "txtConditionsFirst";
            this.txtConditionsFirst.Size = new System.Drawing.Size(122, 21);
            this.txtConditionsFirst.TabIndex = 7;
            this.txtConditionsFirst.TextChanged += new System.EventHandler(this.txtConditionsFirst_TextChanged);
            // 
            // rdoOr
            // 
            this.rdoOr.AutoSize = true;
            this.rdoOr.Location = new System.Drawing.Point(200, 67);
            this.rdoOr.Name = "rdoOr";
            this.rdoOr.Size = new System.Drawing.Size(47, 16);
            this.rdoOr.TabIndex = 6;
            this.rdoOr.Text = "或者";
            this.rdoOr.UseVisualStyleBackColor = true;
            this.rdoOr.Click += new System.EventHandler(this.rdoOr_Click);
            // 
            // rdoAnd
            // 
            this.rdoAnd.AutoSize = true;
            this.rdoAnd.Location = new System.Drawing.Point(109, 66);
            this.rdoAnd.Name = "rdoAnd";
            this.rdoAnd.Size = new System.Drawing.Size(47, 16);
            this.rdoAnd.TabIndex = 5;
            this.rdoAnd.Text = "并且";
            this.rdoAnd.UseVisualStyleBackColor = true;
            this.rdoAnd.Click += new System.EventHandler(this.rdoAnd_Click);
            // 
            // rdoNot
            // 
            this.rdoNot.AutoSize = true;
            this.rdoNot.Checked = true;
            this.rdoNot.Location = new System.Drawing.Point(6, 66);
            this.rdoNot.Name = "rdoNot";
            this.rdoNot.Size = new System.Drawing.Size(59, 16);
            this.rdoNot.TabIndex = 4;
            this.rdoNot.TabStop = true;
            this.rdoNot.Text = "无关系";
            this.rdoNot.UseVisualStyleBackColor = true;
            this.rdoNot.Click += new System.EventHandler(this.rdoNot_Click);
            // 
            // comboConditionsSecond
            // 
            this.comboConditionsSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConditionsSecond.FormattingEnabled = true;
            this.comboConditionsSecond.Location = new System.Drawing.Point(8, 88);
            this.comboConditionsSecond.Name = "comboConditionsSecond";
            this.comboConditionsSecond.Size = new System.Drawing.Size(91, 20);
            this.comboConditionsSecond.TabIndex = 3;
            this.comboConditionsSecond.SelectionChangeCommitted += new System.EventHandler(this.comboConditionsSecond_SelectionChangeCommitted);
            this.comboConditionsSecond.TextChanged += new System.EventHandler(this.comboConditionsSecond_TextChanged);
            // 
            // comboConditionsFirst
            // 
            this.comboConditionsFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConditionsFirst.FormattingEnabled = true;
            this.comboConditionsFirst.Location = new System.Drawing.Point(6, 40);
            this.comboConditionsFirst.Name = "comboConditionsFirst";
            this.comboConditionsFirst.Size = new System.Drawing.Size(91, 20);
            this.comboConditionsFirst.TabIndex = 2;
            this.comboConditionsFirst.SelectionChangeCommitted += new System.EventHandler(this.comboConditionsFirst_SelectionChangeCommitted);
            this.comboConditionsFirst.TextChanged += new System.EventHandler(this.comboConditionsFirst_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "操作符";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "赋值";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(6, 114);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(241, 88);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "包含运算符输入包含字符串例如：“GB”";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "匹配运算符例如“value1”，“value2”";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "比较运算符在[0-9，a-z，A-Z]中选择";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(148, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnUse
            // 
            this.btnUse.Location = new System.Drawing.Point(229, 226);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(75, 23);
            this.btnUse.TabIndex = 2;
            this.btnUse.Text = "应用";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormScreening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 261);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScreening";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "筛选定义";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScreening_FormClosing);
            this.Load += new System.EventHandler(this.FormScreening_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtConditionsSecond;
        private System.Windows.Forms.TextBox txtConditionsFirst;
        private System.Windows.Forms.RadioButton rdoOr;
        private System.Windows.Forms.RadioButton rdoAnd;
        private System.Windows.Forms.RadioButton rdoNot;
        private System.Windows.Forms.ComboBox comboConditionsSecond;
        private System.Windows.Forms.ComboBox comboConditionsFirst;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnCancel;

        public string Standard
        {
            get { return standard; }
            set { standard = value; }
        }
        public string SelectTemplate
        {
            get { return selectTemplate; }
            set { selectTemplate = value; }
        }

        private string standard = "";
        private string selectTemplate = null;
    }
}
