/*
 * Edits, for the template named by SelectTemplate, the template's parent and child fields and, for
 * each output field, a saved condition, input field and expression, all read and written through
 * MDBHelper opened with the Standard string. Load fills the lists and combos from the input and
 * output tables, then leaves the condition controls disabled until an output field is picked in
 * lstOut. Picking one loads its saved row into the radio buttons, lstData and txtExpression. Those
 * controls rebuild the expression as they change, and SaveData writes everything back. Standard
 * and SelectTemplate must be set before the form is shown, because Load queries at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormStatistical : Form
    {
        /// <summary>
        /// Passed to every MDBHelper the form creates, so it has to hold a value MDBHelper accepts
        /// before Load runs.
        /// </summary>
        private string standard = "";
        /// <summary>
        /// Every query matches TabName against this name; a null name goes into the SQL as an empty
        /// string through EscapeSql.
        /// </summary>
        private string selectTemplate = null;
        public string Standard
        {
            set
            {
                this.standard = value;
            }
            get
            {
                return this.standard;
            }
        }
        public string SelectTemplate
        {
            set
            {
                this.selectTemplate = value;
            }
            get
            {
                return this.selectTemplate;
            }
        }

        /// <summary>
        /// The output field whose derivation the dialog shows, which SaveData saves.
        /// </summary>
        private object shownItem = null;

        public FormStatistical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null gives "".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs three queries in order: input field names, then output field names, then the
        /// template row itself.
        /// </summary>
        private void FormStatistical_Load(object sender, EventArgs e)
        {
            MDBHelper mdb = new MDBHelper(standard);
            string sql = "select InRecName from InputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') order by InRecIndex ASC";
            DataTable dtData = mdb.GetDataTable(sql);

            // Added ahead of the input field names, so it is the first entry in both combos.
            comboChild.Items.Add("*无*");
            comboParent.Items.Add("*无*");

            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                lstData.Items.Add(dtData.Rows[i]["InRecName"].ToString());
                comboChild.Items.Add(dtData.Rows[i]["InRecName"].ToString());
                comboParent.Items.Add(dtData.Rows[i]["InRecName"].ToString());
            }


            // Output fields are listed in OutRecIndex order, the same order used for the input
            // fields.
            string sqlStr = "select OutRecName from OutputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') order by OutRecIndex ASC";
            DataTable dt = mdb.GetDataTable(sqlStr);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
            }

            string templateSql = "select * from TabName where TabName = '" + EscapeSql(selectTemplate) + "'";
            DataTable dtTemplate = mdb.GetDataTable(templateSql);

            // Reading Rows[0] requires the template row to exist. Text is set rather than
            // SelectedItem, so a stored name that is not among the items still shows.
            comboChild.Text = dtTemplate.Rows[0]["SonAssemble"].ToString();
            comboParent.Text = dtTemplate.Rows[0]["FatherAssemble"].ToString();

            // Checking rdoNone raises its handler, which sets the text to %N and enables btnUse.
            // btnUse is disabled again on the next line, so a freshly loaded form counts as
            // unchanged.
            rdoNone.Checked = true;
            btnUse.Enabled = false;
            txtExpression.Enabled = false;
            lstData.Enabled = false;
            groupBox3.Enabled = false;
        }

        /// <summary>
        /// Saves and clears the unsaved flag but keeps the dialog open.
        /// </summary>
        private void btnUse_Click(object sender, EventArgs e)
        {
            SaveData();
            btnUse.Enabled = false;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnUse is disabled before Close, so FormClosing finds nothing unsaved and does not
            // ask again.
            SaveData();
            btnUse.Enabled = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing still passes through FormClosing, which asks about unsaved edits whenever
            // btnUse is enabled.
            Close();
        }

        private void lstOut_SelectedValueChanged(object sender, EventArgs e)
        {
             MDBHelper mdb = new MDBHelper(standard);
            // Unsaved edits of the output field shown so far are saved first if the user says so,
            // as they are replaced below.
            if (btnUse.Enabled && shownItem != null && MessageBox.Show("保存改变吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveData();
            }
            // Updated only after the optional save, so SaveData above still writes the field that
            // was shown before.
            shownItem = lstOut.SelectedItem;
            
            // The condition buttons stay disabled until the first output field is chosen.
            groupBox3.Enabled = true;
            // Setting Checked on a radio button raises its CheckedChanged handler, which rewrites
            // txtExpression and enables btnUse; the assignments below then overwrite the text, and
            // btnUse is disabled at the end, as the shown settings are the saved ones.
            if (lstOut.SelectedItem.ToString() != "")
            {
                // Reading Rows[0] assumes the output field has a row for this template.
                string sqlstr = "select * from OutputTable where TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "') AND OutRecName = '" + EscapeSql(lstOut.SelectedItem.ToString()) + "'";
                DataTable dt = mdb.GetDataTable(sqlstr);

                // The stored ConditionDef values match the radio button captions, because SaveData
                // writes the checked button's Text; a value that matches no caption, such as an
                // empty one, shows as 无关系.
                switch (dt.Rows[0]["ConditionDef"].ToString())
                {
                    case "无关系":
                    default:
                        rdoNone.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "%N";
                        break;
                    case "按行编号":
                        rdoLine.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        // For an output field named Total, the text becomes %R[%OTotal].
                        txtExpression.Text = "%R[%O" + lstOut.SelectedItem.ToString() + "]";
                        break;
                    case "按类编号":
                        rdoClass.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "%C[%O" + lstOut.SelectedItem.ToString() + "]";
                        break;
                    case "等于":
                        rdoEqual.Checked = true;
                        lstData.Enabled = true;
                        txtExpression.Enabled = false;
                        // Setting the selection raises lstData_SelectedValueChanged, which writes
                        // the same text with rdoEqual already checked; the next line then sets the
                        // text from the stored name directly. For InRecName Qty the text is
                        // [%IQty].
                        lstData.SelectedItem = dt.Rows[0]["InRecName"].ToString();
                        txtExpression.Text = "[%I" + dt.Rows[0]["InRecName"].ToString() + "]";
                        break;
                    case "等于上级":
                        rdoEqualParent.Checked = true;
                        lstData.Enabled = true;
                        txtExpression.Enabled = false;
                        lstData.SelectedItem = dt.Rows[0]["InRecName"].ToString();
                        // For InRecName Qty the text becomes [%P%IQty].
                        txtExpression.Text = "[%P%I" + dt.Rows[0]["InRecName"].ToString() + "]";
                        break;
                    case "等于全部":
                        rdoEqualAll.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "";
                        break;
                    case "按类汇总":
                        rdoSum.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = false;
                        txtExpression.Text = "";
                        break;
                    case "表达式":
                        rdoExpression.Checked = true;
                        lstData.Enabled = false;
                        txtExpression.Enabled = true;
                        txtExpression.Text = dt.Rows[0]["Expression"].ToString();
                        break;
                }
                btnUse.Enabled = false;
            }
        }


        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and these handlers do not test
        /// Checked, so they also run when their button is cleared.
        /// </summary>
        private void rdoNone_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            txtExpression.Text = "%N";
        }

        private void rdoLine_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            // Reads lstOut.SelectedItem, so an output field has to be chosen; groupBox3 stays
            // disabled until one is.
            txtExpression.Text = "%R[%O" + lstOut.SelectedItem.ToString()+"]";
        }

        private void rdoClass_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            txtExpression.Text = "%C[%O" + lstOut.SelectedItem.ToString()+"]";
        }

        private void rdoEqual_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = true;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            // Holds an empty input slot until a field is picked in lstData, whose handler fills in
            // the name.
            txtExpression.Text = "[%I]";
        }

        private void rdoEqualParent_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = true;
            btnUse.Enabled = true;
            txtExpression.Enabled = false;
            // Holds an empty input slot until a field is picked in lstData; the %P prefix marks
            // the parent form of the reference.
            txtExpression.Text = "[%P%I]";
        }

        private void rdoEqualAll_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            // EqualAll, Sum and Expression clear the text and open it for typing.
            txtExpression.Text = "";
        }

        private void rdoSum_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            txtExpression.Text = "";
        }

        private void rdoExpression_CheckedChanged(object sender, EventArgs e)
        {
            
            lstData.Enabled = false;
            btnUse.Enabled = true;
            txtExpression.Enabled = true;
            txtExpression.Text = "";
        }

        private void txtExpression_TextChanged(object sender, EventArgs e)
        {
            // Fires for edits made in code as well as by the user, so every handler that rewrites
            // the text also marks the form as changed.
            btnUse.Enabled = true;
        }

        private void lstData_SelectedValueChanged(object sender, EventArgs e)
        {
            
            // Only the Equal and EqualParent modes build their text from the chosen input field.
            // For example, picking Qty under EqualParent gives [%P%IQty].
            if (rdoEqual.Checked)
            {
                 txtExpression.Text = "[%I"+lstData.SelectedItem.ToString()+"]";
            }
            else if (rdoEqualParent.Checked)
            {
                txtExpression.Text = "[%P%I" + lstData.SelectedItem.ToString() + "]";
            }
        }

        /// <summary>
        /// Builds three update values from the controls, then writes the template row, and the
        /// output row if one is shown.
        /// </summary>
        private void SaveData()
        {
            MDBHelper mdb = new MDBHelper(standard);

            string conditionDef;

            // The condition saved is the caption of the first checked button in this order, and
            // the Expression caption when none of the others is checked; Load's switch maps these
            // captions back to buttons.
            if (rdoNone.Checked)
            {
                conditionDef = rdoNone.Text;
            }
            else if (rdoLine.Checked)
            {
                conditionDef = rdoLine.Text;
            }
            else if (rdoClass.Checked)
            {
                conditionDef = rdoClass.Text;
            }
            else if (rdoEqual.Checked)
            {
                conditionDef = rdoEqual.Text;
            }
            else if (rdoEqualParent.Checked)
            {
                conditionDef = rdoEqualParent.Text;
            }
            else if (rdoEqualAll.Checked)
            {
                conditionDef = rdoEqualAll.Text;
            }
            else if (rdoSum.Checked)
            {
                conditionDef = rdoSum.Text;
            }
            else
            {
                conditionDef = rdoExpression.Text;
            }

            string inRecName;
            if (lstData.Enabled && lstData.SelectedItem != null)
            {
                // Only Equal and EqualParent enable lstData; with nothing picked in it, no input
                // field is saved.
                inRecName = lstData.SelectedItem.ToString();
            }
            else
            {
                inRecName = "";
            }

            // With no output field selected, only the template's parent and child fields are saved.
            string outRecName = shownItem == null ? null : shownItem.ToString();

            // Saved exactly as shown, so for Equal it holds the built reference, such as [%IQty],
            // rather than only the field name.
            string expression = txtExpression.Text;

            // Runs on every save, even when no output field is shown, writing whatever text the
            // combos hold.
            string templateSql = "update TabName set FatherAssemble = '" + EscapeSql(comboParent.Text) + "',SonAssemble = '" + EscapeSql(comboChild.Text) + "' where TabName = '" + EscapeSql(selectTemplate) + "'";
            // The output row is found by output name and by the template's TableID, so same-named
            // fields in other templates are left untouched.
            string outputSql = "update OutputTable set ConditionDef = '" + EscapeSql(conditionDef) + "',InRecName = '" + EscapeSql(inRecName) + "',Expression = '" + EscapeSql(expression) + "' where OutRecName = '" + EscapeSql(outRecName)
                + "' and TabID = (select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) + "')";

            mdb.ExecuteNonQuery(templateSql);
            if (outRecName != null)
                mdb.ExecuteNonQuery(outputSql);
        }

        private void FormStatistical_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnUse doubles as the unsaved-changes flag: any radio change or expression edit
            // enables it, and Apply and OK disable it after saving.
            if (btnUse.Enabled)
            {
                // Yes saves and then closes, No closes without saving, and Cancel keeps the form
                // open.
                DialogResult result = MessageBox.Show("退出前保存改变吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
                else if (result == DialogResult.No)
                {

                }
                else
                {
                    // Setting Cancel stops the close, so the form stays open with its edits
                    // unsaved.
                    e.Cancel = true;
                }
            }
        }
    }
}
