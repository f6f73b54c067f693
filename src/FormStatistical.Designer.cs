namespace MIVOLOR
{
    partial class FormStatistical
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboChild;
        private System.Windows.Forms.ComboBox comboParent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstOut;
        private System.Windows.Forms.ListBox lstData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtExpression;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoExpression;
        private System.Windows.Forms.RadioButton rdoSum;
        private System.Windows.Forms.RadioButton rdoEqualAll;
        private System.Windows.Forms.RadioButton rdoEqualParent;
        private System.Windows.Forms.RadioButton rdoEqual;
        private System.Windows.Forms.RadioButton rdoClass;
        private System.Windows.Forms.RadioButton rdoLine;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnCancel;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboChild = new System.Windows.Forms.ComboBox();
            this.comboParent = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstData = new System.Windows.Forms.ListBox();
            this.lstOut = new System.Windows.Forms.ListBox();
            this.txtExpression = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoExpression = new System.Windows.Forms.RadioButton();
            this.rdoSum = new System.Windows.Forms.RadioButton();
            this.rdoEqualAll = new System.Windows.Forms.RadioButton();
            this.rdoEqualParent = new System.Windows.Forms.RadioButton();
            this.rdoEqual = new System.Windows.Forms.RadioButton();
            this.rdoClass = new System.Windows.Forms.RadioButton();
            this.rdoLine = new System.Windows.Forms.RadioButton();
            this.rdoNone = new System.Windows.Forms.RadioButton();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboChild);
            this.groupBox1.Controls.Add(this.comboParent);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "定义上及关联";
            // 
            // comboChild
            // 
            this.comboChild.FormattingEnabled = true;
            this.comboChild.Location = new System.Drawing.Point(211, 23);
            this.comboChild.Name = "comboChild";
            this.comboChild.Size = new System.Drawing.Size(84, 20);
            this.comboChild.TabIndex = 3;
            // 
            // comboParent
            // 
            this.comboParent.FormattingEnabled = true;
            this.comboParent.Location = new System.Drawing.Point(64, 23);
            this.comboParent.Name = "comboParent";
            this.comboParent.Size = new System.Drawing.Size(79, 20);
            this.comboParent.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "子字段";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "父子段";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstData);
            this.groupBox2.Controls.Add(this.lstOut);
            this.groupBox2.Controls.Add(this.txtExpression);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 263);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "统计关联定义";
            // 
            // lstData
            // 
            this.lstData.FormattingEnabled = true;
            this.lstData.ItemHeight = 12;
            this.lstData.Location = new System.Drawing.Point(219, 42);
            this.lstData.Name = "lstData";
            this.lstData.Size = new System.Drawing.Size(87, 184);
            this.lstData.TabIndex = 5;
            this.lstData.SelectedValueChanged += new System.EventHandler(this.lstData_SelectedValueChanged);
            // 
            // lstOut
            // 
            this.lstOut.FormattingEnabled = true;
            this.lstOut.ItemHeight = 12;
            this.lstOut.Location = new System.Drawing.Point(19, 42);
            this.lstOut.Name = "lstOut";
            this.lstOut.Size = new System.Drawing.Size(87, 184);
            this.lstOut.TabIndex = 4;
            this.lstOut.SelectedValueChanged += new System.EventHandler(this.lstOut_SelectedValueChanged);
            // 
            // txtExpression
            // 
            this.txtExpression.Location = new System.Drawing.Point(64, 232);
            this.txtExpression.Name = "txtExpression";
            this.txtExpression.Size = new System.Drawing.Size(218, 21);
            this.txtExpression.TabIndex = 0;
            this.txtExpression.TextChanged += new System.EventHandler(this.txtExpression_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoExpression);
            this.groupBox3.Controls.Add(this.rdoSum);
            this.groupBox3.Controls.Add(this.rdoEqualAll);
            this.groupBox3.Controls.Add(this.rdoEqualParent);
            this.groupBox3.Controls.Add(this.rdoEqual);
            this.groupBox3.Controls.Add(this.rdoClass);
            this.groupBox3.Controls.Add(this.rdoLine);
            this.groupBox3.Controls.Add(this.rdoNone);
            this.groupBox3.Location = new System.Drawing.Point(112, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(99, 206);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // rdoExpression
            // 
            this.rdoExpression.AutoSize = true;
            this.rdoExpression.Location = new System.Drawing.Point(6, 179);
            this.rdoExpression.Name = "rdoExpression";
            this.rdoExpression.Size = new System.Drawing.Size(59, 16);
            this.rdoExpression.TabIndex = 7;
            this.rdoExpression.TabStop = true;
            this.rdoExpression.Text = "表达式";
            this.rdoExpression.UseVisualStyleBackColor = true;
            this.rdoExpression.CheckedChanged += new System.EventHandler(this.rdoExpression_CheckedChanged);
            // 
            // rdoSum
            // 
            this.rdoSum.AutoSize = true;
            this.rdoSum.Location = new System.Drawing.Point(6, 157);
            this.rdoSum.Name = "rdoSum";
            this.rdoSum.Size = new System.Drawing.Size(71, 16);
            this.rdoSum.TabIndex = 6;
            this.rdoSum.TabStop = true;
            this.rdoSum.Text = "按类汇总";
            this.rdoSum.UseVisualStyleBackColor = true;
            this.rdoSum.CheckedChanged += new System.EventHandler(this.rdoSum_CheckedChanged);
            // 
            // rdoEqualAll
            // 
            this.rdoEqualAll.AutoSize = true;
            this.rdoEqualAll.Location = new System.Drawing.Point(6, 135);
            this.rdoEqualAll.Name = "rdoEqualAll";
            this.rdoEqualAll.Size = new System.Drawing.Size(71, 16);
            this.rdoEqualAll.TabIndex = 5;
            this.rdoEqualAll.TabStop = true;
            this.rdoEqualAll.Text = "等于全部";
            this.rdoEqualAll.UseVisualStyleBackColor = true;
            this.rdoEqualAll.CheckedChanged += new System.EventHandler(this.rdoEqualAll_CheckedChanged);
            // 
            // rdoEqualParent
            // 
            this.rdoEqualParent.AutoSize = true;
            this.rdoEqualParent.Location = new System.Drawing.Point(6, 113);
            this.rdoEqualParent.Name = "rdoEqualParent";
            this.rdoEqualParent.Size = new System.Drawing.Size(71, 16);
            this.rdoEqualParent.TabIndex = 4;
            this.rdoEqualParent.TabStop = true;
            this.rdoEqualParent.Text = "等于上级";
            this.rdoEqualParent.UseVisualStyleBackColor = true;
            this.rdoEqualParent.CheckedChanged += new System.EventHandler(this.rdoEqualParent_CheckedChanged);
            // 
            // rdoEqual
            // 
            this.rdoEqual.AutoSize = true;
            this.rdoEqual.Location = new System.Drawing.Point(6, 91);
            this.rdoEqual.Name = "rdoEqual";
            this.rdoEqual.Size = new System.Drawing.Size(47, 16);
            this.rdoEqual.TabIndex = 3;
            this.rdoEqual.TabStop = true;
            this.rdoEqual.Text = "等于";
            this.rdoEqual.UseVisualStyleBackColor = true;
            this.rdoEqual.CheckedChanged += new System.EventHandler(this.rdoEqual_CheckedChanged);
            // 
            // rdoClass
            // 
            this.rdoClass.AutoSize = true;
            this.rdoClass.Location = new System.Drawing.Point(6, 69);
            this.rdoClass.Name = "rdoClass";
            this.rdoClass.Size = new System.Drawing.Size(71, 16);
            this.rdoClass.TabIndex = 2;
            this.rdoClass.TabStop = true;
            this.rdoClass.Text = "按类编号";
            this.rdoClass.UseVisualStyleBackColor = true;
            this.rdoClass.CheckedChanged += new System.EventHandler(this.rdoClass_CheckedChanged);
            // 
            // rdoLine
            // 
            this.rdoLine.AutoSize = true;
            this.rdoLine.Location = new System.Drawing.Point(6, 47);
            this.rdoLine.Name = "rdoLine";
            this.rdoLine.Size = new System.Drawing.Size(71, 16);
            this.rdoLine.TabIndex = 1;
            this.rdoLine.TabStop = true;
            this.rdoLine.Text = "按行编号";
            this.rdoLine.UseVisualStyleBackColor = true;
            this.rdoLine.CheckedChanged += new System.EventHandler(this.rdoLine_CheckedChanged);
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Location = new System.Drawing.Point(6, 25);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Size = new System.Drawing.Size(59, 16);
            this.rdoNone.TabIndex = 0;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "无关系";
            this.rdoNone.UseVisualStyleBackColor = true;
            this.rdoNone.CheckedChanged += new System.EventHandler(this.rdoNone_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "表达式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(217, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "数据源字段";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "输出字段";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(83, 343);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnUse
            // 
            this.btnUse.Location = new System.Drawing.Point(164, 343);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(75, 23);
            this.btnUse.TabIndex = 3;
            this.btnUse.Text = "应用";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(245, 343);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormStatistical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 378);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormStatistical";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计定义";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStatistical_FormClosing);
            this.Load += new System.EventHandler(this.FormStatistical_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
