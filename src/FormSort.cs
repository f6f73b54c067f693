/*
 * Edits the sort settings of one template row and saves them back. On load it reads the template's
 * output field names and its stored keys, orders and blank-row counts into the controls. On OK it
 * writes all three keys back with a single update. Standard and SelectTemplate must be set before
 * the form is shown, because both load and OK use them in their queries. The three key combos form
 * a chain: setting an earlier key to the "*无*" entry disables the later groups, and a later key
 * that repeats an earlier one is reset to that entry.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MIVOLOR
{
    public partial class FormSort : Form
    {
       
        public FormSort()
        {
            InitializeComponent();
               }

        /// <summary>
        /// Passed to each MDBHelper this form creates, so load and save both go to the same
        /// database.
        /// </summary>
        private string standard = "";
        public string Standard
        {
            get { return standard; }
            set { standard = value; }
        }

        /// <summary>
        /// TabName value that picks the row read on load and updated on OK; EscapeSql turns a null
        /// here into an empty string.
        /// </summary>
        private string selectTemplate = null;

        public string SelectTemplate
        {
            get { return selectTemplate; }
            set { selectTemplate = value; }
        }

        /// <summary>
        /// Doubling single quotes lets the value sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MDBHelper mdbHelper = new MDBHelper(standard);
            string first = comboFirst.Text;
            
            string second = comboSecond.Text;
      
            string third = comboThird.Text;
          
            // A box that is empty or doesn't hold a whole number counts as 0 blank rows.
            int firstSpaceRows, secondSpaceRows, thirdSpaceRows;
            int.TryParse(txtFirst.Text, out firstSpaceRows);
           
            int.TryParse(txtSecond.Text, out secondSpaceRows);
           
            int.TryParse(txtThird.Text, out thirdSpaceRows);
           
            // If neither radio button is checked, this stores false, the same as decreasing.
            bool firstOrder;
            if (rdoFirstIncreasing.Checked)
                firstOrder = true;
            else
                firstOrder = false;
            
            bool secondOrder;
            if (rdoSecondIncreasing.Checked)
                secondOrder = true;
            else
                secondOrder = false;
         
            bool thirdOrder;
            if (rdoThirdIncreasing.Checked)
                thirdOrder = true;
            else
                thirdOrder = false;

            // The bools are joined as True/False through bool.ToString. The blank-row counts go in
            // quoted literals. Keys are saved as the combo text, which may be the "*无*" entry.
            string sql = "update TabName set Key1 = '" + EscapeSql(first) + 
                    "',Order1 = " + firstOrder+ ",Space1 = '" + firstSpaceRows+
                    "',Key2 = '"+EscapeSql(second)+"',Order2 = "+secondOrder+ ",Space2 = '" +
                    secondSpaceRows+"',Key3 = '"+EscapeSql(third)+"',Order3 = "+thirdOrder
                    + ",Space3 = '"+thirdSpaceRows+"' where TabName = '" + EscapeSql(selectTemplate) + "'";
            mdbHelper.ExecuteNonQuery(sql);

     
            this.Close();
        }

        private void FormSort_Load(object sender, EventArgs e)
        {
            MDBHelper mdbHelper = new MDBHelper(standard);

            // The subquery maps the template name to its TableID, and OutRecIndex sets the order
            // of the listed fields.
            string sql = "select OutRecName from OutputTable where TabID = " +
                "(select TableID from TabName where TabName = '" + EscapeSql(selectTemplate) +
                "') order by OutRecIndex ASC";
            DataTable dt = mdbHelper.GetDataTable(sql);

            sql = "select * from TabName where TabName = '" + EscapeSql(selectTemplate) + "'";
            // The code below reads dtSort.Rows[0] without checking for rows, so a template name
            // with no TabName row makes the load fail.
            DataTable dtSort = mdbHelper.GetDataTable(sql);

            
            
            // The "*无*" entry is added first, at index 0; the selection handlers reset later
            // combos through Items[0].
            comboFirst.Items.Add("*无*");
            comboSecond.Items.Add("*无*");
            comboThird.Items.Add("*无*");
          // Every field is listed in lstOut, but a field equal to ClassKey1, ClassKey2 or
          // ClassKey3 is left out of the combos, so it can't be picked as a sort key.
          for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstOut.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                if (dt.Rows[i]["OutRecName"].ToString() != dtSort.Rows[0]["ClassKey1"].ToString()
                    && dt.Rows[i]["OutRecName"].ToString() != dtSort.Rows[0]["ClassKey2"].ToString()
                    && dt.Rows[i]["OutRecName"].ToString() != dtSort.Rows[0]["ClassKey3"].ToString())
                {
                    comboFirst.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                    comboSecond.Items.Add(dt.Rows[i]["OutRecName"].ToString());
                    comboThird.Items.Add(dt.Rows[i]["OutRecName"].ToString());

                }
            }

        // In a DropDownList combo, setting Text only selects something when the stored key is one
        // of the items added above.
        comboFirst.Text = dtSort.Rows[0]["Key1"].ToString();
        comboSecond.Text = dtSort.Rows[0]["Key2"].ToString();
        comboThird.Text = dtSort.Rows[0]["Key3"].ToString();

        txtFirst.Text = dtSort.Rows[0]["Space1"].ToString();
        txtSecond.Text = dtSort.Rows[0]["Space2"].ToString();
        txtThird.Text = dtSort.Rows[0]["Space3"].ToString();

        // A true Order value checks the increasing button and anything else checks the decreasing
        // one, so one button per group ends up checked.
        if (Convert.ToBoolean(dtSort.Rows[0]["Order1"]))
            rdoFirstIncreasing.Checked = true;
        else
            rdoFirstDecline.Checked = true;

        if (Convert.ToBoolean(dtSort.Rows[0]["Order2"]))
            rdoSecondIncreasing.Checked = true;
        else
            rdoSecondDecline.Checked = true;

        if (Convert.ToBoolean(dtSort.Rows[0]["Order3"]))
            rdoThirdIncreasing.Checked = true;
        else
            rdoThirdDecline.Checked = true;

        // This repeats the combo handlers' chain for the loaded state, because
        // SelectionChangeCommitted does not fire when Text is set in code.
        if (dtSort.Rows[0]["Key1"].ToString() == "*无*")
        {
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
        }

        if (dtSort.Rows[0]["Key2"].ToString() == "*无*")
        {
            groupBox4.Enabled = false;
        }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// There is no upper limit, and a box that doesn't hold a whole number counts as 0.
        /// </summary>
        private void btnFirstAdd_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtFirst.Text, out num);
            txtFirst.Text = (num + 1).ToString();
        }

        private void btnFirstDelete_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtFirst.Text, out num);
            // Zero or text that isn't a whole number becomes "0"; any other value drops by one,
            // e.g. 3 becomes 2.
            if (num == 0)
                txtFirst.Text = "0";
            else
                txtFirst.Text = (num-1).ToString();
        }

        /// <summary>
        /// Works like the first-key button, for txtSecond.
        /// </summary>
        private void btnSecondAdd_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtSecond.Text, out num);
            txtSecond.Text = (num + 1).ToString();
        }

        /// <summary>
        /// Works like the first-key button, for txtSecond.
        /// </summary>
        private void btnSecondDelete_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtSecond.Text, out num);
            if (num == 0)
                txtSecond.Text = "0";
            else
                txtSecond.Text = (num-1).ToString();
        }

        /// <summary>
        /// Works like the first-key button, for txtThird.
        /// </summary>
        private void btnThirdAdd_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtThird.Text, out num);
            txtThird.Text = (num + 1).ToString();
        }

        /// <summary>
        /// Works like the first-key button, for txtThird.
        /// </summary>
        private void btnThirdDelete_Click(object sender, EventArgs e)
        {
            int num = 0;
            int.TryParse(txtThird.Text, out num);
            if (num == 0)
                txtThird.Text = "0";
            else
                txtThird.Text = (num-1).ToString();
        }

        /// <summary>
        /// Choosing the empty entry resets both later combos and disables their groups. Choosing a
        /// field re-enables only the second group; the third group keeps whatever state the second
        /// combo left it in.
        /// </summary>
        private void comboFirst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboFirst.Text == "*无*")
            {
                comboSecond.Enabled = false;
                comboSecond.Text = comboSecond.Items[0].ToString();

                groupBox3.Enabled = false;
                
                comboThird.Enabled = false;
                comboThird.Text = comboThird.Items[0].ToString();
               
                groupBox4.Enabled = false;
            }
            else
            {
                comboSecond.Enabled = true;

                groupBox3.Enabled = true;
            }
        }

        private void comboSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A secondary key equal to the primary one becomes the "*无*" entry and then takes the
            // disabling branch below. For example, if both are Name, the third combo is also reset
            // and disabled.
            if (comboSecond.Text == comboFirst.Text)
                comboSecond.Text = "*无*";

            if (comboSecond.Text == "*无*")
            {
                comboThird.Enabled = false;
                comboThird.Text = comboThird.Items[0].ToString();
               
                groupBox4.Enabled = false;

            }
            else
            {
                comboThird.Enabled = true;

                groupBox4.Enabled = true;
            }
        }

        private void comboThird_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The third key may not repeat either earlier key.
            if (comboThird.Text == comboSecond.Text || comboThird.Text == comboFirst.Text)
                comboThird.Text = "*无*";
        }
    }
}
