/*
 * Tests FormField's input and output field lists against a fresh database for each test. Each
 * theory runs once with "Data" and once with "Out". The side builds the control names, for example
 * txtData or btnOutAdd, and chooses the table that Stored reads. Stored checks that each add,
 * modify, move or delete is written to the database in order, not only shown in the list.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
	/// <summary>
	/// FormField's input fields ("Data": InputTable) and output fields ("Out": OutputTable), which
	/// have handlers of their own but the same jobs.
	/// </summary>
	public class FormFieldTests
	{
		private readonly TableCopy table = new TableCopy();

		/// <summary>
		/// The properties are set before UI.Open, whose Show runs the form's Load handler.
		/// </summary>
		private FormField Open(string template)
		{
			FormField form = new FormField();
			form.SelectTemplate = template;
			form.Standard = this.table.Standard;
			return UI.Open(form);
		}

		/// <summary>
		/// The template's fields as stored, in their stored order, each as "name:type".
		/// </summary>
		private string[] Stored(string side, string template)
		{
			// "Data" reads InputTable with the In column prefix, and "Out" reads OutputTable with
			// the Out prefix. SQLite's || joins name and type, and ordering by the index column
			// checks the stored order.
			string table = side == "Data" ? "InputTable" : "OutputTable";
			string prefix = side == "Data" ? "In" : "Out";
			return this.table.Column("select " + prefix + "RecName || ':' || RecType from " + table +
				" where TabID = (select TableID from TabName where TabName = ?) order by " + prefix + "RecIndex", template);
		}

		/// <summary>
		/// A number field is stored with type 数字, and a text field with 文本.
		/// </summary>
		private static void Add(FormField form, string side, string name, bool number)
		{
			UI.Get<TextBox>(form, "txt" + side).Text = name;
			UI.Get<RadioButton>(form, number ? "rdo" + side + "Number" : "rdo" + side + "Text").Checked = true;
			UI.Click(form, "btn" + side + "Add");
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void AddsShowsModifiesMovesAndDeletesFields(string side)
		{
			string list = "lst" + side;
			// Answers are used in order: Yes confirms the modify, OK closes the top and bottom
			// limit messages, and Yes confirms the delete.
			using (FormField form = this.Open("明细表"))
			using (Dialogs dialogs = new Dialogs("Yes", "OK", "OK", "Yes"))
			{
				Assert.Equal("当前表[明细表]", UI.Get<GroupBox>(form, "groupBox1").Text);
				Add(form, side, "数量", false);
				Add(form, side, "单价", true);
				Add(form, side, "名称", false);
				Assert.Equal(new[] { "数量:文本", "单价:数字", "名称:文本" }, this.Stored(side, "明细表"));

				// Picking a field fills the name box and the type radio button from that field.
				UI.Select(form, list, "单价");
				Assert.Equal("单价", UI.Get<TextBox>(form, "txt" + side).Text);
				Assert.True(UI.Get<RadioButton>(form, "rdo" + side + "Number").Checked);

				UI.Get<TextBox>(form, "txt" + side).Text = "价格";
				UI.Get<RadioButton>(form, "rdo" + side + "Text").Checked = true;
				UI.Click(form, "btn" + side + "Modify");
				Assert.Equal(new[] { "数量:文本", "价格:文本", "名称:文本" }, this.Stored(side, "明细表"));

				UI.Select(form, list, "名称");
				// 名称 moves from third to second, then to the top. A third MoveUp shows the
				// top-limit message and 价格's MoveDown from the bottom shows the bottom-limit
				// message, so the final order is 名称, 数量, 价格.
				UI.Click(form, "btn" + side + "MoveUp");
				Assert.Equal(new[] { "数量", "名称", "价格" }, UI.Items(form, list));
				UI.Click(form, "btn" + side + "MoveUp");
				UI.Click(form, "btn" + side + "MoveUp");
				UI.Select(form, list, "价格");
				UI.Click(form, "btn" + side + "MoveDown");
				Assert.Equal(new[] { "名称:文本", "数量:文本", "价格:文本" }, this.Stored(side, "明细表"));

				UI.Select(form, list, "数量");
				UI.Click(form, "btn" + side + "Delete");
				Assert.Equal(new[] { "名称", "价格" }, UI.Items(form, list));
				Assert.Equal(new[] { "名称:文本", "价格:文本" }, this.Stored(side, "明细表"));
				Assert.Equal(new[] { "确认修改？", "已到顶端，不能上移", "已到底端，不能下移", "删除后无法还原，是否删除" }, dialogs.Messages);
			}
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void DeleteAndModifyWithNoFieldChosenSaySo(string side)
		{
			using (FormField form = this.Open("明细表"))
			using (Dialogs dialogs = new Dialogs())
			{
				UI.Click(form, "btn" + side + "Delete");
				UI.Click(form, "btn" + side + "Modify");
				UI.Get<TextBox>(form, "txt" + side).Text = "数量";
				// A typed name is not enough; Modify still needs a field picked in the list.
				UI.Click(form, "btn" + side + "Modify");
				Assert.Equal(new[] { "未选中删除字段！请选择", "未选中修改字段！请选择", "未选中修改字段！请选择" }, dialogs.Messages);
			}
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void DeleteLeavesTheSameNamedFieldOfAnotherTemplate(string side)
		{
			// Both templates hold a 数量 field, and deleting it from 材料表 must leave 汇总表's.
			this.table.AddTemplate("材料表", new[] { "数量", "单价" }, new[] { "数量", "单价" });
			this.table.AddTemplate("汇总表", new[] { "数量" }, new[] { "数量" });
			using (FormField form = this.Open("材料表"))
			using (new Dialogs("Yes"))
			{
				UI.Select(form, "lst" + side, "数量");
				UI.Click(form, "btn" + side + "Delete");
				Assert.Equal(new[] { "单价:文本" }, this.Stored(side, "材料表"));
				Assert.Equal(new[] { "数量:文本" }, this.Stored(side, "汇总表"));
			}
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void AddRefusesANameThatIsStoredAlreadyOnceTrimmed(string side)
		{
			this.table.AddTemplate("材料表", new[] { "数量" }, new[] { "数量" });
			using (FormField form = this.Open("材料表"))
			using (Dialogs dialogs = new Dialogs())
			{
				// The trailing space is trimmed before the duplicate check, so "名称重复" appears and
				// nothing is stored.
				Add(form, side, "数量 ", false);
				Assert.Equal(new[] { "名称重复" }, dialogs.Messages);
				Assert.Equal(new[] { "数量:文本" }, this.Stored(side, "材料表"));
			}
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void AddWorksAgainAfterARepeatedName(string side)
		{
			this.table.AddTemplate("材料表", new[] { "数量" }, new[] { "数量" });
			using (FormField form = this.Open("材料表"))
			using (new Dialogs())
			{
				Add(form, side, "数量", false);
				Add(form, side, "单价", true);
				Assert.Equal(new[] { "数量:文本", "单价:数字" }, this.Stored(side, "材料表"));
			}
		}

		[Theory]
		[InlineData("Data")]
		[InlineData("Out")]
		public void AddStoresNoFieldWithANameOfOnlySpaces(string side)
		{
			using (FormField form = this.Open("明细表"))
			{
				// The form is opened without Dialogs, so a message box here would go unanswered;
				// the test expects none and no field stored.
				Add(form, side, "   ", false);
				Assert.Empty(this.Stored(side, "明细表"));
				Assert.Empty(UI.Items(form, "lst" + side));
			}
		}
	}
}
