/*
 * Shows the template names read from the current standard's database and opens the field
 * definition form for the one the user picks. The constructor stores the standard before the Load
 * handler runs, because Load passes it to MDBHelper to choose which database to query. Next hands
 * both the picked template name and the standard to FormField and then waits for that form to
 * close.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace MIVOLOR
{
	/// <summary>
	/// Start window: picks the template whose fields are then defined in FormField.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The drawing standard from the first argument, passed on to MDBHelper and FormField.
		/// </summary>
		private string standard="";
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox lstTemplate;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnExit;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormMain(string standard)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.standard=standard;
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			DataTable dt=mdb.GetDataTable("select TabName from TabName order by TableID ASC");
			// Names are added in TableID order, so a template added later appears after the ones
			// already stored.
			for(int i=0;i<dt.Rows.Count;i++)
			{
				this.lstTemplate.Items.Add(dt.Rows[i]["TabName"].ToString());
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// With nothing selected, only the message box appears and no field form opens.
			if(this.lstTemplate.SelectedItem==null)
			{
				MessageBox.Show("未选中模板！请选择","错误！",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				FormField f=new FormField();
				// Both properties are set before ShowDialog, which shows the form and blocks until
				// it closes.
				f.SelectTemplate=this.lstTemplate.SelectedItem.ToString();
				f.Standard=this.standard;
				f.ShowDialog();
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lstTemplate = new System.Windows.Forms.ListBox();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lstTemplate);
			this.groupBox1.Location = new System.Drawing.Point(12, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 246);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "模板";
			// 
			// lstTemplate
			// 
			this.lstTemplate.FormattingEnabled = true;
			this.lstTemplate.ItemHeight = 12;
			this.lstTemplate.Location = new System.Drawing.Point(6, 20);
			this.lstTemplate.Name = "lstTemplate";
			this.lstTemplate.Size = new System.Drawing.Size(188, 208);
			this.lstTemplate.TabIndex = 0;
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(218, 17);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "下一步";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(218, 46);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "退出";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(305, 269);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "报表模板";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
