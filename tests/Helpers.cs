using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIVOLOR.Tests
{
	/// <summary>
	/// A standard of its own for one test, whose Table.mdb is made from src/Edpslib/Table.sql.
	/// </summary>
	internal sealed class TableCopy
	{
		public readonly string Standard = "T" + Guid.NewGuid().ToString("N");

		private readonly string file;

		public TableCopy()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, this.Standard, "Edpslib");
			Directory.CreateDirectory(folder);
			this.file = Path.Combine(folder, "Table.mdb");
			this.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Table.sql")));
		}

		public void Execute(string sql, params object[] values)
		{
			using (SqliteConnection connection = this.Open())
			using (SqliteCommand command = Command(connection, sql, values))
			{
				command.ExecuteNonQuery();
			}
		}

		public DataTable Rows(string sql, params object[] values)
		{
			DataTable table = new DataTable();
			using (SqliteConnection connection = this.Open())
			using (SqliteCommand command = Command(connection, sql, values))
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
			{
				adapter.Fill(table);
			}
			return table;
		}

		/// <summary>
		/// The first column of every row, as text.
		/// </summary>
		public string[] Column(string sql, params object[] values)
		{
			return this.Rows(sql, values).Rows.Cast<DataRow>().Select(row => row[0].ToString()).ToArray();
		}

		/// <summary>
		/// Adds a template with its input and output fields, of type 文本, in the order given.
		/// </summary>
		public void AddTemplate(string name, string[] inputs, string[] outputs)
		{
			this.Execute("insert into TabName (TabName) values (?)", name);
			long id = (long)this.Rows("select max(TableID) from TabName").Rows[0][0];
			for (int i = 0; i < inputs.Length; i++)
			{
				this.Execute("insert into InputTable (TabID, InRecName, InRecIndex, RecType) values (?, ?, ?, '文本')", id, inputs[i], i);
			}
			for (int i = 0; i < outputs.Length; i++)
			{
				this.Execute("insert into OutputTable (TabID, OutRecName, OutRecIndex, RecType, ConditionDef, Expression) values (?, ?, ?, '文本', '无关系', '%N')", id, outputs[i], i);
			}
		}

		private SqliteConnection Open()
		{
			SqliteConnection connection = new SqliteConnection("Data Source=" + this.file);
			connection.Open();
			return connection;
		}

		private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			foreach (object value in values)
			{
				command.Parameters.Add(new SqliteParameter { Value = value });
			}
			return command;
		}
	}

	/// <summary>
	/// Reaches a form's controls and handlers as the user would: by its fields, clicks and picks.
	/// </summary>
	internal static class UI
	{
		public static T Get<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		public static void Click(Form form, string button)
		{
			Get<Button>(form, button).PerformClick();
		}

		/// <summary>
		/// Clicks a radio button, which checks it.
		/// </summary>
		public static void Check(Form form, string radio)
		{
			Get<RadioButton>(form, radio).PerformClick();
		}

		public static string[] Items(Form form, string list)
		{
			Control control = Get<Control>(form, list);
			IEnumerable<object> items = control is ListBox ? ((ListBox)control).Items.Cast<object>() : ((ComboBox)control).Items.Cast<object>();
			return items.Select(item => item.ToString()).ToArray();
		}

		/// <summary>
		/// Picks the item of that text in a combo box and commits it, as a pick from its list does.
		/// </summary>
		public static void Pick(Form form, string combo, string text)
		{
			ComboBox box = Get<ComboBox>(form, combo);
			box.SelectedItem = text;
			Handler(form, combo + "_SelectionChangeCommitted", EventArgs.Empty);
		}

		/// <summary>
		/// Clicks the list item of that text: the selection changes, then the form's MouseDown
		/// handler runs, where it has one.
		/// </summary>
		public static void Select(Form form, string list, string text)
		{
			Get<ListBox>(form, list).SelectedItem = text;
			MethodInfo mouseDown = form.GetType().GetMethod(list + "_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
			if (mouseDown != null)
			{
				mouseDown.Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
			}
		}

		public static void Handler(Form form, string name, EventArgs e)
		{
			try
			{
				form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		/// <summary>
		/// Shows the form, and so runs its Load handler, as the program's callers do.
		/// </summary>
		public static T Open<T>(T form) where T : Form
		{
			form.Show();
			return form;
		}
	}

	/// <summary>
	/// Answers the modal windows that a handler opens: each message box by clicking the button of
	/// the next answer (Yes, No, OK, Cancel), or its last button when no answer is left, recording
	/// its text; any other form by the action given.
	/// </summary>
	internal sealed class Dialogs : IDisposable
	{
		private readonly Timer timer = new Timer { Interval = 50 };

		private readonly Queue<string> answers;

		private readonly HashSet<Form> seen = new HashSet<Form>();

		public readonly List<string> Messages = new List<string>();

		public Action<Form> OnForm = form => form.Close();

		public Dialogs(params string[] answers)
		{
			this.answers = new Queue<string>(answers);
			this.timer.Tick += this.Tick;
			this.timer.Start();
		}

		private void Tick(object sender, EventArgs e)
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!form.Visible || !form.Modal || !this.seen.Add(form))
				{
					continue;
				}
				if (form.GetType().Name != "MessageBoxForm")
				{
					this.OnForm(form);
					continue;
				}
				this.Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
				List<Button> buttons = form.Controls.OfType<Button>().ToList();
				string answer = this.answers.Count > 0 ? this.answers.Dequeue() : buttons.Last().Text;
				buttons.First(button => button.Text == answer).PerformClick();
			}
		}

		public void Dispose()
		{
			this.timer.Dispose();
		}
	}
}
