/*
 * Tests the four definition dialogs: screening, classification, statistical and sort. Each test
 * gets a fresh database that holds the template 材料表. Dialogs are opened the way FormField opens
 * them, driven through the UI helpers, and their message boxes are answered by Dialogs. Each test
 * then checks the rows written to InputTable, OutputTable or TabName, and it often reopens the
 * dialog to see that the saved values are shown again.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
	/// <summary>
	/// The four definition dialogs that FormField opens, each given the template and standard as
	/// FormField gives them.
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test has its own standard and its own
		/// database.
		/// </summary>
		private readonly TableCopy table = new TableCopy();

		public DialogTests()
		{
			// Input fields 数量 and 单价 and output fields 合计, 序号, 数量 and 名称 are all stored as 文本,
			// indexed in this order.
			this.table.AddTemplate("材料表", new[] { "数量", "单价" }, new[] { "合计", "序号", "数量", "名称" });
		}

		/// <summary>
		/// The four dialog types share the property names SelectTemplate and Standard but no common
		/// type, so the properties are set by reflection; UI.Open then shows the form, which runs
		/// its Load handler.
		/// </summary>
		private T Open<T>(string template = "材料表") where T : Form, new()
		{
			T form = new T();
			typeof(T).GetProperty("SelectTemplate").SetValue(form, template);
			typeof(T).GetProperty("Standard").SetValue(form, this.table.Standard);
			return UI.Open(form);
		}

		private DataRow Template(string template = "材料表")
		{
			return this.table.Rows("select * from TabName where TabName = ?", template).Rows[0];
		}

		/// <summary>
		/// The lookup is filtered by template as well as by name, because the same output name can
		/// exist under several templates.
		/// </summary>
		private DataRow Output(string name, string template = "材料表")
		{
			return this.table.Rows("select * from OutputTable where OutRecName = ? and TabID = (select TableID from TabName where TabName = ?)", name, template).Rows[0];
		}

		[Fact]
		public void ScreeningSavesTheConditionsOfAFieldAndShowsThemAgain()
		{
			// The first message box is answered Yes; any later one gets its last button.
			using (Dialogs dialogs = new Dialogs("Yes"))
			{
				using (FormScreening form = this.Open<FormScreening>())
				{
					// Each input field is listed as its name followed by its type in brackets.
					Assert.Equal(new[] { "数量[文本]", "单价[文本]" }, UI.Items(form, "lstData"));
					UI.Select(form, "lstData", "数量[文本]");
					UI.Get<ComboBox>(form, "comboConditionsFirst").SelectedItem = ">";
					UI.Get<TextBox>(form, "txtConditionsFirst").Text = "10";
					UI.Check(form, "rdoAnd");
					UI.Get<ComboBox>(form, "comboConditionsSecond").SelectedItem = "<=";
					UI.Get<TextBox>(form, "txtConditionsSecond").Text = "100";
					UI.Click(form, "btnUse");
					// After a save, the Use button stays disabled until the next edit.
					Assert.False(UI.Get<Button>(form, "btnUse").Enabled);

					UI.Select(form, "lstData", "单价[文本]");
					UI.Get<ComboBox>(form, "comboConditionsFirst").SelectedItem = "包含";
					UI.Get<TextBox>(form, "txtConditionsFirst").Text = "GB";
					// The unsaved edits to 单价 make Cancel ask "退出前保存改变吗？"; answering Yes stores
					// them.
					UI.Click(form, "btnCancel");
					Assert.Equal(new[] { "退出前保存改变吗？" }, dialogs.Messages);
				}
				DataTable rows = this.table.Rows("select InRecName, Operator1, Value1, Condition, Operator2, Value2, FilterResult from InputTable order by InRecIndex");
				// The assertions pair ">" with 1 and "<=" with 4, and the And choice is stored as
				// 1. FilterResult joins both conditions inside one pair of parentheses.
				Assert.Equal(new object[] { "数量", 1L, "10", 1L, 4L, "100", "(数量>10 AND 数量<=100)" }, rows.Rows[0].ItemArray);
				// A single condition stores 0 for Condition and Operator2 and an empty Value2, and
				// its FilterResult holds no AND.
				Assert.Equal(new object[] { "单价", 7L, "GB", 0L, 0L, "", "(单价包含GB)" }, rows.Rows[1].ItemArray);

				using (FormScreening form = this.Open<FormScreening>())
				{
					// The saved conditions come back only once the field is picked in the list.
					UI.Select(form, "lstData", "数量[文本]");
					Assert.True(UI.Get<RadioButton>(form, "rdoAnd").Checked);
					Assert.Equal(">", UI.Get<ComboBox>(form, "comboConditionsFirst").Text);
					Assert.Equal("10", UI.Get<TextBox>(form, "txtConditionsFirst").Text);
					Assert.Equal("<=", UI.Get<ComboBox>(form, "comboConditionsSecond").Text);
					Assert.Equal("100", UI.Get<TextBox>(form, "txtConditionsSecond").Text);
					UI.Click(form, "btnOK");
				}
			}
		}

		[Fact]
		public void ScreeningOKSavesWithoutAskingAgain()
		{
			// With no answers queued, the test expects no message box at all; OK saves and closes,
			// and closing a form opened with Show disposes it.
			using (Dialogs dialogs = new Dialogs())
			using (FormScreening form = this.Open<FormScreening>())
			{
				UI.Select(form, "lstData", "单价[文本]");
				UI.Get<ComboBox>(form, "comboConditionsFirst").SelectedItem = "=";
				UI.Get<TextBox>(form, "txtConditionsFirst").Text = "5";
				UI.Click(form, "btnOK");
				Assert.Empty(dialogs.Messages);
				Assert.True(form.IsDisposed);
				Assert.Equal("(单价=5)", this.table.Column("select FilterResult from InputTable where InRecName = '单价'")[0]);
			}
		}

		[Fact]
		public void ScreeningAsksToSaveAFieldsEditsBeforeShowingAnother()
		{
			using (Dialogs dialogs = new Dialogs("Yes", "No"))
			{
				using (FormScreening form = this.Open<FormScreening>())
				{
					UI.Select(form, "lstData", "数量[文本]");
					UI.Get<ComboBox>(form, "comboConditionsFirst").SelectedItem = ">";
					UI.Get<TextBox>(form, "txtConditionsFirst").Text = "10";
					// Moving to 单价 with 数量 edited asks "保存改变吗？" and the queued Yes stores 数量. The
					// condition boxes are then cleared for 单价.
					UI.Select(form, "lstData", "单价[文本]");
					Assert.Equal("", UI.Get<TextBox>(form, "txtConditionsFirst").Text);
					UI.Check(form, "rdoOr");
					// The change to rdoOr alone counts as an edit, so Cancel asks again. No
					// discards it, which leaves 单价's FilterResult empty.
					UI.Click(form, "btnCancel");
				}
				Assert.Equal(new[] { "保存改变吗？", "退出前保存改变吗？" }, dialogs.Messages);
			}
			Assert.Equal(new[] { "(数量>10)", "" }, this.table.Column("select FilterResult from InputTable order by InRecIndex"));
		}

		[Fact]
		public void ClassificationSavesThreeDistinctKeysInOrderAndShowsThemAgain()
		{
			using (FormClassification form = this.Open<FormClassification>())
			{
				// The key list is "*无*" followed by the output fields in their stored order.
				Assert.Equal(new[] { "*无*", "合计", "序号", "数量", "名称" }, UI.Items(form, "comboFirst"));
				UI.Pick(form, "comboFirst", "数量");
				UI.Pick(form, "comboSecond", "名称");
				// 数量 is already the first key, so picking it as the third resets the third key to
				// "*无*"; the three keys must differ.
				UI.Pick(form, "comboThird", "数量");
				Assert.Equal("*无*", UI.Get<ComboBox>(form, "comboThird").Text);
				UI.Pick(form, "comboThird", "合计");
				UI.Click(form, "btnOK");
			}
			DataRow row = this.Template();
			Assert.Equal(new object[] { "数量", "名称", "合计" }, new[] { row["ClassKey1"], row["ClassKey2"], row["ClassKey3"] });

			using (FormClassification form = this.Open<FormClassification>())
			{
				Assert.Equal("名称", UI.Get<ComboBox>(form, "comboSecond").Text);
				// Clearing the first key resets and disables the keys after it.
				UI.Pick(form, "comboFirst", "*无*");
				Assert.Equal("*无*", UI.Get<ComboBox>(form, "comboSecond").Text);
				Assert.Equal("*无*", UI.Get<ComboBox>(form, "comboThird").Text);
				Assert.False(UI.Get<ComboBox>(form, "comboSecond").Enabled);
			}
		}

		/// <summary>
		/// Classification and sort share the same key-locking behaviour.
		/// </summary>
		[Theory]
		[InlineData(typeof(FormClassification))]
		[InlineData(typeof(FormSort))]
		public void ASecondKeyEqualToTheFirstLeavesTheThirdKeyLocked(System.Type type)
		{
			using (Form form = type == typeof(FormSort) ? (Form)this.Open<FormSort>() : this.Open<FormClassification>())
			{
				UI.Pick(form, "comboFirst", "数量");
				UI.Pick(form, "comboSecond", "*无*");
				// A second key equal to the first is reset to "*无*", so the third key's group and
				// combo box stay disabled.
				UI.Pick(form, "comboSecond", "数量");
				Assert.Equal("*无*", UI.Get<ComboBox>(form, "comboSecond").Text);
				Assert.False(UI.Get<GroupBox>(form, "groupBox4").Enabled);
				Assert.False(UI.Get<ComboBox>(form, "comboThird").Enabled);
			}
		}

		[Fact]
		public void StatisticalSavesEachOutputFieldsDerivationAndTheAssembleFields()
		{
			// If a save prompt appears it is answered No; this test does not check the messages.
			using (new Dialogs("No"))
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				// The parent and child boxes list "*无*" and then the input fields; on OK their
				// texts are saved as FatherAssemble and SonAssemble.
				Assert.Equal(new[] { "*无*", "数量", "单价" }, UI.Items(form, "comboParent"));
				UI.Get<ComboBox>(form, "comboParent").Text = "数量";
				UI.Get<ComboBox>(form, "comboChild").Text = "单价";
				UI.Select(form, "lstOut", "合计");
				UI.Check(form, "rdoEqual");
				// In rdoEqual mode, picking an input field writes "[%I" + name + "]" into the
				// expression.
				UI.Select(form, "lstData", "单价");
				Assert.Equal("[%I单价]", UI.Get<TextBox>(form, "txtExpression").Text);
				UI.Click(form, "btnUse");
				UI.Select(form, "lstOut", "序号");
				// 序号 is stored as 无关系, so it opens with rdoNone checked. Its rdoLine choice is
				// saved as "%R[%O序号]" with an empty InRecName, as the assertion at 412 shows.
				Assert.True(UI.Get<RadioButton>(form, "rdoNone").Checked);
				UI.Check(form, "rdoLine");
				UI.Click(form, "btnOK");
			}
			Assert.Equal(new object[] { "等于", "单价", "[%I单价]" }, new[] { this.Output("合计")["ConditionDef"], this.Output("合计")["InRecName"], this.Output("合计")["Expression"] });
			Assert.Equal(new object[] { "按行编号", "", "%R[%O序号]" }, new[] { this.Output("序号")["ConditionDef"], this.Output("序号")["InRecName"], this.Output("序号")["Expression"] });
			Assert.Equal(new object[] { "数量", "单价" }, new[] { this.Template()["FatherAssemble"], this.Template()["SonAssemble"] });

			using (new Dialogs("No"))
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				Assert.Equal("数量", UI.Get<ComboBox>(form, "comboParent").Text);
				UI.Select(form, "lstOut", "合计");
				Assert.True(UI.Get<RadioButton>(form, "rdoEqual").Checked);
				Assert.Equal("单价", UI.Get<ListBox>(form, "lstData").SelectedItem);
				Assert.Equal("[%I单价]", UI.Get<TextBox>(form, "txtExpression").Text);
			}
		}

		[Fact]
		public void StatisticalLeavesTheSameNamedFieldOfAnotherTemplate()
		{
			this.table.AddTemplate("汇总表", new[] { "数量" }, new[] { "合计" });
			// The second template also has an output named 合计, so the test can check that it is
			// left alone.
			using (new Dialogs("No"))
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				UI.Select(form, "lstOut", "合计");
				UI.Check(form, "rdoSum");
				UI.Click(form, "btnUse");
			}
			Assert.Equal("按类汇总", this.Output("合计")["ConditionDef"]);
			// The other template's 合计 keeps the 无关系 value that AddTemplate gave it.
			Assert.Equal("无关系", this.Output("合计", "汇总表")["ConditionDef"]);
		}

		[Fact]
		public void StatisticalOKWithNoOutputFieldSavesOnlyTheAssembleFields()
		{
			using (new Dialogs("No"))
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				// The text is set directly, with no commit handler, and OK still saves it.
				UI.Get<ComboBox>(form, "comboParent").Text = "单价";
				UI.Click(form, "btnOK");
			}
			Assert.Equal("单价", this.Template()["FatherAssemble"]);
			// No output field was picked, so every output row keeps 无关系.
			Assert.Equal(new[] { "无关系" }, this.table.Column("select distinct ConditionDef from OutputTable"));
		}

		[Fact]
		public void StatisticalOKSavesWithoutAskingAgain()
		{
			using (Dialogs dialogs = new Dialogs())
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				UI.Select(form, "lstOut", "序号");
				// rdoClass is saved as "%C[%O序号]".
				UI.Check(form, "rdoClass");
				UI.Click(form, "btnOK");
				Assert.Empty(dialogs.Messages);
				Assert.True(form.IsDisposed);
				Assert.Equal("%C[%O序号]", this.Output("序号")["Expression"]);
			}
		}

		[Fact]
		public void StatisticalShowsThePickedFieldsStoredDerivationAfterAskingToSaveTheEdits()
		{
			// 名称 is stored as an expression field and 序号 gets an empty ConditionDef, to check how
			// the stored values are shown.
			this.table.Execute("update OutputTable set ConditionDef = '表达式', Expression = '[%I数量]*2' where OutRecName = '名称'");
			this.table.Execute("update OutputTable set ConditionDef = '' where OutRecName = '序号'");
			using (Dialogs dialogs = new Dialogs("Yes"))
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				UI.Select(form, "lstOut", "名称");
				Assert.Equal("[%I数量]*2", UI.Get<TextBox>(form, "txtExpression").Text);
				UI.Select(form, "lstOut", "合计");
				UI.Check(form, "rdoSum");
				// An empty ConditionDef is shown as rdoNone with the expression "%N".
				UI.Select(form, "lstOut", "序号");
				Assert.True(UI.Get<RadioButton>(form, "rdoNone").Checked);
				Assert.Equal("%N", UI.Get<TextBox>(form, "txtExpression").Text);
				// Leaving 合计 after checking rdoSum asks to save, and Yes stores it. Cancel then
				// asks nothing more, so only one message is recorded.
				UI.Click(form, "btnCancel");
				Assert.Equal(new[] { "保存改变吗？" }, dialogs.Messages);
			}
			Assert.Equal("按类汇总", this.Output("合计")["ConditionDef"]);
			// Only viewing 名称 leaves its stored expression as it was.
			Assert.Equal("[%I数量]*2", this.Output("名称")["Expression"]);
		}

		[Fact]
		public void StatisticalSavesAnEqualFieldWithNoInputFieldPicked()
		{
			using (new Dialogs())
			using (FormStatistical form = this.Open<FormStatistical>())
			{
				UI.Select(form, "lstOut", "合计");
				UI.Check(form, "rdoEqual");
				UI.Click(form, "btnOK");
			}
			// An Equal field with no input picked stores an empty InRecName and the expression
			// "[%I]".
			Assert.Equal(new object[] { "等于", "", "[%I]" }, new[] { this.Output("合计")["ConditionDef"], this.Output("合计")["InRecName"], this.Output("合计")["Expression"] });
		}

		[Fact]
		public void SortSavesKeysOrdersAndBlankRowsAndShowsThemAgain()
		{
			// With 名称 set as the first class key, the sort key list leaves 名称 out.
			this.table.Execute("update TabName set ClassKey1 = '名称' where TabName = '材料表'");
			using (FormSort form = this.Open<FormSort>())
			{
				Assert.Equal(new[] { "*无*", "合计", "序号", "数量" }, UI.Items(form, "comboFirst"));
				Assert.False(UI.Get<GroupBox>(form, "groupBox3").Enabled);
				UI.Pick(form, "comboFirst", "数量");
				UI.Check(form, "rdoFirstIncreasing");
				// Two adds and one delete leave 1 blank row. Deleting at 0 keeps the second count
				// at 0.
				UI.Click(form, "btnFirstAdd");
				UI.Click(form, "btnFirstAdd");
				UI.Click(form, "btnFirstDelete");
				UI.Pick(form, "comboSecond", "合计");
				UI.Check(form, "rdoSecondDecline");
				UI.Click(form, "btnSecondDelete");
				Assert.Equal("0", UI.Get<TextBox>(form, "txtSecond").Text);
				UI.Click(form, "btnOK");
			}
			DataRow row = this.Template();
			// Increasing order is stored as true and declining as false; the unused third key is
			// stored as the text "*无*".
			Assert.Equal(new object[] { "数量", true, 1L, "合计", false, 0L, "*无*" },
				new[] { row["Key1"], row["Order1"], row["Space1"], row["Key2"], row["Order2"], row["Space2"], row["Key3"] });

			using (FormSort form = this.Open<FormSort>())
			{
				Assert.Equal("数量", UI.Get<ComboBox>(form, "comboFirst").Text);
				Assert.True(UI.Get<RadioButton>(form, "rdoFirstIncreasing").Checked);
				Assert.Equal("1", UI.Get<TextBox>(form, "txtFirst").Text);
				Assert.Equal("合计", UI.Get<ComboBox>(form, "comboSecond").Text);
				Assert.True(UI.Get<RadioButton>(form, "rdoSecondDecline").Checked);
			}
		}

		[Fact]
		public void SortCountsAnEmptyBlankRowBoxAsZero()
		{
			using (FormSort form = this.Open<FormSort>())
			{
				// An empty blank-row box counts as 0: Add turns it into "1", and an empty box at
				// OK saves 0.
				UI.Pick(form, "comboFirst", "数量");
				UI.Get<TextBox>(form, "txtFirst").Text = "";
				UI.Click(form, "btnFirstAdd");
				Assert.Equal("1", UI.Get<TextBox>(form, "txtFirst").Text);
				UI.Get<TextBox>(form, "txtFirst").Text = "";
				UI.Click(form, "btnOK");
			}
			Assert.Equal(new object[] { "数量", 0L }, new[] { this.Template()["Key1"], this.Template()["Space1"] });
		}
	}
}
