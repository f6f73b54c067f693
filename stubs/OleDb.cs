// Stand-in for the Jet OLE DB 4.0 provider, which Mono can't run: the System.Data.OleDb types
// that the program calls, handing the SQL on to SQLite through Mono.Data.Sqlite. The connection
// string's Data Source is the database file.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Each call is passed on to a Mono.Data.Sqlite object, made at Open or at each execute. Only
	/// the Data Source keyword is read: Provider and all other keywords are ignored, whereas the
	/// real OleDbConnection requires Provider.
	/// </summary>
	public class OleDbConnection
	{
		private string dataSource;

		private SqliteConnection connection;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			this.dataSource = builder["Data Source"].ToString();
		}

		public ConnectionState State
		{
			get
			{
				return this.connection == null ? ConnectionState.Closed : this.connection.State;
			}
		}

		internal SqliteConnection Connection
		{
			get
			{
				return this.connection;
			}
		}

		/// <summary>
		/// As with Jet, a missing database file is an error: no empty database is made.
		/// </summary>
		public void Open()
		{
			if (!File.Exists(this.dataSource))
			{
				throw new FileNotFoundException("Could not find file '" + this.dataSource + "'.", this.dataSource);
			}
			if (this.connection == null)
			{
				this.connection = new SqliteConnection("Data Source=" + this.dataSource);
			}
			this.connection.Open();
		}

		public void Close()
		{
			if (this.connection != null)
			{
				this.connection.Close();
			}
		}
	}

	public class OleDbParameter
	{
		private object value;

		/// <summary>
		/// The name argument is dropped, unlike OleDbParameter, which keeps it as ParameterName.
		/// Values bind by position only.
		/// </summary>
		public OleDbParameter(string name, object value)
		{
			this.value = value;
		}

		internal object Value
		{
			get
			{
				return this.value;
			}
		}
	}

	public class OleDbCommand
	{
		private List<OleDbParameter> parameters = new List<OleDbParameter>();

		private SqliteCommand command;

		public CommandType CommandType { get; set; }

		public string CommandText { get; set; }

		public OleDbConnection Connection { get; set; }

		public List<OleDbParameter> Parameters
		{
			get
			{
				return this.parameters;
			}
		}

		/// <summary>
		/// The SQLite command for this text; unnamed parameters take the '?' places by position.
		/// </summary>
		internal SqliteCommand Create()
		{
			this.Dispose();
			this.command = new SqliteCommand(this.CommandText, this.Connection.Connection);
			this.command.CommandType = this.CommandType;
			foreach (OleDbParameter parameter in this.parameters)
			{
				this.command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
			}
			return this.command;
		}

		public int ExecuteNonQuery()
		{
			return this.Create().ExecuteNonQuery();
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			return new OleDbDataReader(this.Create().ExecuteReader(behavior));
		}

		public void Dispose()
		{
			if (this.command != null)
			{
				this.command.Dispose();
			}
			this.command = null;
		}
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool HasRows
		{
			get
			{
				return this.reader.HasRows;
			}
		}

		public bool Read()
		{
			return this.reader.Read();
		}

		public string GetString(int ordinal)
		{
			return this.reader.GetString(ordinal);
		}

		public void Close()
		{
			this.reader.Close();
		}
	}

	public class OleDbDataAdapter
	{
		private OleDbCommand selectCommand;

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			this.selectCommand = selectCommand;
		}

		public int Fill(DataTable dataTable)
		{
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(this.selectCommand.Create()))
			{
				return adapter.Fill(dataTable);
			}
		}

		public void Dispose()
		{
		}
	}
}
