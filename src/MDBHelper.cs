/*
 * Runs SQL against the Table.mdb file in the Edpslib folder resolved for the Standard style
 * directory, through the Jet OLE DB provider. Every public call goes through CreateCommand, which
 * opens the connection. Except for GetReader, each call then disposes the command and closes and
 * drops the connection, so no connection stays open between those calls.
 */
using System.Data;
using System.Data.OleDb;
using ZWPATHSERVICELib;

namespace MIVOLOR
{
	internal class MDBHelper
	{
		private OleDbConnection con;

		private string standard = "";

		public string Standard
		{
			get
			{
				return this.standard;
			}
			set
			{
				this.standard = value;
			}
		}

		public MDBHelper(string arg)
		{
			this.Standard = arg;
		}

		private void Open()
		{
			string folder = "Edpslib\\";
			string fileName = "Table.mdb";
			ZWPath zWPath = new ZWPath();
			zWPath.StyleDir = this.Standard;
			// The path is resolved on every Open, but it is only used when no connection object
			// exists yet.
			string dataSource = zWPath[folder] + fileName;
			if (this.con == null)
			{
				this.con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dataSource);
			}
			if (this.con.State == ConnectionState.Closed)
			{
				this.con.Open();
			}
		}

		private OleDbCommand CreateCommand(string sqlStr, params OleDbParameter[] parameters)
		{
			this.Open();
			OleDbCommand oleDbCommand = new OleDbCommand
			{
				CommandType = CommandType.Text,
				CommandText = sqlStr,
				Connection = this.con
			};
			if (parameters != null)
			{
				oleDbCommand.Parameters.AddRange(parameters);
			}
			return oleDbCommand;
		}

		public bool ExecuteNonQuery(string sqlStr)
		{
			OleDbCommand oleDbCommand = this.CreateCommand(sqlStr);
			int affectedRows = oleDbCommand.ExecuteNonQuery();
			bool result;
			// A count of 0 or -1, such as from an update whose WHERE clause matches no row, yields
			// false.
			if (affectedRows == -1 || affectedRows == 0)
			{
				oleDbCommand.Dispose();
				this.Close();
				result = false;
			}
			else
			{
				oleDbCommand.Dispose();
				this.Close();
				result = true;
			}
			return result;
		}

		public bool ExecuteNonQuery(string sqlStr, params OleDbParameter[] parameters)
		{
			OleDbCommand oleDbCommand = this.CreateCommand(sqlStr, parameters);
			int affectedRows = oleDbCommand.ExecuteNonQuery();
			oleDbCommand.Dispose();
			this.Close();
			return affectedRows != -1 && affectedRows != 0;
		}

		public DataTable GetDataTable(string sqlStr)
		{
			DataTable dataTable = new DataTable();
			OleDbCommand selectCommand = this.CreateCommand(sqlStr);
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
			// Fill leaves an already-open connection open, so the explicit Close below is what
			// releases it.
			oleDbDataAdapter.Fill(dataTable);
			selectCommand.Dispose();
			this.Close();
			oleDbDataAdapter.Dispose();
			return dataTable;
		}

		public DataTable GetDataTable(string sqlStr, params OleDbParameter[] parameters)
		{
			DataTable dataTable = new DataTable();
			OleDbCommand selectCommand = this.CreateCommand(sqlStr, parameters);
			OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommand);
			oleDbDataAdapter.Fill(dataTable);
			selectCommand.Dispose();
			this.Close();
			oleDbDataAdapter.Dispose();
			return dataTable;
		}

		public OleDbDataReader GetReader(string sqlStr)
		{
			// The connection is handed to the returned reader: CloseConnection closes it when the
			// reader is closed, while con still refers to it.
			return this.CreateCommand(sqlStr).ExecuteReader(CommandBehavior.CloseConnection);
		}

		private void Close()
		{
			if (this.con != null)
			{
				this.con.Close();
			}
			// Clearing the field makes the next Open build a new connection.
			this.con = null;
		}
	}
}
