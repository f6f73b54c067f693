/*
 * Edits the up-to-three ordered classification keys stored on one template row, offering that
 * template's output field names as the choices. Callers must set Standard, which picks the
 * database, and SelectTemplate before showing the form, because Load reads both. Load fills the
 * read-only list and three drop-downs, each drop-down starting with a "*无*" entry at index 0, then
 * presets them from ClassKey1 to ClassKey3. The commit handlers cascade downward: choosing "*无*"
 * at a level disables and resets the levels below it, and a pick that repeats an earlier level is
 * reset to "*无*". OK writes the three texts back, and Cancel closes without writing.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace MIVOLOR
{
	public class FormClassification : Form
	{
		private string standard = "";

		/// <summary>
		/// Template name matched against TabName.TabName in every query; null is sent as an empty
		/// string.
		/// </summary>
		private string selectTemplate = null;

		private IContainer components = null;

		private GroupBox groupBox1;

		private ListBox lstOut;

		private GroupBox groupBox2;

		private ComboBox comboFirst;

		private GroupBox groupBox3;

		private ComboBox comboSecond;

		private GroupBox groupBox4;

		private ComboBox comboThird;

		private Button btnOK;

		private Button btnCancel;

		public string Standard
		{
			get
			{
				return this.standard;
			}
			set
			{
				this.standard = value;
			}
		}

		public string SelectTemplate
		{
			get
			{
				return this.selectTemplate;
			}
			set
			{
				this.selectTemplate = value;
			}
		}

		public FormClassification()
		{
			this.InitializeComponent();
		}

		private void FormClassification_Load(object sender, EventArgs e)
		{
			MDBHelper mDBHelper = new MDBHelper(this.standard);
			string sqlStr = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = ?) order by OutRecIndex ASC";
			// MDBHelper closes its connection after each call, so the second query below opens a
			// fresh one.
			System.Data.DataTable dataTable = mDBHelper.GetDataTable(sqlStr, new OleDbParameter("@TabName", this.selectTemplate ?? ""));
			this.comboFirst.Items.Add("*无*");
			this.comboSecond.Items.Add("*无*");
			this.comboThird.Items.Add("*无*");
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				this.lstOut.Items.Add(dataTable.Rows[i]["OutRecName"].ToString());
				this.comboFirst.Items.Add(dataTable.Rows[i]["OutRecName"].ToString());
				this.comboSecond.Items.Add(dataTable.Rows[i]["OutRecName"].ToString());
				this.comboThird.Items.Add(dataTable.Rows[i]["OutRecName"].ToString());
			}
			string templateSql = "select * from TabName where TabName = ?";
			System.Data.DataTable templateTable = mDBHelper.GetDataTable(templateSql, new OleDbParameter("@TabName", this.selectTemplate ?? ""));
			// Rows[0] assumes the template row exists, so with no match this indexer throws.
			// Setting Text in code does not raise SelectionChangeCommitted, so the enable cascade
			// is not run here.
			this.comboFirst.Text = templateTable.Rows[0]["ClassKey1"].ToString();
			this.comboSecond.Text = templateTable.Rows[0]["ClassKey2"].ToString();
			this.comboThird.Text = templateTable.Rows[0]["ClassKey3"].ToString();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			MDBHelper mDBHelper = new MDBHelper(this.standard);
			string firstKey = this.comboFirst.Text;
			string secondKey = this.comboSecond.Text;
			string thirdKey = this.comboThird.Text;
			// OLE DB binds ? placeholders by position, not by name, so the parameters must stay in
			// this order. A level left at "*无*" is saved as that text.
			string sqlStr = "update TabName set ClassKey1 = ?,ClassKey2 = ?,ClassKey3 = ? where TabName = ?";
			mDBHelper.ExecuteNonQuery(sqlStr,
				new OleDbParameter("@ClassKey1", firstKey ?? ""),
				new OleDbParameter("@ClassKey2", secondKey ?? ""),
				new OleDbParameter("@ClassKey3", thirdKey ?? ""),
				new OleDbParameter("@TabName", this.selectTemplate ?? ""));
			this.Close();
		}

		private void comboFirst_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (this.comboFirst.Text == "*无*")
			{
				this.comboSecond.Enabled = false;
				// Items[0] is the "*无*" entry that Load adds first.
				this.comboSecond.Text = this.comboSecond.Items[0].ToString();
				this.groupBox3.Enabled = false;
				this.comboThird.Enabled = false;
				this.comboThird.Text = this.comboThird.Items[0].ToString();
				this.groupBox4.Enabled = false;
				return;
			}
			this.comboSecond.Enabled = true;
			this.groupBox3.Enabled = true;
		}

		private void comboSecond_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// A secondary key equal to the primary is reverted to "none" before the enable logic,
			// so the third box stays locked for that pick.
			if (this.comboSecond.Text == this.comboFirst.Text)
			{
				this.comboSecond.Text = "*无*";
			}
			if (this.comboSecond.Text == "*无*")
			{
				this.comboThird.Enabled = false;
				this.comboThird.Text = this.comboThird.Items[0].ToString();
				this.groupBox4.Enabled = false;
			}
			else
			{
				this.comboThird.Enabled = true;
				this.groupBox4.Enabled = true;
			}
		}

		private void comboThird_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// For example, with A as the first key and B as the second, picking A as the third
			// resets the third to "*无*".
			if (this.comboThird.Text == this.comboSecond.Text || this.comboThird.Text == this.comboFirst.Text)
			{
				this.comboThird.Text = "*无*";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox();
			this.lstOut = new ListBox();
			this.groupBox2 = new GroupBox();
			this.comboFirst = new ComboBox();
			this.groupBox3 = new GroupBox();
			this.comboSecond = new ComboBox();
			this.groupBox4 = new GroupBox();
			this.comboThird = new ComboBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.lstOut);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(123, 252);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "输出字段列表";
			this.lstOut.FormattingEnabled = true;
			this.lstOut.ItemHeight = 12;
			this.lstOut.Location = new System.Drawing.Point(6, 17);
			this.lstOut.Name = "lstOut";
			this.lstOut.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lstOut.Size = new System.Drawing.Size(106, 220);
			this.lstOut.TabIndex = 0;
			this.groupBox2.Controls.Add(this.comboFirst);
			this.groupBox2.Location = new System.Drawing.Point(141, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(156, 80);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "主要关键字";
			this.comboFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFirst.FormattingEnabled = true;
			this.comboFirst.Location = new System.Drawing.Point(18, 34);
			this.comboFirst.Name = "comboFirst";
			this.comboFirst.Size = new System.Drawing.Size(121, 20);
			this.comboFirst.TabIndex = 0;
			this.comboFirst.SelectionChangeCommitted += new EventHandler(this.comboFirst_SelectionChangeCommitted);
			this.groupBox3.Controls.Add(this.comboSecond);
			this.groupBox3.Location = new System.Drawing.Point(141, 98);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(156, 80);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "次要关键字";
			this.comboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSecond.FormattingEnabled = true;
			this.comboSecond.Location = new System.Drawing.Point(18, 34);
			this.comboSecond.Name = "comboSecond";
			this.comboSecond.Size = new System.Drawing.Size(121, 20);
			this.comboSecond.TabIndex = 0;
			this.comboSecond.SelectionChangeCommitted += new EventHandler(this.comboSecond_SelectionChangeCommitted);
			this.groupBox4.Controls.Add(this.comboThird);
			this.groupBox4.Location = new System.Drawing.Point(141, 184);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(156, 80);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "第三关键字";
			this.comboThird.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboThird.FormattingEnabled = true;
			this.comboThird.Location = new System.Drawing.Point(18, 36);
			this.comboThird.Name = "comboThird";
			this.comboThird.Size = new System.Drawing.Size(121, 20);
			this.comboThird.TabIndex = 0;
			this.comboThird.SelectionChangeCommitted += new EventHandler(this.comboThird_SelectionChangeCommitted);
			this.btnOK.Location = new System.Drawing.Point(141, 272);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "确认";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Location = new System.Drawing.Point(222, 272);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(308, 304);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormClassification";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "分类定义";
			base.Load += new EventHandler(this.FormClassification_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
