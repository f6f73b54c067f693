/*
 * Tests FormMain against a fresh database. It checks that templates are listed in stored order and
 * that Next opens FormField for the picked template. It also checks that pressing Next without a
 * pick shows only the error message.
 */
using System.Windows.Forms;
using Xunit;

namespace MIVOLOR.Tests
{
	public class FormMainTests
	{
		[Fact]
		public void ListsTheTemplatesAndOpensFieldDefinitionForThePickedOne()
		{
			TableCopy table = new TableCopy();
			table.AddTemplate("材料表", new[] { "数量" }, new[] { "合计" });
			using (FormMain form = UI.Open(new FormMain(table.Standard)))
			using (Dialogs dialogs = new Dialogs())
			{
				// 明细表 already exists in the new database and has the lower TableID, so it is
				// listed before the added 材料表.
				Assert.Equal(new[] { "明细表", "材料表" }, UI.Items(form, "lstTemplate"));

				string caption = null;
				string[] inputs = null;
				// FormField is shown modally, so Dialogs passes it to OnForm rather than handling
				// it as a message box. Closing it lets btnNext_Click return.
				dialogs.OnForm = field =>
				{
					caption = UI.Get<GroupBox>(field, "groupBox1").Text;
					inputs = UI.Items(field, "lstData");
					field.Close();
				};
				UI.Get<ListBox>(form, "lstTemplate").SelectedItem = "材料表";
				UI.Click(form, "btnNext");
				Assert.Equal("当前表[材料表]", caption);
				Assert.Equal(new[] { "数量" }, inputs);
			}
		}

		[Fact]
		public void NextWithNoTemplatePickedSaysSo()
		{
			TableCopy table = new TableCopy();
			using (FormMain form = UI.Open(new FormMain(table.Standard)))
			using (Dialogs dialogs = new Dialogs())
			{
				UI.Click(form, "btnNext");
				Assert.Equal(new[] { "未选中模板！请选择" }, dialogs.Messages);
			}
		}
	}
}
