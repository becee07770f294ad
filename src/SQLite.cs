/*
 * Database helper: one connection to the compendium database, opened by Connect and read by Fetch.
 */
using System.Data;
using System.Data.SQLite;

namespace Heretic_Mansion
{
	public class SQLite
	{
		public static string dbFile = "HereticMansion.db";
		public static string conStr = "Data Source=" + dbFile;

		private SQLiteConnection connection = new SQLiteConnection();

		public SQLite() : this(conStr) { }

		public SQLite(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; set; }

		/// <summary>
		/// Opens the connection; a connection that is open already stays as it is.
		/// </summary>
		public void Connect()
		{
			if (connection.State == ConnectionState.Open) return;
			connection.ConnectionString = ConnectionString;
			connection.Open();
		}

		public DataTable Fetch(string query, params SQLiteParameter[] parameters)
		{
			DataTable table = new DataTable();
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, connection))
			{
				adapter.SelectCommand.Parameters.AddRange(parameters);
				adapter.Fill(table);
			}
			return table;
		}

		public void Close()
		{
			connection.Close();
		}
	}
}
