using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;	
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace tpv
{
	/// <summary>
	/// Summary description for AdoSQLite.
	/// </summary>
	public class AdoSQLite
	{

		#region Privatni metody

		/// <summary>
		/// Built by the parameterless constructor or a SetConnStringTo* call. The two other
		/// constructors leave it null, so one of those calls or SetConnectionString must come
		/// before any query.
		/// </summary>
		string sConnectionString;
		string sQuery;
		string sStoregProcedureName;
		/// <summary>
		/// One parameter set per instance. The non-transaction methods other than ReturnIntOneValue
		/// never clear it, so a second query on the same instance sends the earlier parameters too.
		/// </summary>
		Hashtable htParameters = new Hashtable();

		/// <summary>
		/// Holds the output parameter value of the last command that had an output name.
		/// ExcecuteCommandTransaction resets it to 0 first.
		/// </summary>
		int iOption;

		string sOutputValueName;

		string sReturnValueName;
		string sReturnValue;

		/// <summary>
		/// These three are created together by the first *Transaction call and reused by every
		/// later one. They stay open until ConfirmTransaction or RejectTransaction.
		/// </summary>
		SQLiteTransaction oTransaction;
		SQLiteConnection oConnTransaction;
		SQLiteCommand oCommandTransaction;
		#endregion
		
	
		/// <summary>
		/// An empty App.PathToDb selects the Db_TPV folder under the program directory.
		/// Synchronous=Off trades durability for speed, so a crash or power loss during a write can
		/// corrupt the file. SQLite applies Page Size only when a database file is created.
		/// </summary>
		public AdoSQLite()
		{
			if (App.PathToDb == string.Empty)
			{
				sConnectionString = ("Data Source=" + AppDomain.CurrentDomain.BaseDirectory
				+ @"\Db_TPV\" + fce.dbName() + ";Synchronous=Off;Page Size=8192;");
			}
			else
			{
				sConnectionString = ("Data Source=" + App.PathToDb
				+ @"\" + fce.dbName() + ";Synchronous=Off;Page Size=8192;");
			}
		}


		/// <summary>
		/// Leaves the connection string unset.
		/// </summary>
		public AdoSQLite(string NazevVystupnhoParametru, string NazevVystupniHodnoty)
		{
			sOutputValueName = NazevVystupnhoParametru;
			sReturnValueName = NazevVystupniHodnoty;
		}

		/// <summary>
		/// Construct with a custom Hashtable
		/// </summary>
		/// <param name="Parametry">Hashtable with your own list of parameters </param>
		public AdoSQLite(Hashtable Parametry)
		{
			// The caller's table is used by reference, so AddParameter* calls and the clearing
			// done by the transaction methods change the caller's own Hashtable.
			htParameters = Parametry;
		}

		/// <summary>
		/// Uses the same folder rules as the constructor with the save-database name. An already
		/// open transaction connection keeps its earlier file.
		/// </summary>
		public void SetConnStringToSaveDb()
		{
			if (App.PathToDb == string.Empty)
			{
				sConnectionString = ("Data Source=" + AppDomain.CurrentDomain.BaseDirectory
				+ @"\Db_TPV\" + fce.dbSaveName() + ";Synchronous=Off;Page Size=8192;");
			}
			else
			{
				sConnectionString = ("Data Source=" + App.PathToDb
				+ @"\" + fce.dbSaveName()  + ";Synchronous=Off;Page Size=8192;");
			}
		}

		public void SetConnStringToMainDb()
		{
			if (App.PathToDb == string.Empty)
			{
				sConnectionString = ("Data Source=" + AppDomain.CurrentDomain.BaseDirectory
				+ @"\Db_TPV\" + fce.dbName() + ";Synchronous=Off;Page Size=8192;");
			}
			else
			{
				sConnectionString = ("Data Source=" + App.PathToDb
				+ @"\" + fce.dbName() + ";Synchronous=Off;Page Size=8192;");
			}
		}

		/// <summary>
		/// Always works on tpv.db3 in the program's Db_TPV folder and ignores App.PathToDb and the
		/// connection string.
		/// </summary>
		public void ZaheslujDb()
		{
			SQLiteConnection oconn = new SQLiteConnection("Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"\Db_TPV\tpv.db3");
			oconn.Open();
			oconn.ChangePassword("ok");
			oconn.Close();
		}

		public void OdheslujDb()
		{
			// Opens with the current password; System.Data.SQLite treats an empty new password as
			// removing encryption.
			SQLiteConnection oconn = new SQLiteConnection("Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"\Db_TPV\tpv.db3;Password=ok");
			oconn.Open();
			oconn.ChangePassword("");
			oconn.Close();
		}

		/// <summary>
		/// Odstraneni pripojeni, pokud je aktivni
		/// </summary>
		~AdoSQLite()
		{
			// Odstraneni pripojeni
			try
			{
				// Only the transaction connection is closed here. SQLite rolls back a transaction
				// still open when its connection closes. Errors are swallowed because an exception
				// escaping a finalizer ends the process.
				if (oConnTransaction != null && oConnTransaction.State == ConnectionState.Open)
				{
					oConnTransaction.Close();
				}
			}
			catch
			{ }
		}

		#region Vlastnosti tridy
		/// <summary>
		/// Set the Select Query to be executed
		/// </summary>
		public string SetQuery { set { sQuery = value; } }

		/// <summary>
		/// Set your own connection string
		/// </summary>
		public string SetConnectionString { set { sConnectionString = value; } }

		/// <summary>
		/// Set the stored procedure name
		/// </summary>
		public string SetStoredProcedureName { set { sStoregProcedureName = value; } }

		/// <summary>
		/// Return Collection of current parameters
		/// </summary>
		public Hashtable AddParameters
		{
			get { return htParameters; }
		}

		/// <summary>
		/// System.Data.SQLite matches parameter names case-sensitively, so the name takes the
		/// spelling the query uses: "@id" binds "@ID". The key "@:NAME" that AddParameter makes of
		/// ":NAME" binds the query's ":NAME".
		/// </summary>
		private string NazevParametru(string sKey)
		{
			if (string.IsNullOrEmpty(sQuery)) return sKey;
			string sNazev = sKey.StartsWith("@:") ? sKey.Substring(1) : sKey;
			Match m = Regex.Match(sQuery, Regex.Escape(sNazev) + @"(?!\w)", RegexOptions.IgnoreCase);
			return m.Success ? m.Value : sKey;
		}

		/// <summary>
		/// Add a new parameter to the sql command parameters collection
		/// </summary>
		/// <param name="sKey">Parameter name e.g.'@FirstName' </param>
		/// <param name="oValue">Parameter value </param>
		public void AddParameter(string sKey, object oValue)
		{
			// "Name" becomes "@Name"; a key already starting with @ is kept. The key is the table
			// key, so the same name twice overwrites the first value.
			if (sKey.IndexOf("@") != 0) sKey = "@" + sKey;
			// oValue must not be null, because ToString would throw. Any value whose text is empty
			// is stored as DBNull.
			if (string.IsNullOrEmpty(oValue.ToString()))
			{
				htParameters[sKey] = DBNull.Value;
			}
			else
			{
				htParameters[sKey] = oValue;
			}
		}

		/// <summary>
		/// Add a new parameter as int to the sql command parameters collection
		/// </summary>
		/// <param name="sKey">Parameter name e.g.'@FirstName' </param>
		/// <param name="oValue">Parameter value </param>
		public void AddParameterAsInt(string sKey, object oValue)
		{
			if (sKey.IndexOf("@") != 0) sKey = "@" + sKey;
			// int.Parse uses the current culture. The original object is stored, not the parsed
			// int, so the string "42" goes in as text.
			if (string.IsNullOrEmpty(oValue.ToString()))
			{
				htParameters[sKey] = DBNull.Value;
			}
			else
			{
				// Kontrola na int
				if (!IsInt(oValue.ToString())) { throw new ApplicationException("Hodnotu: " + oValue.ToString() + " není možné přiřadit do parametru: " + sKey + ", protože není typu 'int'."); }
				htParameters[sKey] = oValue;
			}
		}

		/// <summary>
		/// Add a new parameter as double to the sql command parameters collection
		/// </summary>
		/// <param name="sKey">Parameter name e.g.'@FirstName' </param>
		/// <param name="oValue">Parameter value </param>
		public void AddParameterAsDouble(string sKey, object oValue)
		{
			if (sKey.IndexOf("@") != 0) sKey = "@" + sKey;
			if (string.IsNullOrEmpty(oValue.ToString()))
			{
				htParameters[sKey] = DBNull.Value;
			}
			else
			{
				// Kontrola na double
				if (!IsDouble(oValue.ToString())) { throw new ApplicationException("Hodnotu: " + oValue.ToString() + " není možné přiřadit do parametru: " + sKey + ", protože není typu 'double'."); }
				// Checked with the current culture, then stored as a string with comma turned into
				// point and spaces (also the no-break space that groups digits in cs-CZ) dropped:
				// "1 234,5" becomes "1234.5".
				htParameters[sKey] = oValue.ToString().Replace(',', '.').Replace(" ", string.Empty).Replace("\u00A0", string.Empty);
			}
		}

		/// <summary>
		/// Add a new parameter as date to the sql command parameters collection
		/// </summary>
		/// <param name="sKey">Parameter name e.g.'@FirstName' </param>
		/// <param name="sValue">Parameter value, ve formátu 20.12.2010 9:00:00 AM</param>
		public void AddParameterAsDate(string sKey, string sValue)
		{
			if (sKey.IndexOf("@") != 0) sKey = "@" + sKey;
			if (sValue == string.Empty || sValue == null)
			{
				htParameters[sKey] = DBNull.Value;
			}
			else
			{
				string[] parts;
				DateTime datum;
				// Split on dots: "20.12.2010 9:00:00 AM" gives "20", "12", "2010 9:00:00 AM". The
				// year is the first word of the third part, month and day are parsed from the
				// first two parts, and the time is dropped. Fewer than three dot parts throw
				// IndexOutOfRangeException.
				parts = sValue.Split('.');
				string day = parts[0].Split(' ')[0];
				string mesic = parts[1].Split(' ')[0];
				string rok = parts[2].Trim().Split(' ')[0];
				datum = new DateTime(int.Parse(rok), int.Parse(parts[1]), int.Parse(parts[0]));

				htParameters[sKey] = datum;
			}
		}

		/// <summary>
		/// Add a new parameter as date to the sql command parameters collection
		/// </summary>
		/// <param name="sKey">Parameter name e.g.'@FirstName' </param>
		/// <param name="oValue">Parameter value, ve formátu 20.12.2010 9:00:00 AM</param>
		public void AddParameterAsDateTime(string sKey, object oValue)
		{
			if (sKey.IndexOf("@") != 0) sKey = "@" + sKey;
			if (string.IsNullOrEmpty(oValue.ToString()))
			{
				htParameters[sKey] = DBNull.Value;
			}
			else
			{
				string[] parts;
				string[] parts2;
				string[] parts3;
				DateTime datum;
				parts = oValue.ToString().Split('.');
				string day = parts[0].Trim().Split(' ')[0];
				string mesic = parts[1].Trim().Split(' ')[0];
				string rok = parts[2].Trim().Split(' ')[0];
				// "2010 9:00:00 AM" splits into year and time. The time needs hours, minutes and
				// seconds: "20.12.2010 9:00:00 AM" gives 2010-12-20 09:00:00, while "9:00" without
				// seconds throws. The AM/PM word is not read; hours are taken as written.
				parts2 = parts[2].Trim().Split(' ');
				string time = parts2[1];
				parts3 = time.Split(':');
				datum = new DateTime(int.Parse(parts2[0]), int.Parse(parts[1]), int.Parse(parts[0]), int.Parse(parts3[0]), int.Parse(parts3[1]), int.Parse(parts3[2]));
				htParameters[sKey] = datum;
			}
		}

		/// <summary>
		/// Parses with the current culture. Null or unparsable text returns false instead of
		/// throwing.
		/// </summary>
		public bool IsDouble(string h)
		{
			try
			{
				double.Parse(h);
				return true;
			}
			catch
			{
				return false;
			}
		}
		public bool IsInt(string h)
		{
			try
			{
				int.Parse(h);
				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		///Get the output Value if any 
		/// </summary>
		public int GetOutputNumber
		{
			// Keeps the value from the last command that read an output parameter.
			get { return iOption; }
		}

		/// <summary>
		/// Add an Output parameter, which will get a value when the stored procedure or query executed
		/// </summary>
		public string AddOutputParameter
		{
			set { sOutputValueName = value; }
		}



		/// <summary>
		/// Add a RETURN_VALUE parameter, which will get a value when the stored procedure or query executed
		/// </summary>
		public string SetReturnValueName
		{
			set { sReturnValueName = value; }
		}

		/// <summary>
		/// Get the RETURN_VALUE obtained when the stored procedure or query executed
		/// </summary>
		public string GetReturnValue
		{
			get { return sReturnValue; }
		}

		/// <summary>
		/// Potvrdi Transakci
		/// </summary>
		public void ConfirmTransaction()
		{
			// Requires an earlier *Transaction call on this instance, otherwise oTransaction is
			// null.
			oTransaction.Commit();
			if (oConnTransaction.State == ConnectionState.Open)
			{
				oConnTransaction.Close();
			}
			oConnTransaction = null;
		}

		/// <summary>
		/// Vraci Transakci
		/// </summary>
		public void RejectTransaction()
		{
			// Requires an earlier *Transaction call on this instance, otherwise oTransaction is
			// null.
			oTransaction.Rollback();

			if (oConnTransaction.State == ConnectionState.Open)
			{
				oConnTransaction.Close();
			}
			oConnTransaction = null;
		}

		/// <summary>
		/// Return a dataset 
		/// <example>
		/// <code>
		/// dstest = oAdo.ReturnDataSet();
		/// </code>
		///</example>
		/// </summary>
		public DataSet ReturnDataSet()
		{
			DataSet oDataSet = new DataSet();


			// Create the connection and adapter
			using (SQLiteConnection oConn = new SQLiteConnection(sConnectionString))
			{
				SQLiteCommand oCommand = oConn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					// The prefix '@' is necessary in order to create the parameters 
					// Example e.g '@FirstName'
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				// A non-empty query takes precedence over the procedure name.
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				SQLiteDataAdapter oAdapter = new SQLiteDataAdapter();
				oAdapter.SelectCommand = oCommand;
				// Fill the dataset
				oConn.Open();
				// The filled table is named "oDataSet" inside the returned set.
				oAdapter.Fill(oDataSet, "oDataSet");

				return oDataSet;
			}
		}


		/// <summary>
		/// Return a datatable 
		/// <example>
		/// <code>
		/// dt = oAdo.ReturnDataTable();
		/// </code>
		/// </example>
		/// </summary>
		public DataTable ReturnDataTable()
		{
			DataTable dt = new DataTable();
			using (SQLiteConnection conn = new SQLiteConnection(sConnectionString))
			{

				SQLiteCommand oCommand = conn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					// The prefix '@' is necessary in order to create the parameters 
					// Example e.g '@FirstName'
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				SQLiteDataAdapter oAdapter = new SQLiteDataAdapter();
				oAdapter.SelectCommand = oCommand;
				conn.Open();
				oAdapter.Fill(dt);
				return dt;
			}
		}

		/// <summary>
		/// Runs on the shared transaction connection, so it sees uncommitted writes made earlier in
		/// the same transaction. Query and parameter table are cleared afterwards, so the next call
		/// must set its own.
		/// </summary>
		public DataTable ReturnDataTableTransaction()
		{
			DataTable dt = new DataTable();
			if (oConnTransaction == null)
			{
				oConnTransaction = new SQLiteConnection(sConnectionString);
				oCommandTransaction = oConnTransaction.CreateCommand();
				oCommandTransaction.Connection = oConnTransaction;
				oConnTransaction.Open();
				oTransaction = oConnTransaction.BeginTransaction();
				oCommandTransaction.Transaction = oTransaction;
			}

			foreach (DictionaryEntry item in htParameters)
			{
				// The prefix '@' is necessary in order to create the parameters 
				// Example e.g '@FirstName'
				oCommandTransaction.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
			}
			if (!string.IsNullOrEmpty(sQuery))
			{
				oCommandTransaction.CommandText = sQuery;
			}
			else
			{
				oCommandTransaction.CommandType = CommandType.StoredProcedure;
				oCommandTransaction.CommandText = sStoregProcedureName;
			}
			SQLiteDataAdapter oAdapter = new SQLiteDataAdapter();
			oAdapter.SelectCommand = oCommandTransaction;
			oAdapter.Fill(dt);
			htParameters.Clear();
			oCommandTransaction.Parameters.Clear();
			sQuery = string.Empty;
			sStoregProcedureName = string.Empty;
			return dt;
		}

		/// <summary>
		/// Return a single value using the ExecuteScalar method Only for RETURN queries 
		/// <example>
		/// <code>
		/// string value = oAdo.ReturnOneValue();
		/// </code>
		///</example>
		/// </summary>
		public string ReturnOneValue()
		{
			using (SQLiteConnection conn = new SQLiteConnection(sConnectionString))
			{

				SQLiteCommand oCommand = conn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				try
				{
					conn.Open();
					// No result row and a DBNull result both give "". A failure reaches the
					// caller as an ApplicationException carrying only the message.
					string iValue = Convert.ToString(oCommand.ExecuteScalar());
					return iValue;

				}
				catch (Exception w)
				{
					throw new ApplicationException(
						"Error: " + w.Message);
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Return a single value using the ExecuteScalar method Only for RETURN queries 
		/// <example>
		/// <code>
		/// int value = oAdo.ReturnIntOneValue();
		/// </code>
		///</example>
		/// </summary>
		public int ReturnIntOneValue()
		{
			int iRet;
			using (SQLiteConnection conn = new SQLiteConnection(sConnectionString))
			{
				SQLiteCommand oCommand = conn.CreateCommand();
				try
				{
					foreach (DictionaryEntry item in htParameters)
					{
						oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
					}
					if (sQuery != string.Empty && sQuery != null)
					{
						oCommand.CommandText = sQuery;
					}
					else
					{
						oCommand.CommandType = CommandType.StoredProcedure;
						oCommand.CommandText = sStoregProcedureName;
					}
					conn.Open();
					// Query, procedure name and parameters are cleared only when execution
					// succeeds. int.Parse then throws FormatException for an empty or DBNull
					// result and OverflowException outside the int range.
					string iValue = oCommand.ExecuteScalar().ToString();
					htParameters.Clear();
					sQuery = string.Empty;
					sStoregProcedureName = string.Empty;
					iRet = int.Parse(iValue);
					return iRet;

				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					if (conn.State == System.Data.ConnectionState.Open)
						conn.Close();
				}
			}
		}

		/// <summary>
		/// Opens the shared transaction on first use. The finally block clears query, names and
		/// parameters even when execution fails, so a retry must set everything again.
		/// </summary>
		public int ReturnIntOneValueTransaction()
		{
			if (oConnTransaction == null)
			{
				oConnTransaction = new SQLiteConnection(sConnectionString);
				oCommandTransaction = oConnTransaction.CreateCommand();
				oCommandTransaction.Connection = oConnTransaction;
				oConnTransaction.Open();
				oTransaction = oConnTransaction.BeginTransaction();
				oCommandTransaction.Transaction = oTransaction;
			}

			try
			{
				foreach (DictionaryEntry item in htParameters)
				{
					oCommandTransaction.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (sQuery != string.Empty && sQuery != null)
				{
					oCommandTransaction.CommandText = sQuery;
				}
				else
				{
					oCommandTransaction.CommandType = CommandType.StoredProcedure;
					oCommandTransaction.CommandText = sStoregProcedureName;
				}
				string iValue = oCommandTransaction.ExecuteScalar().ToString();
				htParameters.Clear();
				sQuery = string.Empty;
				sStoregProcedureName = string.Empty;
				return int.Parse(iValue);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				sQuery = string.Empty;
				sStoregProcedureName = string.Empty;
				sOutputValueName = string.Empty;
				sReturnValueName = string.Empty;
				htParameters.Clear();
				oCommandTransaction.Parameters.Clear();
			}
		}

		/// <summary>
		/// Return a data reader using the ExecuteReader method
		/// <example>
		/// <code>
		/// SQLiteDataReader dr = oAdo.ReturnRow();
		/// dr.Read();
		/// lblDataReader.Text = ("Hello! my name is: " + dr["FirstName"].ToString());
		/// dr.Close();
		/// </code>
		/// </example>
		/// </summary>
		public SQLiteDataReader ReturnRow()
		{
			// Create the connection, it is closed together with the reader
			SQLiteConnection oConn = new SQLiteConnection(sConnectionString);

			SQLiteCommand oCommand = oConn.CreateCommand();

			foreach (DictionaryEntry item in htParameters)
			{
				oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
			}
			if (!string.IsNullOrEmpty(sQuery))
			{
				oCommand.CommandText = sQuery;
			}
			else
			{
				oCommand.CommandType = CommandType.StoredProcedure;
				oCommand.CommandText = sStoregProcedureName;
			}
			oConn.Open();
			// The connection closes only when the caller closes or disposes the reader; until then
			// the database file stays open.
			return oCommand.ExecuteReader(CommandBehavior.CloseConnection);
		}

		/// <summary>
		/// Return the values of a single row as a list of strings
		/// </summary>
		public List<string> GetRow()
		{
			List<string> list = new List<string>();
			using (SQLiteConnection oConn = new SQLiteConnection(sConnectionString))
			{
				SQLiteCommand oCommand = oConn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				try
				{
					oConn.Open();
					// SingleRow limits the read to one row; an empty result returns an empty list.
					using (SQLiteDataReader dataReader = oCommand.ExecuteReader(CommandBehavior.SingleRow))
					{
						while (dataReader.Read())
						{
							for (int i = 0; i < dataReader.FieldCount; i++)
							{
								list.Add(dataReader.GetValue(i).ToString());
							}
						}
						return list;
					}
				}
				catch (Exception e)
				{
					throw new ApplicationException(
						"Error: " + e.Message);
				}
				finally
				{
					oConn.Close();
				}
			}
		}

		public ArrayList GetArray()
		{
			ArrayList list = new ArrayList();
			using (SQLiteConnection oConn = new SQLiteConnection(sConnectionString))
			{
				SQLiteCommand oCommand = oConn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				try
				{
					oConn.Open();
					using (SQLiteDataReader dataReader = oCommand.ExecuteReader(CommandBehavior.SingleRow))
					{
						while (dataReader.Read())
						{
							for (int i = 0; i < dataReader.FieldCount; i++)
							{
								list.Add(dataReader.GetValue(i));
							}
						}
						return list;
					}
				}
				catch (Exception e)
				{
					throw new ApplicationException(
						"Error: " + e.Message);
				}
				finally
				{
					oConn.Close();
				}
			}
		}



		/// <summary>
		/// Add the values of the row to the Dictionary 
		/// <example>
		/// <code>
		/// Dictionary{string, object}
		/// Key: column header 
		/// Value: column value 
		/// </code>
		/// </example>
		/// </summary>
		public Dictionary<string, object> GetDictionary()
		{
			Dictionary<string, object> list = new Dictionary<string, object>();
			using (SQLiteConnection oConn = new SQLiteConnection(sConnectionString))
			{

				SQLiteCommand oCommand = oConn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				try
				{
					oConn.Open();
					using (SQLiteDataReader dataReader = oCommand.ExecuteReader(CommandBehavior.SingleRow))
					{
						while (dataReader.Read())
						{
							for (int i = 0; i < dataReader.FieldCount; i++)
							{
								// Two columns with the same name, e.g. from a join, make Add throw
								// ArgumentException, which is rethrown as ApplicationException.
								list.Add(dataReader.GetName(i).ToString(), dataReader[i]);
							}
						}
						return list;
					}
				}
				catch (Exception e)
				{
					throw new ApplicationException(
						"Error: " + e.Message);
				}
				finally
				{
					oConn.Close();
				}
			}
		}

		/// <summary>
		/// Execute an insert, update or delete command 
		/// <example>
		/// <code>
		/// oAdo.ExecuteCommand();
		/// </code>
		/// </example>
		/// </summary>
		public void ExecuteCommand()
		{
			// Create the connection
			SQLiteConnection oConn = new SQLiteConnection(sConnectionString);
			try
			{
				SQLiteCommand oCommand = oConn.CreateCommand();

				foreach (DictionaryEntry item in htParameters)
				{
					oCommand.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
				}
				if (!string.IsNullOrEmpty(sOutputValueName))
				{
					// Create de output Parameter and set the direction
					oCommand.Parameters.Add(new SQLiteParameter(sOutputValueName, SqlDbType.Int));
					oCommand.Parameters[sOutputValueName].Direction = ParameterDirection.Output;
				}
				if (!string.IsNullOrEmpty(sReturnValueName))
				{
					oCommand.Parameters.Add(sReturnValueName, DbType.Int32).Direction = ParameterDirection.ReturnValue;

				}
				if (!string.IsNullOrEmpty(sQuery))
				{
					oCommand.CommandText = sQuery;
				}
				else
				{
					oCommand.CommandType = CommandType.StoredProcedure;
					oCommand.CommandText = sStoregProcedureName;
				}
				oConn.Open();
				oCommand.ExecuteNonQuery();

				if (!string.IsNullOrEmpty(sOutputValueName))
				{
					// Unboxing needs an exact Int32; DBNull or another numeric type throws
					// InvalidCastException.
					iOption = (int)oCommand.Parameters[sOutputValueName].Value; ;
				}

				if (!string.IsNullOrEmpty(sReturnValueName))
				{
					sReturnValue = oCommand.Parameters[sReturnValueName].Value.ToString(); ;
				}
			}
			finally
			{
				// Disposal in finally releases the database file even when execution throws.
				oConn.Dispose();
			}
		}


		/// <summary>
		/// Execute an insert, update or delete command within the transaction
		/// <example>
		/// <code>
		/// oAdo.ExcecuteCommandTransaction();
		/// </code>
		/// </example>
		/// </summary>
		public void ExcecuteCommandTransaction()
		{
			if (oConnTransaction == null)
			{
				oConnTransaction = new SQLiteConnection(sConnectionString);
				oCommandTransaction = oConnTransaction.CreateCommand();
				oCommandTransaction.Connection = oConnTransaction;
				oConnTransaction.Open();
				oTransaction = oConnTransaction.BeginTransaction();
				oCommandTransaction.Transaction = oTransaction;
			}

			// Reset so a caller does not read values left by the previous statement of the
			// transaction.
			iOption = 0;
			sReturnValue = string.Empty;


			foreach (DictionaryEntry item in htParameters)
			{
				oCommandTransaction.Parameters.AddWithValue(NazevParametru((string)item.Key), item.Value);
			}
			if (!string.IsNullOrEmpty(sOutputValueName))
			{
				// Create de output Parameter and set the direction
				oCommandTransaction.Parameters.Add(new SQLiteParameter(sOutputValueName, SqlDbType.Int));
				oCommandTransaction.Parameters[sOutputValueName].Direction = ParameterDirection.Output;
			}
			if (!string.IsNullOrEmpty(sReturnValueName))
			{
				oCommandTransaction.Parameters.Add(sReturnValueName, DbType.Int32).Direction = ParameterDirection.ReturnValue;

			}
			if (!string.IsNullOrEmpty(sQuery))
			{
				oCommandTransaction.CommandText = sQuery;
			}
			else
			{
				oCommandTransaction.CommandType = CommandType.StoredProcedure;
				oCommandTransaction.CommandText = sStoregProcedureName;
			}
			oCommandTransaction.ExecuteNonQuery();

			if (!string.IsNullOrEmpty(sOutputValueName))
			{
				iOption = (int)oCommandTransaction.Parameters[sOutputValueName].Value; ;
			}

			if (!string.IsNullOrEmpty(sReturnValueName))
			{
				sReturnValue = oCommandTransaction.Parameters[sReturnValueName].Value.ToString(); ;
			}
			// The same command object serves every statement of the transaction, so its state and
			// parameters are cleared for the next one.
			sQuery = string.Empty;
			sStoregProcedureName = string.Empty;
			sOutputValueName = string.Empty;
			sReturnValueName = string.Empty;
			htParameters.Clear();
			oCommandTransaction.Parameters.Clear();
		}
		#endregion
	}
}
