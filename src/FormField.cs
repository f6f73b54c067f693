/*
 * Maintains two ordered field lists for one template: input fields stored in InputTable and output
 * fields stored in OutputTable. Each row is tied to the template by the TableID that TabName holds
 * for the template's name. The caller sets Standard and SelectTemplate before showing the form.
 * Load then fills both list boxes in InRecIndex or OutRecIndex order. Clicking a list item copies
 * its name and stored type into the editor controls, and Modify and Delete act on them. After a
 * delete, modify or move, the list is rebuilt from the database; Add appends directly.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace MIVOLOR
{
	/// <summary>
	/// Field definition form for the selected template.
	/// </summary>
	public class FormField : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passed to every MDBHelper this form creates and forwarded to the child forms; it must be
		/// set before the form loads.
		/// </summary>
		private string standard="";
		/// <summary>
		/// Template name that every query filters on through the TabName subquery; it is also shown
		/// in the group box title.
		/// </summary>
		private string selectTemplate=null;
		public string Standard
		{
			get
			{
				return this.standard;
			}
			set
			{
				this.standard=value;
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
				this.selectTemplate=value;
			}
		}
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rdoOutNumber;
		private System.Windows.Forms.RadioButton rdoOutText;
		private System.Windows.Forms.Button btnOutMoveDown;
		private System.Windows.Forms.Button btnOutMoveUp;
		private System.Windows.Forms.ListBox lstOut;
		private System.Windows.Forms.Button btnOutSelect;
		private System.Windows.Forms.Button btnOutModify;
		private System.Windows.Forms.Button btnOutDelete;
		private System.Windows.Forms.Button btnOutAdd;
		private System.Windows.Forms.TextBox txtOut;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rdoDataNumber;
		private System.Windows.Forms.RadioButton rdoDataText;
		private System.Windows.Forms.Button btnDataMoveDown;
		private System.Windows.Forms.Button btnDataMoveUp;
		private System.Windows.Forms.ListBox lstData;
		private System.Windows.Forms.Button btnDataSelect;
		private System.Windows.Forms.Button btnDataModify;
		private System.Windows.Forms.Button btnDataDelete;
		private System.Windows.Forms.Button btnDataAdd;
		private System.Windows.Forms.TextBox txtData;
		private System.Windows.Forms.Button btnScreening;
		private System.Windows.Forms.Button btnClassification;
		private System.Windows.Forms.Button btnStatistical;
		private System.Windows.Forms.Button btnSort;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnExit;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormField()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b; null becomes an empty string.
		/// </summary>
		private static string Escape(string value)
		{
			if(value==null)
				return "";
			return value.Replace("'","''");
		}

		/// <summary>
		/// The four definition buttons each open their form modally with this form's template and
		/// Standard, and return only when that form closes.
		/// </summary>
		private void btnScreening_Click(object sender, System.EventArgs e)
		{
			FormScreening f=new FormScreening();
			f.SelectTemplate=this.selectTemplate;
			f.Standard=this.standard;
			f.ShowDialog();
		}

		private void btnClassification_Click(object sender, System.EventArgs e)
		{
			FormClassification f=new FormClassification();
			f.SelectTemplate=this.selectTemplate;
			f.Standard=this.standard;
			f.ShowDialog();
		}

		private void btnStatistical_Click(object sender, System.EventArgs e)
		{
			FormStatistical f=new FormStatistical();
			f.SelectTemplate=this.selectTemplate;
			f.Standard=this.standard;
			f.ShowDialog();
		}

		private void btnSort_Click(object sender, System.EventArgs e)
		{
			FormSort f=new FormSort();
			f.SelectTemplate=this.selectTemplate;
			f.Standard=this.standard;
			f.ShowDialog();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closes this form first, then ends the message loop for the whole application.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
			Application.Exit();
		}

		/// <summary>
		/// Runs once when the form is shown, so SelectTemplate and Standard must already be set by
		/// then.
		/// </summary>
		private void FormField_Load(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			// Shows the current template name in brackets in the outer group box title.
			this.groupBox1.Text="当前表["+this.selectTemplate+"]";
			// Both lists come back in ascending stored index, which is the order the move buttons
			// swap and the Add handlers extend.
			string datasql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"') order by InRecIndex ASC";
			DataTable datadt=mdb.GetDataTable(datasql);
			for(int i=0;i<datadt.Rows.Count;i++)
			{
				this.lstData.Items.Add(datadt.Rows[i]["InRecName"].ToString());
			}

			string outsql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"') order by OutRecIndex ASC";
			DataTable outdt=mdb.GetDataTable(outsql);
			for(int i=0;i<outdt.Rows.Count;i++)
			{
				this.lstOut.Items.Add(outdt.Rows[i]["OutRecName"].ToString());
			}
			// Defaults both type selectors to text until a list item is clicked.
			this.rdoDataText.Checked=true;
			this.rdoOutText.Checked=true;
			// The text boxes start empty, so Add stays disabled until the TextChanged handlers
			// enable it.
			this.btnDataAdd.Enabled=false;
			this.btnOutAdd.Enabled=false;
		}

		/// <summary>
		/// Loads the clicked field into the editor: its name goes to the text box, and its RecType
		/// picks the radio button.
		/// </summary>
		private void lstData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstData.SelectedItem!=null)
			{
				this.txtData.Text=this.lstData.SelectedItem.ToString();

				// Looks up the stored type by template and field name; the first row is read
				// without checking, so the name is expected to exist.
				string sql="select RecType from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
					"') and InRecName = '"+Escape(this.lstData.SelectedItem.ToString())+"'";
				DataTable dt=mdb.GetDataTable(sql);
				
				// Type strings are the radio button captions saved by Add and Modify, so any value
				// other than the text caption selects the number button.
				if(dt.Rows[0][0].ToString()=="文本")
				{
					this.rdoDataText.Checked=true;
				}
				else
				{
					this.rdoDataNumber.Checked=true;
				}
					
			}
		}

		/// <summary>
		/// Mirrors lstData_MouseDown for the output list, reading RecType from OutputTable.
		/// </summary>
		private void lstOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstOut.SelectedItem!=null)
			{
				this.txtOut.Text=this.lstOut.SelectedItem.ToString();

				string sql="select RecType from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
					"') and OutRecName = '"+Escape(this.lstOut.SelectedItem.ToString())+"'";				
				DataTable dt=mdb.GetDataTable(sql);
				
				if(dt.Rows[0][0].ToString()=="文本")
				{
					this.rdoOutText.Checked=true;
				}
				else
				{
					this.rdoOutNumber.Checked=true;
				}
					
			}
		}

		/// <summary>
		/// Inserts a new input field for the template after a duplicate-name check, placing it
		/// after the current highest InRecIndex.
		/// </summary>
		private void btnDataAdd_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			// Whitespace-only text enables the Add button, but it does nothing here because the
			// trimmed text is empty.
			if(this.txtData.Text.Trim()!="")
			{
				// Reads every existing input name of this template and stops with a warning on an
				// exact, case-sensitive match.
				string customSql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"')";
				OleDbDataReader reader=mdb.GetReader(customSql);
				if(reader.HasRows)
				{
					while(reader.Read())
					{
						// The duplicate check compares the trimmed text, as the insert below stores
						// it.
						if(reader.GetString(0)==this.txtData.Text.Trim())
						{
							MessageBox.Show("名称重复","提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							// The reader is closed on the duplicate path and again after the loop,
							// so each exit releases it before the next query.
							reader.Close();
							return;
						}
					}
				}
				reader.Close();
				
				// The index starts at 0 for a template with no input fields: Max returns a null
				// value whose text is empty. Otherwise it is one past the highest index; for
				// example, a maximum of 4 gives 5.
				int index=0;
				string sql="select Max(InRecIndex) from InputTable where TabID =(select TableID from TabName where TabName = '"+Escape(selectTemplate)+"')";
				DataTable dt=mdb.GetDataTable(sql);
				if(dt.Rows[0][0].ToString()!="")
				index=int.Parse(dt.Rows[0][0].ToString())+1;

				// The stored type is the checked radio button's caption, which is the same string
				// the MouseDown handler compares against.
				string recType="";
				if(this.rdoDataText.Checked)
					recType=this.rdoDataText.Text;
				else
					recType=this.rdoDataNumber.Text;

				// Operator1, Condition and Operator2 start at 0 for every new input field.
				int zero=0;
				string idsql="select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"'";
				DataTable iddt=mdb.GetDataTable(idsql);
				// The TableID is taken from the first row matching the template name; it must
				// parse as an integer.
				int tableID=int.Parse(iddt.Rows[0][0].ToString());
				// Every value, including the numeric ones, is written as a quoted literal.
				string tsql="insert into InputTable(TabID,InRecName,InRecIndex,RecType,Operator1,Condition,Operator2) values ('"+tableID+"','"+
					Escape(this.txtData.Text.Trim())+"','"+index+"','"+recType+"','"+zero+"','"+zero+"','"+zero+"')";
				mdb.ExecuteNonQuery(tsql);
				// The new name is appended at the end of the list without a reload; this matches
				// its position because it received the highest index.
				this.lstData.Items.Add(this.txtData.Text.Trim());
				this.txtData.Clear();
			}

		}

		/// <summary>
		/// Works like btnDataAdd_Click for OutputTable, and also writes fixed default ConditionDef
		/// and Expression values for each new output field.
		/// </summary>
		private void btnOutAdd_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb = new MDBHelper(this.standard);
			if (this.txtOut.Text.Trim() != "")
			{
				string customSql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"')";
				OleDbDataReader reader=mdb.GetReader(customSql);
				if(reader.HasRows)
				{
					while(reader.Read())
					{
						// The duplicate test compares trimmed text, so a name with only extra
						// spaces still counts as a duplicate.
						if(reader.GetString(0)==this.txtOut.Text.Trim())
						{
							MessageBox.Show("名称重复","提示",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
							reader.Close();
							return;
						}
					}
				}
				reader.Close();
				// Index rule as for input fields: 0 when the template has no output rows,
				// otherwise the maximum OutRecIndex plus 1.
				int index=0;
				string sql="select Max(OutRecIndex) from OutputTable where TabID =(select TableID from TabName where TabName = '"+Escape(selectTemplate)+"')";
				DataTable dt=mdb.GetDataTable(sql);
				if(dt.Rows[0][0].ToString()!="")
					index=int.Parse(dt.Rows[0][0].ToString())+1;

				string recType="";
				if(this.rdoOutText.Checked)
					recType=this.rdoOutText.Text;
				else
					recType=this.rdoOutNumber.Text;
				
				string idsql="select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"'";
				DataTable iddt=mdb.GetDataTable(idsql);
				int tableID=int.Parse(iddt.Rows[0][0].ToString());
				// ConditionDef and Expression get the same literal defaults on every insert.
				string tsql="insert into OutputTable(TabID,OutRecName,OutRecIndex,RecType,ConditionDef,Expression) values ('"+tableID+"','"+
					Escape(this.txtOut.Text.Trim())+"','"+index+"','"+recType+"','无关系','%N')";
				mdb.ExecuteNonQuery(tsql);
				this.lstOut.Items.Add(this.txtOut.Text.Trim());
				this.txtOut.Clear();
			}
		}

		/// <summary>
		/// Deletes the input field named in the text box, not necessarily the list selection, after
		/// a yes/no confirmation.
		/// </summary>
		private void btnDataDelete_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.txtData.Text.Trim()=="")
			{
				MessageBox.Show("未选中删除字段！请选择","错误！",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult dr = MessageBox.Show("删除后无法还原，是否删除", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)
				{
					string deleteSql="";
					if(this.txtData.Text.Trim()!="")
					{
						// The name is matched within this template only, so a field with the same
						// name in another template is untouched.
						deleteSql="delete from InputTable where InRecName = '"+Escape(this.txtData.Text.Trim())+
							"' and TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"')";
						mdb.ExecuteNonQuery(deleteSql);
						// The list is cleared and reloaded from the database so it shows the
						// remaining rows in index order; the indexes of the other rows are not
						// renumbered.
						this.lstData.Items.Clear();
						this.txtData.Clear();
					}
					string listSql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(selectTemplate)+"') order by InRecIndex ASC";
					DataTable dt=mdb.GetDataTable(listSql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstData.Items.Add(dt.Rows[i]["InRecName"].ToString());
					}
				}
			}
			
		}

		/// <summary>
		/// Same flow as btnDataDelete_Click for OutputTable, matching OutRecName within the
		/// template.
		/// </summary>
		private void btnOutDelete_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb = new MDBHelper(this.standard);
			if (this.txtOut.Text.Trim() == "")
			{
				MessageBox.Show("未选中删除字段！请选择","错误！",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult dr = MessageBox.Show("删除后无法还原，是否删除", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)
				{
					string deleteSql="";
					if(this.txtOut.Text.Trim()!="")
					{
						deleteSql="delete from OutputTable where OutRecName = '"+Escape(this.txtOut.Text.Trim())+
							"' and TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+"')";
						mdb.ExecuteNonQuery(deleteSql);
						this.lstOut.Items.Clear();
						this.txtOut.Clear();
					}
					string listSql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"
						+Escape(this.selectTemplate)+"') order by OutRecIndex ASC";
					DataTable dt=mdb.GetDataTable(listSql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
					}
				}
			}
		}

		/// <summary>
		/// Renames the selected input field and sets its type to the checked radio button, after a
		/// confirmation.
		/// </summary>
		private void btnDataModify_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			// Both the edited text and a list selection are required, because the update locates
			// the row by the selected name.
			if(this.txtData.Text.Trim()==""||this.lstData.SelectedItem==null)
			{
				MessageBox.Show("未选中修改字段！请选择","错误！",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult dr = MessageBox.Show("确认修改？", "修改", MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);
				if (dr == DialogResult.Yes)
				{
					string updateSql="";
					if(this.txtData.Text.Trim()!="")
					{
						string recType="";
						if(this.rdoDataText.Checked)
							recType=this.rdoDataText.Text;
						else
							recType=this.rdoDataNumber.Text;
						// The row is matched by the name still selected in the list, not by the
						// edited text, so a rename changes that row from its old name to the new
						// one; the check above makes sure a field is selected.
						updateSql="update InputTable set InRecName = '"+Escape(this.txtData.Text.Trim())+"',RecType = '"+recType+"' where TabID = (select TableID from TabName where TabName = '"+
							Escape(this.selectTemplate)+"') and InRecName = '"+Escape(this.lstData.SelectedItem.ToString())+"'";
						mdb.ExecuteNonQuery(updateSql);
						// InRecIndex is not changed, so after the reload the renamed field stays
						// at its old position.
						this.lstData.Items.Clear();
						this.txtData.Clear();
					}
					string listSql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(selectTemplate)+"') order by InRecIndex ASC";
					DataTable dt=mdb.GetDataTable(listSql);
					
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstData.Items.Add(dt.Rows[i]["InRecName"].ToString());
					}
				}
			}
		}

		/// <summary>
		/// Output counterpart of btnDataModify_Click.
		/// </summary>
		private void btnOutModify_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb = new MDBHelper(this.standard);
			if (this.txtOut.Text.Trim() == "" || this.lstOut.SelectedItem == null)
			{
				MessageBox.Show("未选中修改字段！请选择","错误！",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			else
			{
				DialogResult dr = MessageBox.Show("确认修改？", "修改", MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);
				if (dr == DialogResult.Yes)
				{
					string updateSql="";
					if(this.txtOut.Text.Trim()!="")
					{
						string recType="";
						if(this.rdoOutText.Checked)
							recType=this.rdoOutText.Text;
						else
							recType=this.rdoOutNumber.Text;
						// The row is found by the output name still selected in the list;
						// OutRecIndex is left unchanged, so the reload keeps its place.
						updateSql="update OutputTable set OutRecName = '"+Escape(this.txtOut.Text.Trim())+"',RecType = '"+recType+"' where TabID = (select TableID from TabName where TabName = '"+
							Escape(this.selectTemplate)+"') and OutRecName = '"+Escape(this.lstOut.SelectedItem.ToString())+"'";
						mdb.ExecuteNonQuery(updateSql);
						this.lstOut.Items.Clear();
						this.txtOut.Clear();
					}
					string listSql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"
						+Escape(this.selectTemplate)+"') order by OutRecIndex ASC";
					DataTable dt=mdb.GetDataTable(listSql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
					}
				}
			}
		}

		/// <summary>
		/// Opens FormInsert on InputTable with this form's Standard; in InitializeComponent this
		/// button and its output twin are set invisible, so they run only if shown.
		/// </summary>
		private void btnDataSelect_Click(object sender, System.EventArgs e)
		{
			FormInsert f=new FormInsert();
			f.Lst="InputTable";
			f.Standard=this.Standard;
			f.ShowDialog();
		}

		/// <summary>
		/// Opens FormInsert with Lst set to OutputTable, modally.
		/// </summary>
		private void btnOutSelect_Click(object sender, System.EventArgs e)
		{
			FormInsert f=new FormInsert();
			f.Lst="OutputTable";
			f.ShowDialog();
		}

		/// <summary>
		/// Moves the selected input field one place up by exchanging its stored InRecIndex with the
		/// field just above it.
		/// </summary>
		private void btnDataMoveUp_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstData.SelectedItem!=null)
			{
				int currentRecIndex,neighborRecIndex;
				string current=this.lstData.SelectedItem.ToString();
				string neighbor;
				// The neighbour is the list item above; at the top the index is -1 and a message
				// is shown instead.
				int index=this.lstData.SelectedIndex-1;
				if(index>=0)
				{
					neighbor=this.lstData.Items[index].ToString();
					string currentSql="select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and InRecName = '"+Escape(current)+"'";
					string neighborSql="select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and InRecName = '"+Escape(neighbor)+"'";
					// Both indexes are read by name, so each name must match exactly one row of
					// this template.
					DataTable currentTable=mdb.GetDataTable(currentSql);
					DataTable neighborTable=mdb.GetDataTable(neighborSql);
					currentRecIndex=int.Parse(currentTable.Rows[0][0].ToString());
					neighborRecIndex=int.Parse(neighborTable.Rows[0][0].ToString());
					// Example: the selected field has index 5 and the field above has 3. After the
					// swap, the selected field is written with 3 and the neighbour with 5.
					int temp=currentRecIndex;
					currentRecIndex=neighborRecIndex;
					neighborRecIndex=temp;
					string currentUpdate="update InputTable set InRecIndex = '"+currentRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and InRecName = '"+Escape(current)+"'";
					string neighborUpdate="update InputTable set InRecIndex = '"+neighborRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and InRecName = '"+Escape(neighbor)+"'";
					// The two updates run as separate statements; the order in the database
					// changes only after both complete.
					mdb.ExecuteNonQuery(currentUpdate);
					mdb.ExecuteNonQuery(neighborUpdate);
					// The list is reloaded in index order, and the text box is cleared because the
					// selection it mirrored is rebuilt.
					this.lstData.Items.Clear();
					this.txtData.Clear();
					string sql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') order by InRecIndex ASC";
					DataTable dt=mdb.GetDataTable(sql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstData.Items.Add(dt.Rows[i]["InRecName"].ToString());
					}
					// The moved field now sits at the neighbour's old position, so selecting that
					// position keeps it selected for another move.
					this.lstData.SelectedItem=this.lstData.Items[index];
				}
				else
					MessageBox.Show("已到顶端，不能上移","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Moves the selected input field one place down, using the same index swap with the field
		/// just below it.
		/// </summary>
		private void btnDataMoveDown_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstData.SelectedItem!=null)
			{
				int currentRecIndex,neighborRecIndex;
				string current=this.lstData.SelectedItem.ToString();
				string neighbor;
				// The neighbour is the item below; at the last item the index equals the count and
				// a message is shown instead.
				int index=this.lstData.SelectedIndex+1;
				if(index<this.lstData.Items.Count)
				{
					neighbor=this.lstData.Items[index].ToString();
					string currentSql="select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and InRecName = '"+Escape(current)+"'";
					string neighborSql="select InRecIndex from InputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and InRecName = '"+Escape(neighbor)+"'";
					DataTable currentTable=mdb.GetDataTable(currentSql);
					DataTable neighborTable=mdb.GetDataTable(neighborSql);
					currentRecIndex=int.Parse(currentTable.Rows[0][0].ToString());
					neighborRecIndex=int.Parse(neighborTable.Rows[0][0].ToString());
					int temp=currentRecIndex;
					currentRecIndex=neighborRecIndex;
					neighborRecIndex=temp;
					string currentUpdate="update InputTable set InRecIndex = '"+currentRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and InRecName = '"+Escape(current)+"'";
					string neighborUpdate="update InputTable set InRecIndex = '"+neighborRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and InRecName = '"+Escape(neighbor)+"'";
					mdb.ExecuteNonQuery(currentUpdate);
					mdb.ExecuteNonQuery(neighborUpdate);
					this.lstData.Items.Clear();
					this.txtData.Clear();
					string sql="select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') order by InRecIndex ASC";
					DataTable dt=mdb.GetDataTable(sql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstData.Items.Add(dt.Rows[i]["InRecName"].ToString());
					}
					// Reselects the moved field at its new position, one below where it was.
					this.lstData.SelectedItem=this.lstData.Items[index];
				}
				else
					MessageBox.Show("已到底端，不能下移","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Output-list version of btnDataMoveUp_Click, swapping OutRecIndex with the field above.
		/// </summary>
		private void btnOutMoveUp_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstOut.SelectedItem!=null)
			{
				int currentRecIndex,neighborRecIndex;
				string current=this.lstOut.SelectedItem.ToString();
				string neighbor;
				int index=this.lstOut.SelectedIndex-1;
				if(index>=0)
				{
					neighbor=this.lstOut.Items[index].ToString();
					string currentSql="select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and OutRecName = '"+Escape(current)+"'";
					string neighborSql="select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and OutRecName = '"+Escape(neighbor)+"'";
					DataTable currentTable=mdb.GetDataTable(currentSql);
					DataTable neighborTable=mdb.GetDataTable(neighborSql);
					currentRecIndex=int.Parse(currentTable.Rows[0][0].ToString());
					neighborRecIndex=int.Parse(neighborTable.Rows[0][0].ToString());
					int temp=currentRecIndex;
					currentRecIndex=neighborRecIndex;
					neighborRecIndex=temp;
					string currentUpdate="update OutputTable set OutRecIndex = '"+currentRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and OutRecName = '"+Escape(current)+"'";
					string neighborUpdate="update OutputTable set OutRecIndex = '"+neighborRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and OutRecName = '"+Escape(neighbor)+"'";
					mdb.ExecuteNonQuery(currentUpdate);
					mdb.ExecuteNonQuery(neighborUpdate);
					this.lstOut.Items.Clear();
					this.txtOut.Clear();
					string sql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') order by OutRecIndex ASC";
					DataTable dt=mdb.GetDataTable(sql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
					}
					this.lstOut.SelectedItem=this.lstOut.Items[index];
				}
				else
					MessageBox.Show("已到顶端，不能上移","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		
		}

		/// <summary>
		/// Output-list version of btnDataMoveDown_Click, swapping OutRecIndex with the field below.
		/// </summary>
		private void btnOutMoveDown_Click(object sender, System.EventArgs e)
		{
			MDBHelper mdb=new MDBHelper(this.standard);
			if(this.lstOut.SelectedItem!=null)
			{
				int currentRecIndex,neighborRecIndex;
				string current=this.lstOut.SelectedItem.ToString();
				string neighbor;
				int index=this.lstOut.SelectedIndex+1;
				if(index<this.lstOut.Items.Count)
				{
					neighbor=this.lstOut.Items[index].ToString();
					string currentSql="select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and OutRecName = '"+Escape(current)+"'";
					string neighborSql="select OutRecIndex from OutputTable where TabID = (select TableID from TabName where TabName = '"+Escape(this.selectTemplate)+
						"') and OutRecName = '"+Escape(neighbor)+"'";
					DataTable currentTable=mdb.GetDataTable(currentSql);
					DataTable neighborTable=mdb.GetDataTable(neighborSql);
					currentRecIndex=int.Parse(currentTable.Rows[0][0].ToString());
					neighborRecIndex=int.Parse(neighborTable.Rows[0][0].ToString());
					int temp=currentRecIndex;
					currentRecIndex=neighborRecIndex;
					neighborRecIndex=temp;
					string currentUpdate="update OutputTable set OutRecIndex = '"+currentRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and OutRecName = '"+Escape(current)+"'";
					string neighborUpdate="update OutputTable set OutRecIndex = '"+neighborRecIndex+"' where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') and OutRecName = '"+Escape(neighbor)+"'";
					mdb.ExecuteNonQuery(currentUpdate);
					mdb.ExecuteNonQuery(neighborUpdate);
					this.lstOut.Items.Clear();
					this.txtOut.Clear();
					string sql="select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '"+
						Escape(this.selectTemplate)+"') order by OutRecIndex ASC";
					DataTable dt=mdb.GetDataTable(sql);
					for(int i=0;i<dt.Rows.Count;i++)
					{
						this.lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
					}
					this.lstOut.SelectedItem=this.lstOut.Items[index];
				}
				else
					MessageBox.Show("已到底端，不能下移","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Add is enabled whenever the box has any character, including only spaces; Clear after an
		/// add or delete disables it again.
		/// </summary>
		private void txtData_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtData.Text=="")
			{
				this.btnDataAdd.Enabled=false;
			}
			else
			{
				this.btnDataAdd.Enabled=true;
			}
		}

		/// <summary>
		/// Same rule for the output Add button.
		/// </summary>
		private void txtOut_TextChanged(object sender, System.EventArgs e)
		{
			if(this.txtOut.Text=="")
			{
				this.btnOutAdd.Enabled=false;
			}
			else
			{
				this.btnOutAdd.Enabled=true;
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer components only on an explicit dispose, not when called from a
			// finalizer.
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
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rdoOutNumber = new System.Windows.Forms.RadioButton();
			this.rdoOutText = new System.Windows.Forms.RadioButton();
			this.btnOutMoveDown = new System.Windows.Forms.Button();
			this.btnOutMoveUp = new System.Windows.Forms.Button();
			this.lstOut = new System.Windows.Forms.ListBox();
			this.btnOutSelect = new System.Windows.Forms.Button();
			this.btnOutModify = new System.Windows.Forms.Button();
			this.btnOutDelete = new System.Windows.Forms.Button();
			this.btnOutAdd = new System.Windows.Forms.Button();
			this.txtOut = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdoDataNumber = new System.Windows.Forms.RadioButton();
			this.rdoDataText = new System.Windows.Forms.RadioButton();
			this.btnDataMoveDown = new System.Windows.Forms.Button();
			this.btnDataMoveUp = new System.Windows.Forms.Button();
			this.lstData = new System.Windows.Forms.ListBox();
			this.btnDataSelect = new System.Windows.Forms.Button();
			this.btnDataModify = new System.Windows.Forms.Button();
			this.btnDataDelete = new System.Windows.Forms.Button();
			this.btnDataAdd = new System.Windows.Forms.Button();
			this.txtData = new System.Windows.Forms.TextBox();
			this.btnScreening = new System.Windows.Forms.Button();
			this.btnClassification = new System.Windows.Forms.Button();
			this.btnStatistical = new System.Windows.Forms.Button();
			this.btnSort = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Location = new System.Drawing.Point(12, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(321, 276);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "当前表";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rdoOutNumber);
			this.groupBox3.Controls.Add(this.rdoOutText);
			this.groupBox3.Controls.Add(this.btnOutMoveDown);
			this.groupBox3.Controls.Add(this.btnOutMoveUp);
			this.groupBox3.Controls.Add(this.lstOut);
			this.groupBox3.Controls.Add(this.btnOutSelect);
			this.groupBox3.Controls.Add(this.btnOutModify);
			this.groupBox3.Controls.Add(this.btnOutDelete);
			this.groupBox3.Controls.Add(this.btnOutAdd);
			this.groupBox3.Controls.Add(this.txtOut);
			this.groupBox3.Location = new System.Drawing.Point(160, 20);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(149, 246);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "输出字段";
			// 
			// rdoOutNumber
			// 
			this.rdoOutNumber.AutoSize = true;
			this.rdoOutNumber.Location = new System.Drawing.Point(91, 214);
			this.rdoOutNumber.Name = "rdoOutNumber";
			this.rdoOutNumber.Size = new System.Drawing.Size(47, 16);
			this.rdoOutNumber.TabIndex = 10;
			this.rdoOutNumber.TabStop = true;
			this.rdoOutNumber.Text = "数字";
			this.rdoOutNumber.UseVisualStyleBackColor = true;
			// 
			// rdoOutText
			// 
			this.rdoOutText.AutoSize = true;
			this.rdoOutText.Location = new System.Drawing.Point(91, 192);
			this.rdoOutText.Name = "rdoOutText";
			this.rdoOutText.Size = new System.Drawing.Size(47, 16);
			this.rdoOutText.TabIndex = 9;
			this.rdoOutText.TabStop = true;
			this.rdoOutText.Text = "文本";
			this.rdoOutText.UseVisualStyleBackColor = true;
			// 
			// btnOutMoveDown
			// 
			this.btnOutMoveDown.Location = new System.Drawing.Point(93, 163);
			this.btnOutMoveDown.Name = "btnOutMoveDown";
			this.btnOutMoveDown.Size = new System.Drawing.Size(45, 23);
			this.btnOutMoveDown.TabIndex = 8;
			this.btnOutMoveDown.Text = "↓";
			this.btnOutMoveDown.UseVisualStyleBackColor = true;
			this.btnOutMoveDown.Click += new System.EventHandler(this.btnOutMoveDown_Click);
			// 
			// btnOutMoveUp
			// 
			this.btnOutMoveUp.Location = new System.Drawing.Point(93, 134);
			this.btnOutMoveUp.Name = "btnOutMoveUp";
			this.btnOutMoveUp.Size = new System.Drawing.Size(45, 23);
			this.btnOutMoveUp.TabIndex = 7;
			this.btnOutMoveUp.Text = "↑";
			this.btnOutMoveUp.UseVisualStyleBackColor = true;
			this.btnOutMoveUp.Click += new System.EventHandler(this.btnOutMoveUp_Click);
			// 
			// lstOut
			// 
			this.lstOut.FormattingEnabled = true;
			this.lstOut.ItemHeight = 12;
			this.lstOut.Location = new System.Drawing.Point(6, 50);
			this.lstOut.Name = "lstOut";
			this.lstOut.Size = new System.Drawing.Size(81, 184);
			this.lstOut.TabIndex = 6;
			this.lstOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstOut_MouseDown);
			// 
			// btnOutSelect
			// 
			this.btnOutSelect.Location = new System.Drawing.Point(93, 105);
			this.btnOutSelect.Name = "btnOutSelect";
			this.btnOutSelect.Size = new System.Drawing.Size(45, 23);
			this.btnOutSelect.TabIndex = 5;
			this.btnOutSelect.Text = "选择";
			this.btnOutSelect.UseVisualStyleBackColor = true;
			this.btnOutSelect.Visible = false;
			this.btnOutSelect.Click += new System.EventHandler(this.btnOutSelect_Click);
			// 
			// btnOutModify
			// 
			this.btnOutModify.Location = new System.Drawing.Point(93, 76);
			this.btnOutModify.Name = "btnOutModify";
			this.btnOutModify.Size = new System.Drawing.Size(45, 23);
			this.btnOutModify.TabIndex = 4;
			this.btnOutModify.Text = "修改";
			this.btnOutModify.UseVisualStyleBackColor = true;
			this.btnOutModify.Click += new System.EventHandler(this.btnOutModify_Click);
			// 
			// btnOutDelete
			// 
			this.btnOutDelete.Location = new System.Drawing.Point(93, 47);
			this.btnOutDelete.Name = "btnOutDelete";
			this.btnOutDelete.Size = new System.Drawing.Size(45, 23);
			this.btnOutDelete.TabIndex = 3;
			this.btnOutDelete.Text = "删除";
			this.btnOutDelete.UseVisualStyleBackColor = true;
			this.btnOutDelete.Click += new System.EventHandler(this.btnOutDelete_Click);
			// 
			// btnOutAdd
			// 
			this.btnOutAdd.Location = new System.Drawing.Point(93, 18);
			this.btnOutAdd.Name = "btnOutAdd";
			this.btnOutAdd.Size = new System.Drawing.Size(45, 23);
			this.btnOutAdd.TabIndex = 2;
			this.btnOutAdd.Text = "添加";
			this.btnOutAdd.UseVisualStyleBackColor = true;
			this.btnOutAdd.Click += new System.EventHandler(this.btnOutAdd_Click);
			// 
			// txtOut
			// 
			this.txtOut.Location = new System.Drawing.Point(6, 20);
			this.txtOut.Name = "txtOut";
			this.txtOut.Size = new System.Drawing.Size(81, 21);
			this.txtOut.TabIndex = 1;
			this.txtOut.TextChanged += new System.EventHandler(this.txtOut_TextChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rdoDataNumber);
			this.groupBox2.Controls.Add(this.rdoDataText);
			this.groupBox2.Controls.Add(this.btnDataMoveDown);
			this.groupBox2.Controls.Add(this.btnDataMoveUp);
			this.groupBox2.Controls.Add(this.lstData);
			this.groupBox2.Controls.Add(this.btnDataSelect);
			this.groupBox2.Controls.Add(this.btnDataModify);
			this.groupBox2.Controls.Add(this.btnDataDelete);
			this.groupBox2.Controls.Add(this.btnDataAdd);
			this.groupBox2.Controls.Add(this.txtData);
			this.groupBox2.Location = new System.Drawing.Point(6, 20);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(148, 246);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "数据源字段";
			// 
			// rdoDataNumber
			// 
			this.rdoDataNumber.AutoSize = true;
			this.rdoDataNumber.Location = new System.Drawing.Point(93, 216);
			this.rdoDataNumber.Name = "rdoDataNumber";
			this.rdoDataNumber.Size = new System.Drawing.Size(47, 16);
			this.rdoDataNumber.TabIndex = 9;
			this.rdoDataNumber.TabStop = true;
			this.rdoDataNumber.Text = "数字";
			this.rdoDataNumber.UseVisualStyleBackColor = true;
			// 
			// rdoDataText
			// 
			this.rdoDataText.AutoSize = true;
			this.rdoDataText.Location = new System.Drawing.Point(93, 194);
			this.rdoDataText.Name = "rdoDataText";
			this.rdoDataText.Size = new System.Drawing.Size(47, 16);
			this.rdoDataText.TabIndex = 8;
			this.rdoDataText.TabStop = true;
			this.rdoDataText.Text = "文本";
			this.rdoDataText.UseVisualStyleBackColor = true;
			// 
			// btnDataMoveDown
			// 
			this.btnDataMoveDown.Location = new System.Drawing.Point(93, 165);
			this.btnDataMoveDown.Name = "btnDataMoveDown";
			this.btnDataMoveDown.Size = new System.Drawing.Size(45, 23);
			this.btnDataMoveDown.TabIndex = 7;
			this.btnDataMoveDown.Text = "↓";
			this.btnDataMoveDown.UseVisualStyleBackColor = true;
			this.btnDataMoveDown.Click += new System.EventHandler(this.btnDataMoveDown_Click);
			// 
			// btnDataMoveUp
			// 
			this.btnDataMoveUp.Location = new System.Drawing.Point(93, 136);
			this.btnDataMoveUp.Name = "btnDataMoveUp";
			this.btnDataMoveUp.Size = new System.Drawing.Size(45, 23);
			this.btnDataMoveUp.TabIndex = 6;
			this.btnDataMoveUp.Text = "↑";
			this.btnDataMoveUp.UseVisualStyleBackColor = true;
			this.btnDataMoveUp.Click += new System.EventHandler(this.btnDataMoveUp_Click);
			// 
			// lstData
			// 
			this.lstData.FormattingEnabled = true;
			this.lstData.ItemHeight = 12;
			this.lstData.Location = new System.Drawing.Point(6, 50);
			this.lstData.Name = "lstData";
			this.lstData.Size = new System.Drawing.Size(81, 184);
			this.lstData.TabIndex = 5;
			this.lstData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstData_MouseDown);
			// 
			// btnDataSelect
			// 
			this.btnDataSelect.Location = new System.Drawing.Point(93, 107);
			this.btnDataSelect.Name = "btnDataSelect";
			this.btnDataSelect.Size = new System.Drawing.Size(45, 23);
			this.btnDataSelect.TabIndex = 4;
			this.btnDataSelect.Text = "选择";
			this.btnDataSelect.UseVisualStyleBackColor = true;
			this.btnDataSelect.Visible = false;
			this.btnDataSelect.Click += new System.EventHandler(this.btnDataSelect_Click);
			// 
			// btnDataModify
			// 
			this.btnDataModify.Location = new System.Drawing.Point(93, 78);
			this.btnDataModify.Name = "btnDataModify";
			this.btnDataModify.Size = new System.Drawing.Size(45, 23);
			this.btnDataModify.TabIndex = 3;
			this.btnDataModify.Text = "修改";
			this.btnDataModify.UseVisualStyleBackColor = true;
			this.btnDataModify.Click += new System.EventHandler(this.btnDataModify_Click);
			// 
			// btnDataDelete
			// 
			this.btnDataDelete.Location = new System.Drawing.Point(93, 49);
			this.btnDataDelete.Name = "btnDataDelete";
			this.btnDataDelete.Size = new System.Drawing.Size(45, 23);
			this.btnDataDelete.TabIndex = 2;
			this.btnDataDelete.Text = "删除";
			this.btnDataDelete.UseVisualStyleBackColor = true;
			this.btnDataDelete.Click += new System.EventHandler(this.btnDataDelete_Click);
			// 
			// btnDataAdd
			// 
			this.btnDataAdd.Location = new System.Drawing.Point(93, 20);
			this.btnDataAdd.Name = "btnDataAdd";
			this.btnDataAdd.Size = new System.Drawing.Size(45, 23);
			this.btnDataAdd.TabIndex = 1;
			this.btnDataAdd.Text = "添加";
			this.btnDataAdd.UseVisualStyleBackColor = true;
			this.btnDataAdd.Click += new System.EventHandler(this.btnDataAdd_Click);
			// 
			// txtData
			// 
			this.txtData.Location = new System.Drawing.Point(6, 20);
			this.txtData.Name = "txtData";
			this.txtData.Size = new System.Drawing.Size(81, 21);
			this.txtData.TabIndex = 0;
			this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
			// 
			// btnScreening
			// 
			this.btnScreening.Location = new System.Drawing.Point(339, 12);
			this.btnScreening.Name = "btnScreening";
			this.btnScreening.Size = new System.Drawing.Size(75, 23);
			this.btnScreening.TabIndex = 1;
			this.btnScreening.Text = "筛选定义";
			this.btnScreening.UseVisualStyleBackColor = true;
			this.btnScreening.Click += new System.EventHandler(this.btnScreening_Click);
			// 
			// btnClassification
			// 
			this.btnClassification.Location = new System.Drawing.Point(339, 41);
			this.btnClassification.Name = "btnClassification";
			this.btnClassification.Size = new System.Drawing.Size(75, 23);
			this.btnClassification.TabIndex = 2;
			this.btnClassification.Text = "分类定义";
			this.btnClassification.UseVisualStyleBackColor = true;
			this.btnClassification.Click += new System.EventHandler(this.btnClassification_Click);
			// 
			// btnStatistical
			// 
			this.btnStatistical.Location = new System.Drawing.Point(339, 70);
			this.btnStatistical.Name = "btnStatistical";
			this.btnStatistical.Size = new System.Drawing.Size(75, 23);
			this.btnStatistical.TabIndex = 3;
			this.btnStatistical.Text = "统计定义";
			this.btnStatistical.UseVisualStyleBackColor = true;
			this.btnStatistical.Click += new System.EventHandler(this.btnStatistical_Click);
			// 
			// btnSort
			// 
			this.btnSort.Location = new System.Drawing.Point(339, 99);
			this.btnSort.Name = "btnSort";
			this.btnSort.Size = new System.Drawing.Size(75, 23);
			this.btnSort.TabIndex = 4;
			this.btnSort.Text = "排序定义";
			this.btnSort.UseVisualStyleBackColor = true;
			this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(339, 128);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(75, 23);
			this.btnBack.TabIndex = 5;
			this.btnBack.Text = "上一步";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(339, 157);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "退出";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// FormField
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(427, 295);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnSort);
			this.Controls.Add(this.btnStatistical);
			this.Controls.Add(this.btnClassification);
			this.Controls.Add(this.btnScreening);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormField";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "字段定义";
			this.Load += new System.EventHandler(this.FormField_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
