/*
 * Lets the user define one filter condition or a pair of them for each field of a template and
 * writes them to the template's InputTable rows. On load it lists the template's fields, named by
 * SelectTemplate, from the database at Standard, and fills both operator combos with the same
 * eleven entries, so a combo index is the stored operator code. Selecting a field loads its saved
 * operators, values and relation into the boxes and records it in shownItem, the row SaveData
 * updates. An enabled Apply button doubles as the unsaved-changes flag, checked on switching
 * fields and on closing. Standard and SelectTemplate must be set before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormScreening : Form
    {
        public FormScreening()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list item whose conditions the boxes show, which SaveData saves.
        /// </summary>
        private object shownItem = null;

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FormScreening_Load(object sender, EventArgs e)
        {
            //装载数据源字段内容。
            MDBHelper DBHelper = new MDBHelper(standard);
            // Fields are found through the template's TableID by name and ordered by InRecIndex,
            // so the list follows record order.
            string selectCommand = "select * from InputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') Order by InRecIndex ASC";

            DataTable dt = DBHelper.GetDataTable(selectCommand);
            // Each item is the field name plus "[type]"; SaveData and lstData_SelectedValueChanged
            // cut the last four characters to get the name back, so that gives the bare name only
            // for a two-character type, e.g. "Age[AB]" gives "Age".
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //在listbox中显示数据源信息
                lstData.Items.Add(dt.Rows[i]["InRecName"].ToString() + "[" + dt.Rows[i]["RecType"].ToString() + "]");
            }

            //向comboBox中添加运算符信息。
            comboConditionsFirst.Items.Add("*无*");
            // Item order is the stored code: SaveData saves SelectedIndex as Operator1 and loading
            // uses the stored number as an index into Items, so *无* is 0, ">" is 1 and "不匹配" is
            // 10.
            comboConditionsFirst.Items.Add(">");
            comboConditionsFirst.Items.Add(">=");
            comboConditionsFirst.Items.Add("=");
            comboConditionsFirst.Items.Add("<=");
            comboConditionsFirst.Items.Add("<");
            comboConditionsFirst.Items.Add("<>");
            comboConditionsFirst.Items.Add("包含");
            comboConditionsFirst.Items.Add("不包含");
            comboConditionsFirst.Items.Add("匹配");
            comboConditionsFirst.Items.Add("不匹配");

            //将运算符添加到comboBox中
            comboConditionsSecond.Items.Add("*无*");
            // This list must keep the same order, as Operator2 is saved and loaded by index in the
            // same way.
            comboConditionsSecond.Items.Add(">");
            comboConditionsSecond.Items.Add(">=");
            comboConditionsSecond.Items.Add("=");
            comboConditionsSecond.Items.Add("<=");
            comboConditionsSecond.Items.Add("<");
            comboConditionsSecond.Items.Add("<>");
            comboConditionsSecond.Items.Add("包含");
            comboConditionsSecond.Items.Add("不包含");
            comboConditionsSecond.Items.Add("匹配");
            comboConditionsSecond.Items.Add("不匹配");

            //设置第2比较条件禁用
            txtConditionsSecond.Enabled = false;
            // The second condition starts disabled to match the initially checked no-relation
            // button.
            comboConditionsSecond.Enabled = false;

            //将运算符的初始化文本设置为"*无*"
            comboConditionsFirst.Text = comboConditionsFirst.Items[0].ToString();
            // These selections can fire the TextChanged handlers and enable Apply; disabling it
            // afterwards makes the form open with no pending change.
            comboConditionsSecond.Text = comboConditionsSecond.Items[0].ToString();

            //设置应用按钮不可用
            btnUse.Enabled = false;
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            // Disabling Apply after saving clears the pending-change flag, so switching fields or
            // closing no longer prompts.
            SaveData();
            btnUse.Enabled = false;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveData();
            // This must happen before Close, because FormClosing checks Apply and would otherwise
            // ask to save what was just saved.
            btnUse.Enabled = false;
            //关闭窗口。
            this.Close();
        }
        /// <summary>
        /// Closing still runs FormScreening_FormClosing, which offers to save pending edits.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //关闭窗口
            this.Close();
        }

        /// <summary>
        /// Any edit marks the form as changed. Loading a field's saved settings in
        /// lstData_SelectedValueChanged also sets these texts, and it disables Apply afterwards.
        /// </summary>
        private void txtConditionsFirst_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }
        private void txtConditionsSecond_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }
        private void comboConditionsFirst_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }
        private void comboConditionsSecond_TextChanged(object sender, EventArgs e)
        {
            btnUse.Enabled = true;
        }
        private void FormScreening_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Apply button means edits not yet saved.
            if (btnUse.Enabled)
            {
                DialogResult result = MessageBox.Show("退出前保存改变吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves and closes, No closes without saving, and Cancel or dismissing the box
                // keeps the form open.
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
                else if (result != DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Without a shown field there is no row to update, so nothing is saved.
            if (shownItem == null)
            {
                return;
            }
            MDBHelper DBHelper = new MDBHelper(standard);
            //获得字段名称。
            string inRecName = shownItem.ToString().Substring(0, shownItem.ToString().Length - 4);
            //获得第一个操作符下比较条件
            string value1 = txtConditionsFirst.Text;
            //获得第二个操作符下比较条件
            string value2 = txtConditionsSecond.Text;
            //获得比较条件
            string filterResult;
            //获得第一个操作符
            int operator1 = comboConditionsFirst.SelectedIndex;
            //获得第二个操作符
            int operator2 = comboConditionsSecond.SelectedIndex;
            // Stored relation code: 0 for no relation, 1 for AND, 2 for OR, read back by the same
            // numbers in lstData_SelectedValueChanged.
            int conditionCode;
            string updateCommand="";
            //"并且"
            if (rdoAnd.Checked)
            {
                // Filter text joins field name, operator text and value with no spaces or quotes,
                // e.g. Age with > 10 and < 20 gives "(Age>10 AND Age<20)".
                filterResult = "(" + inRecName + comboConditionsFirst.SelectedItem.ToString() + value1 + " AND " + inRecName + comboConditionsSecond.SelectedItem.ToString() + value2 + ")";
                conditionCode = 1;

                // Text values are escaped; operator indexes and the relation code are numbers. The
                // row is matched by field name within the template's table.
                updateCommand = "update InputTable set Operator1 = '" + operator1 + "',Value1 = '" + EscapeSql(value1) + "',Condition = '" + conditionCode
                + "',Operator2 = '" + operator2 + "',Value2 = '" + EscapeSql(value2) + "',FilterResult = '" + EscapeSql(filterResult) + "' where InRecName = '" + EscapeSql(inRecName) 
                + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                DBHelper.ExecuteNonQuery(updateCommand);
            }
            //"或者"
            if (rdoOr.Checked)
            {
                filterResult = "(" + inRecName + comboConditionsFirst.SelectedItem.ToString() + value1 + " OR " + inRecName + comboConditionsSecond.SelectedItem.ToString() + value2 + ")";
                conditionCode = 2;

                updateCommand = "update InputTable set Operator1 = '" + operator1 + "',Value1 = '" + EscapeSql(value1) + "',Condition = '" + conditionCode
                + "',Operator2 = '" + operator2 + "',Value2 = '" + EscapeSql(value2) + "',FilterResult = '" + EscapeSql(filterResult) + "' where InRecName = '" + EscapeSql(inRecName)
                + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                DBHelper.ExecuteNonQuery(updateCommand);
            }
			//没有关系
            if (rdoNot.Checked)
            {
                // With no relation only the first condition forms the filter, e.g. "(Age>=5)",
                // though Operator2 and Value2 are still written, which rdoNot_Click resets to
                // index 0 and an empty text.
                filterResult = "(" + inRecName + comboConditionsFirst.SelectedItem.ToString() + value1 + ")";
                conditionCode = 0;

                updateCommand = "update InputTable set Operator1 = '" + operator1 + "',Value1 = '" + EscapeSql(value1) + "',Condition = '" + conditionCode
                + "',Operator2 = '" + operator2 + "',Value2 = '" + EscapeSql(value2) + "',FilterResult = '" + EscapeSql(filterResult) + "' where InRecName = '" + EscapeSql(inRecName)
                + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";
                DBHelper.ExecuteNonQuery(updateCommand);
            }
        }

        private void rdoAnd_Click(object sender, EventArgs e)
        {
            if (rdoAnd.Checked)
            {
                // Choosing AND or OR opens the second condition for input and marks the form
                // changed.
                txtConditionsSecond.Enabled = true;
                comboConditionsSecond.Enabled = true;
                btnUse.Enabled = true;
            }
        }

        private void rdoOr_Click(object sender, EventArgs e)
        {
            if (rdoOr.Checked)
            {
                txtConditionsSecond.Enabled = true;
                comboConditionsSecond.Enabled = true;
                btnUse.Enabled = true;
            }
        }

        private void rdoNot_Click(object sender, EventArgs e)
        {
            if (rdoNot.Checked)
            {
                // Besides disabling the second condition this clears it; any real text change here
                // fires TextChanged and so enables Apply.
                txtConditionsSecond.Enabled = false;
                comboConditionsSecond.Enabled = false;
                txtConditionsSecond.Text = null;
                comboConditionsSecond.Text = comboConditionsSecond.Items[0].ToString(); 
            }
        }

        private void lstData_SelectedValueChanged(object sender, EventArgs e)
        {
            MDBHelper DBHelper = new MDBHelper(standard);
            // Unsaved edits of the field shown so far are saved first if the user says so, as
            // they are replaced below.
            if (btnUse.Enabled && shownItem != null && MessageBox.Show("保存改变吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveData();
            }
            // The new item becomes the save target only after the earlier one was saved above;
            // swapping these steps would write the old boxes onto the new field.
            shownItem = lstData.SelectedItem;
            if (lstData.SelectedItem.ToString() != "")
            {
                // The field name is recovered by removing the four-character "[type]" suffix, as
                // in Load.
                string selectCommand = "select * from InputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') AND InRecName = '" + EscapeSql(lstData.SelectedItem.ToString().Substring(0, lstData.SelectedItem.ToString().Length - 4)) + "' ";
                DataTable dtFilter = DBHelper.GetDataTable(selectCommand);
                // Only the first matching row is read; Condition "0" means no relation, so the
                // second condition is cleared and disabled.
                if (dtFilter.Rows[0]["Condition"].ToString() == "0")
                {
                    rdoNot.Checked = true;
                    txtConditionsSecond.Enabled = false;
                    comboConditionsSecond.Enabled = false;
                    txtConditionsSecond.Text = "";
                    comboConditionsSecond.Text = "*无*";
                    txtConditionsFirst.Text = dtFilter.Rows[0]["Value1"].ToString();
                    // Operator1 holds the combo index saved by SaveData, so it is parsed and used
                    // to pick the item text, e.g. "3" selects "=".
                    comboConditionsFirst.Text = comboConditionsFirst.Items[int.Parse(dtFilter.Rows[0]["Operator1"].ToString())].ToString();
                }
                else
                {
                    // For AND or OR both conditions are restored; Condition "1" checks AND and any
                    // other value checks OR.
                    txtConditionsSecond.Enabled = true;
                    comboConditionsSecond.Enabled = true;
                    txtConditionsFirst.Text = dtFilter.Rows[0]["Value1"].ToString();
                    comboConditionsFirst.Text = comboConditionsFirst.Items[int.Parse(dtFilter.Rows[0]["Operator1"].ToString())].ToString();
                    txtConditionsSecond.Text = dtFilter.Rows[0]["Value2"].ToString();
                    comboConditionsSecond.Text = comboConditionsSecond.Items[int.Parse(dtFilter.Rows[0]["Operator2"].ToString())].ToString();
                    if (dtFilter.Rows[0]["Condition"].ToString() == "1")
                    {
                        rdoAnd.Checked = true;
                    }
                    else
                    {
                        rdoOr.Checked = true;
                    }
                }
                // Restoring the texts above fired the TextChanged handlers; turning Apply off
                // makes the freshly loaded field count as unchanged.
                btnUse.Enabled = false;
            }
        }

        private void comboConditionsFirst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Picking *无* empties the value box, so no value stays beside an empty operator.
            if (comboConditionsFirst.Text == "*无*")
            {
                txtConditionsFirst.Text = "";
            }
        }

        private void comboConditionsSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same rule for the second condition's value box.
            if (comboConditionsSecond.Text == "*无*")
            {
                txtConditionsSecond.Text = "";
            }
        }
    }
}
