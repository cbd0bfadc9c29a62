using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static class StringStore
{
	[Flags]
	private enum CallerFlags
	{
		None = 0,
		Unknown = 1,
		External = 2,
		Reflection = 4,
		Internal = 16
	}

	[DefaultMember("Item")]
	internal sealed class StringCache
	{
		internal struct Entry
		{
			public int Key;

			public string Value;
		}

		private StringCache.Entry[] entries;

		private int count;

		public int Count
		{
			get
			{
				return this.count;
			}
		}

		public StringCache()
		{
			this.entries = new StringCache.Entry[16];
		}

		public StringCache(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			if (size < 0)
			{
				size = 16;
			}
			this.entries = new StringCache.Entry[size];
		}

		private void Enlarge()
		{
			StringCache.Entry[] oldEntries = this.entries;
			int oldLength = oldEntries.Length;
			int newLength = oldLength * 2;
			if (newLength <= 0)
			{
				return;
			}
			StringCache.Entry[] newEntries = new StringCache.Entry[newLength];
			int added = 0;
			for (int i = 0; i < oldLength; i++)
			{
				string value = oldEntries[i].Value;
				if (value != null)
				{
					int key = oldEntries[i].Key;
					int slot = key & newLength - 1;
					while (true)
					{
						if (newEntries[slot].Value == null)
						{
							newEntries[slot].Value = value;
							newEntries[slot].Key = key;
							added++;
							break;
						}
						slot++;
						if (slot >= newLength)
						{
							slot = 0;
						}
					}
				}
			}
			this.entries = newEntries;
			this.count = added;
		}

		public string Get(int key)
		{
			StringCache.Entry[] current = this.entries;
			int length = current.Length;
			int slot = key & length - 1;
			string result = null;
			while (true)
			{
				if (current[slot].Key == key)
				{
					result = current[slot].Value;
					break;
				}
				if (current[slot].Value == null)
				{
					break;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
			return result;
		}

		public void Set(int key, string value)
		{
			StringCache.Entry[] current = this.entries;
			int length = current.Length;
			int limit = length >> 1;
			int slot = key & length - 1;
			while (true)
			{
				int existingKey = current[slot].Key;
				bool isEmpty = current[slot].Value == null;
				if (existingKey == key || isEmpty)
				{
					current[slot].Value = value;
					if (isEmpty)
					{
						current[slot].Key = key;
						this.count++;
						if (this.count > limit)
						{
							this.Enlarge();
						}
					}
					return;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
		}
	}

	private sealed class BlobReader
	{
		private Stream stream;

		private byte[] buffer;

		public Stream Stream
		{
			get
			{
				return this.stream;
			}
		}

		public BlobReader(Stream stream)
		{
			this.stream = stream;
			this.buffer = new byte[4];
		}

		public short ReadInt16LE()
		{
			this.Fill(2);
			return (short)(this.buffer[0] | this.buffer[1] << 8);
		}

		public int ReadInt32LE()
		{
			this.Fill(4);
			return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
		}

		private void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}

		private void Fill(int count)
		{
			int offset = 0;
			int read;
			if (count == 1)
			{
				read = this.stream.ReadByte();
				if (read == -1)
				{
					this.ThrowEndOfStream();
				}
				this.buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = this.stream.Read(this.buffer, offset, count - offset);
				if (read == 0)
				{
					this.ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		public void Close()
		{
			Stream current = this.stream;
			this.stream = null;
			if (current != null)
			{
				current.Close();
			}
			this.buffer = null;
		}

		public byte[] ReadBytes(int length)
		{
			if (length < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] result = new byte[length];
			int offset = 0;
			do
			{
				int read = this.stream.Read(result, offset, length);
				if (read == 0)
				{
					break;
				}
				offset += read;
				length -= read;
			}
			while (length > 0);
			if (offset != result.Length)
			{
				byte[] shortened = new byte[offset];
				Buffer.BlockCopy(result, 0, shortened, 0, offset);
				result = shortened;
			}
			return result;
		}
	}

	private static int initialKey;

	private static byte[] sharedKey;

	private static int cachedStreamKey;

	private static short fixedKeyLength;

	private static StringStore.StringCache cache;

	private static byte[] publicKeyToken;

	private static int state;

	private static StringStore.BlobReader reader;

	private static StringStore.CallerFlags callerFlags;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static StringStore()
	{
		int mask;
		int seed = -1585802472;
		mask = -436861391 ^ seed;
		StringStore.cache = new StringStore.StringCache(1559102329 - seed + mask);
		int depth = 1;
		StackTrace stackTrace = new StackTrace(depth, false);
		depth--;
		StackFrame frame = stackTrace.GetFrame(depth);
		int token = ~-~-(-~~-~-~(900433391 ^ seed ^ mask)) ^ -~-~~-(-~-~~(121534941 + seed + mask));
		MethodBase method = (frame == null) ? null : frame.GetMethod();
		if (frame != null)
		{
			token ^= ~-~-(-~~-~(seed ^ 146012620 ^ mask));
		}
		Type type = (method == null) ? null : method.DeclaringType;
		if (type == typeof(RuntimeMethodHandle))
		{
			token ^= 1559101718 - seed + mask + depth;
			StringStore.callerFlags |= StringStore.CallerFlags.Reflection;
		}
		else if (type == null)
		{
			token ^= -~~-~-~-(-~~(-1559137959 + seed - mask));
			StringStore.callerFlags = StringStore.CallerFlags.Unknown | StringStore.callerFlags;
		}
		else if (type.Assembly != typeof(StringStore).Assembly)
		{
			token ^= -824412968 ^ seed ^ mask;
			StringStore.callerFlags |= StringStore.CallerFlags.External;
		}
		else
		{
			StringStore.callerFlags = StringStore.CallerFlags.Internal | StringStore.callerFlags;
			token ^= -~-~-~~-~(-1559124946 + seed - mask) - depth;
		}
		StringStore.initialKey += token;
	}

	private static void Decompress(byte[] source, int sourceIndex, byte[] target)
	{
		int targetIndex = 0;
		int control = 0;
		int bit = 128;
		int targetLength = target.Length;
		while (targetIndex < targetLength)
		{
			if ((bit <<= 1) == 256)
			{
				bit = 1;
				control = source[sourceIndex++];
			}
			if ((control & bit) != 0)
			{
				int copyLength = (source[sourceIndex] >> 2) + 3;
				int distance = (source[sourceIndex] << 8 | source[sourceIndex + 1]) & 1023;
				sourceIndex += 2;
				int copyFrom = targetIndex - distance;
				if (copyFrom < 0)
				{
					return;
				}
				while ((--copyLength >= 0) && targetIndex < targetLength)
				{
					target[targetIndex++] = target[copyFrom++];
				}
			}
			else
			{
				target[targetIndex++] = source[sourceIndex++];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string Decrypt(int id)
	{
		int seed = -1355095877;
		int mix = 117174720 - seed;
		Monitor.Enter(StringStore.cache);
		try
		{
			string text;
			int flags;
			int streamKey;
			byte[] key;
			while (true)
			{
				text = StringStore.cache.Get(id);
				if (text != null)
				{
					return text;
				}
				if (StringStore.reader == null)
				{
					Assembly executingAssembly = Assembly.GetExecutingAssembly();
					Assembly callingAssembly = Assembly.GetCallingAssembly();
					StringStore.state |= seed + -115564350 + mix;
					StringBuilder nameBuilder = new StringBuilder();
					int part = (seed ^ -654585422) - mix;
					nameBuilder.Append((char)part).Append((char)(part >> 16));
					part = 654053832 - seed ^ mix;
					nameBuilder.Append((char)part).Append((char)(part >> 16));
					part = -930656171 + seed - mix;
					nameBuilder.Append((char)(part >> 16)).Append((char)part);
					part = (seed ^ 1736109636) + mix;
					nameBuilder.Append((char)part).Append((char)(part >> 16));
					part = 117182913 - seed ^ mix;
					nameBuilder.Append((char)part);
					Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(nameBuilder.ToString());
					int depth = 1;
					StackTrace stackTrace = new StackTrace(depth, false);
					StringStore.state ^= -117168250 + seed + mix | depth;
					depth--;
					StackFrame frame = stackTrace.GetFrame(depth);
					MethodBase method = (frame == null) ? null : frame.GetMethod();
					StringStore.state ^= depth + (117174848 - seed ^ mix);
					Type type = (method == null) ? null : method.DeclaringType;
					if (frame == null)
					{
						StringStore.state ^= -116955405 + seed + mix;
					}
					bool flag = type == typeof(RuntimeMethodHandle);
					StringStore.state ^= 117174880 - seed ^ mix;
					if (!flag)
					{
						flag = (type == null);
						if (flag)
						{
							StringStore.state ^= (seed ^ 125347637) + mix;
						}
					}
					if (flag == !(stackTrace == null))
					{
						StringStore.state = 32 ^ StringStore.state;
					}
					StringStore.state ^= seed + -1467603032 ^ mix | depth + 1;
					StringStore.reader = new StringStore.BlobReader(manifestResourceStream);
					short header = (short)(StringStore.reader.ReadInt16LE() ^ (short)(-~-~~-(-~~(117166825 - seed - mix))));
					if (header == 0)
					{
						StringStore.fixedKeyLength = (short)(StringStore.reader.ReadInt16LE() ^ (short)(-~~-~-~-~(-117728274 ^ seed ^ mix)));
					}
					else
					{
						StringStore.sharedKey = StringStore.reader.ReadBytes(header);
					}
					callingAssembly = executingAssembly;
					AssemblyName assemblyName;
					try
					{
						assemblyName = callingAssembly.GetName();
					}
					catch
					{
						assemblyName = new AssemblyName(callingAssembly.FullName);
					}
					StringStore.publicKeyToken = assemblyName.GetPublicKeyToken();
					if (StringStore.publicKeyToken != null && StringStore.publicKeyToken.Length == 0)
					{
						StringStore.publicKeyToken = null;
					}
					streamKey = StringStore.initialKey;
					StringStore.initialKey = 0;
					long ticks = s.cc();
					streamKey ^= (int)(uint)ticks;
					streamKey ^= -609167766 + seed - mix;
					streamKey ^= (281562497 ^ seed) + mix;
					streamKey ^= seed + -1466885764 - mix + -~-~-~~-~-~(117706608 ^ seed ^ mix);
					streamKey ^= -~~-(-~~-(-~~(1439424413 - seed - mix)));
					StringStore.state = StringStore.state & (seed ^ 386141910) + mix ^ (117173308 - seed ^ mix);
					StringStore.cachedStreamKey = streamKey;
					if (((int)StringStore.callerFlags & -~~-~-~-~(-117174739 + seed | mix)) == 0)
					{
						StringStore.state = (117799438 ^ seed) + mix;
					}
				}
				else
				{
					streamKey = StringStore.cachedStreamKey;
				}
				if (StringStore.state == -1467556860 + seed - mix)
				{
					char[] array = new char[3];
					array[0] = (char)(1467600910 - seed + mix);
					array[1] = '0';
					array[2] = (char)(seed + -1467600734 ^ mix);
					text = new string(array);
					return text;
				}
				int position = id ^ (seed ^ -994817976) - mix ^ streamKey;
				position ^= -926270647 - seed + mix;
				StringStore.reader.Stream.Position = position;
				if (StringStore.sharedKey != null)
				{
					key = StringStore.sharedKey;
				}
				else
				{
					short keyLength;
					if (StringStore.fixedKeyLength == -1)
					{
						keyLength = (short)(StringStore.reader.ReadInt16LE() ^ (seed ^ -117821069) - mix ^ position);
					}
					else
					{
						keyLength = StringStore.fixedKeyLength;
					}
					if (keyLength == 0)
					{
						key = null;
					}
					else
					{
						key = StringStore.reader.ReadBytes(keyLength);
						for (int i = 0; i != key.Length; i = 1 + i)
						{
							key[i] ^= (byte)(StringStore.cachedStreamKey >> ((i & 3) << 3));
						}
					}
				}
				flags = StringStore.reader.ReadInt32LE() ^ position ^ -~~-(-~-~-~~(-409377979 + seed + mix)) ^ streamKey;
				if (flags != (-117706312 ^ seed) - mix)
				{
					break;
				}
				byte[] redirect = StringStore.reader.ReadBytes(4);
				id = seed + 175028541 + mix ^ streamKey;
				id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
			}
			bool skipCache = (flags & (seed ^ 2029777342 ^ mix)) != 0;
			bool isSingleByte = (flags & (seed ^ -1191448130 ^ mix)) != 0;
			bool isCompressed = (flags & 654045632 - seed - mix) != 0;
			flags &= -1199165367 + seed - mix;
			byte[] data = r.ca(key, StringStore.reader.ReadBytes(flags));
			if ((StringStore.publicKeyToken != null) != (StringStore.state != (118782526 - seed ^ mix)))
			{
				for (int j = 0; j < flags; j = 1 + j)
				{
					byte b = StringStore.publicKeyToken[7 & j];
					b = (byte)(b << 3 | b >> 5);
					data[j] = (byte)(data[j] ^ b);
				}
			}
			int check = StringStore.state - 12;
			int length;
			byte[] plain;
			if (!isCompressed)
			{
				length = flags;
				plain = data;
			}
			else
			{
				length = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				plain = new byte[length];
				StringStore.Decompress(data, 4, plain);
			}
			if (isSingleByte && check == -1465993020 + seed - mix)
			{
				char[] chars = new char[length];
				for (int k = 0; k < length; k++)
				{
					chars[k] = (char)plain[k];
				}
				text = new string(chars);
			}
			else
			{
				text = Encoding.Unicode.GetString(plain, 0, plain.Length);
			}
			check += (117174837 - seed ^ mix) + (check & 3) << 5;
			if (check != (124610350 ^ seed) + mix)
			{
				int number = id + flags ^ (seed + -1466664254 ^ mix) ^ check & (-117705047 ^ seed) - mix;
				StringBuilder formatBuilder = new StringBuilder();
				int formatChar = 1467600910 - seed + mix;
				formatBuilder.Append((char)(byte)formatChar);
				text = number.ToString(formatBuilder.ToString());
			}
			if (!skipCache)
			{
				text = string.Intern(text);
				StringStore.cache.Set(id, text);
				if (StringStore.cache.Count == -1467599404 + seed - mix)
				{
					StringStore.reader.Close();
					StringStore.reader = null;
					StringStore.publicKeyToken = null;
					StringStore.sharedKey = null;
				}
			}
			return text;
		}
		finally
		{
			Monitor.Exit(StringStore.cache);
		}
	}
}
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
internal sealed class AppResources
{
	private static ResourceManager resourceManager;

	private static CultureInfo culture;

	internal static ResourceManager ResourceManager
	{
		get
		{
			if (object.ReferenceEquals(AppResources.resourceManager, null))
			{
				ResourceManager manager = new ResourceManager(StringStore.Decrypt(845027703), typeof(AppResources).Assembly);
				AppResources.resourceManager = manager;
			}
			return AppResources.resourceManager;
		}
	}

	internal static CultureInfo Culture
	{
		get
		{
			return AppResources.culture;
		}
		set
		{
			AppResources.culture = value;
		}
	}

	internal static Bitmap Image1
	{
		get
		{
			object @object = AppResources.ResourceManager.GetObject(StringStore.Decrypt(845027675), AppResources.culture);
			return (Bitmap)@object;
		}
	}

	internal static Bitmap Image2
	{
		get
		{
			object @object = AppResources.ResourceManager.GetObject(StringStore.Decrypt(845027753), AppResources.culture);
			return (Bitmap)@object;
		}
	}

	internal static string Text1
	{
		get
		{
			return AppResources.ResourceManager.GetString(StringStore.Decrypt(845027751), AppResources.culture);
		}
	}

	internal AppResources()
	{
	}
}



//---------------------------------------------
//
// ADO pro připojení k databázi
//
//---------------------------------------------
public class ADO
{
    private string cs_connection;   
    private string cs_query;
    private string cs_procedureName;
    private int ci_output;
    private string cs_outputLabel;
    private string cs_resultLabel;
    private string cs_result;

    private System.Data.OleDb.OleDbTransaction cd_transaction;
    private System.Data.OleDb.OleDbConnection cd_connection;
    private System.Data.OleDb.OleDbCommand cd_command;

    private Hashtable ch_parametry = new Hashtable();

    public ADO()
    {
        this.cs_connection = StringStore.Decrypt(845104685);
    }

    public ADO(string NazevVystupnhoParametru, string NazevVystupniHodnoty)
    {
        this.cs_connection = StringStore.Decrypt(845104685);

        this.cs_outputLabel = NazevVystupnhoParametru;
        this.cs_resultLabel = NazevVystupniHodnoty;
    }

    public ADO(Hashtable Parametry)
    {
        this.ch_parametry = Parametry;

        this.cs_connection = StringStore.Decrypt(845104685);
    }

    /// <summary>
    /// Destructor checks for null, closes connection.
    /// </summary>
    ~ADO()
    {
        if ((this.cd_connection != null) && (this.cd_connection.State == System.Data.ConnectionState.Open))
        {
            this.cd_connection.Close();
        }
    }


    /// <summary>
    /// Nastavení
    /// </summary>
    public string SetQuery
    {
        set
        {
            this.cs_query = value;
        }
    }

    public string SetConnectionString
    {
        set
        {
            this.cs_connection = value;    
        }    
    }

    public string SetStoredProcedureName
    {
        set
        {
            this.cs_procedureName = value;
        }
    }

    /// <summary>
    /// Vstupni parametr dotazu
    /// </summary>
    public Hashtable AddParameters
    {
        get
        {
            return this.ch_parametry;
        }
    }


    /// <summary>
    /// Navratove hodnoty procedur / dotazu
    /// </summary>
    public int GetOutputNumber
    {
        get
        {
            return this.ci_output;
        }
    }

    /// <summary>
    /// Název vystupního parametru
    /// </summary>
    public string AddOutputParameter
    {
        set
        {
            this.cs_outputLabel = value;
        }

    }

    /// <summary>
    /// Pojmenování vystupu procedury
    /// </summary>
    public string SetReturnValueName
    {
        set
        {
            this.cs_resultLabel = value;
        }
    }

    /// <summary>
    /// Návratová hodnota
    /// </summary>
    public string GetReturnValue
    {
        get
        {
            return this.cs_result;
        }
    }

    /// <summary>
    /// Potvrzeí  ukladani pri transakci
    /// </summary>
    public void ConfirmTransaction()
    {       
        cd_transaction.Commit();
                
        if (this.cd_connection.State == System.Data.ConnectionState.Open)
            this.cd_connection.Close();
    }
        

    /// <summary>
    /// Odmitnuti potvrzeni
    /// </summary>
    public void RejectTransaction()
    {
        cd_transaction.Rollback();

        if (this.cd_connection.State == System.Data.ConnectionState.Open)
            this.cd_connection.Close(); 
    }

    /// <summary>
    /// Run query & return result in dataset
    /// </summary>
    /// <returns></returns>
    public System.Data.DataSet ReturnDataSet()
    {
        System.Data.DataSet dataSet = new System.Data.DataSet();

        using (System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection))
        {
            System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

            foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
            {
                cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
            }

            if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
                cd_command.CommandText = this.cs_query;
            else
            {
                cd_command.CommandType = System.Data.CommandType.StoredProcedure;
                cd_command.CommandText = this.cs_procedureName;
            }

            System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter();
            dataAdapter.SelectCommand = cd_command;

            cd_connection.Open();

            dataAdapter.Fill(dataSet, StringStore.Decrypt(845104726));

            return dataSet;
        }
    }

    //---------------------------------------------------------------------------------------------------------
    // Returns query result of SELECT as dataTable
    //---------------------------------------------------------------------------------------------------------
    public System.Data.DataTable ReturnDataTable()
    {
        System.Data.DataTable dataTable = new System.Data.DataTable();

        using (System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection))
        {
            System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

            foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
            {
                cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
            }

            if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
                cd_command.CommandText = this.cs_query;
            else
            {
                cd_command.CommandType = System.Data.CommandType.StoredProcedure;
                cd_command.CommandText = this.cs_procedureName;
            }

            System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter();
            dataAdapter.SelectCommand = cd_command;

            cd_connection.Open();

            dataAdapter.Fill(dataTable);

            return dataTable;
        }
    }

    //---------------------------------------------------------------------------------------------------------
    // Run query & return one value
    //---------------------------------------------------------------------------------------------------------
    public string ReturnOneValue()
    {
        System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection);
        System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

        foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
        {
            cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
        }

        if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
            cd_command.CommandText = this.cs_query;
        else
        {
            cd_command.CommandType = System.Data.CommandType.StoredProcedure;
            cd_command.CommandText = this.cs_procedureName;
        }

        try
        {
            cd_connection.Open();

            return System.Convert.ToString(cd_command.ExecuteScalar());
        }
        catch (System.Exception e)
        {
            throw new ApplicationException(StringStore.Decrypt(845104803) + e.Message);
        }
        finally
        {
            cd_connection.Close();
        }
    }  

    //-----------------------------------
    // Run query & return one dataRow
    //-----------------------------------
    public System.Data.OleDb.OleDbDataReader ReturnRow()
    {
        System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection);
        System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

        foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
        {
            cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
        }

        if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
            cd_command.CommandText = this.cs_query;
        else
        {
            cd_command.CommandType = System.Data.CommandType.StoredProcedure;
            cd_command.CommandText = this.cs_procedureName;
        }

        cd_connection.Open();

        return cd_command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
    }


    //-----------------------------------
    // Run query & return values of the first column
    //-----------------------------------
    public List<string> VratRadek()
    {
        using (System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection))
        {           
            List<string> parametryRadku;

            System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

            foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
            {
                cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
            }

            if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
                cd_command.CommandText = this.cs_query;
            else
            {
                cd_command.CommandType = System.Data.CommandType.StoredProcedure;
                cd_command.CommandText = this.cs_procedureName;
            }

            cd_connection.Open();

            System.Data.OleDb.OleDbDataReader vyde = cd_command.ExecuteReader();

            parametryRadku = new List<string>();

            while (vyde.Read())
            {
                parametryRadku.Add(vyde.GetValue(0).ToString());
            }

            return parametryRadku;
        }
    }

    
    //-----------------------------------
    // Run command
    //-----------------------------------
    public void ExecuteCommand()
    {
        using (System.Data.OleDb.OleDbConnection cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection))
        {
            System.Data.OleDb.OleDbCommand cd_command = cd_connection.CreateCommand();

            foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
            {                
                cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
            }

            if ((this.cs_outputLabel != System.String.Empty) && (this.cs_outputLabel != null))
            {
                cd_command.Parameters.Add(this.cs_outputLabel, System.Data.OleDb.OleDbType.Integer);
                cd_command.Parameters[this.cs_outputLabel].Direction = System.Data.ParameterDirection.Output;
            }

            if ((this.cs_resultLabel != System.String.Empty) && (this.cs_resultLabel != null))
            {
                System.Data.OleDb.OleDbParameter paramReturn = cd_command.Parameters.Add(this.cs_resultLabel, System.Data.OleDb.OleDbType.Integer);
                paramReturn.Direction = System.Data.ParameterDirection.ReturnValue;
            }

            if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
                cd_command.CommandText = this.cs_query;
            else
            {
                cd_command.CommandType = System.Data.CommandType.StoredProcedure;
                cd_command.CommandText = this.cs_procedureName;
            }

            cd_connection.Open();
            cd_command.ExecuteNonQuery();   

            if ((this.cs_outputLabel != System.String.Empty) && (this.cs_outputLabel != null))
            {  
                this.ci_output = (int)cd_command.Parameters[this.cs_outputLabel].Value;
            }

            if ((this.cs_resultLabel != System.String.Empty) && (this.cs_resultLabel != null))
            {
                this.cs_result = cd_command.Parameters[this.cs_resultLabel].Value.ToString();
            }
        }
    }

    // -------------------------------------
    // Provede prikaz v ramci transakce
    // -------------------------------------
    public void ExcecuteCommandTransaction()
    {
        // Pokud neexistuje spojeni
        if ((this.cd_connection == null) || (this.cd_connection.State != System.Data.ConnectionState.Open))
        {
            this.cd_connection = new System.Data.OleDb.OleDbConnection(this.cs_connection);
            this.cd_command = this.cd_connection.CreateCommand();
            this.cd_command.Connection = this.cd_connection;
            this.cd_connection.Open();

            this.cd_transaction = cd_connection.BeginTransaction();
            this.cd_command.Transaction = this.cd_transaction;
        }

        this.ci_output = 0;
        this.cs_result = System.String.Empty;

        foreach (DictionaryEntry item in this.SortHashTable(this.ch_parametry))
        {
            this.cd_command.Parameters.AddWithValue((string)item.Key, item.Value);
        }

        // Vystupni parametr
        if ((this.cs_outputLabel != System.String.Empty) && (this.cs_outputLabel != null))
        {
            this.cd_command.Parameters.Add(this.cs_outputLabel, System.Data.OleDb.OleDbType.Integer);
            this.cd_command.Parameters[this.cs_outputLabel].Direction = System.Data.ParameterDirection.Output;
        }

        // Návratová hodnota procedury
        if ((this.cs_resultLabel != System.String.Empty) && (this.cs_resultLabel != null))
        {
            System.Data.OleDb.OleDbParameter paramReturn = this.cd_command.Parameters.Add(this.cs_resultLabel, System.Data.OleDb.OleDbType.Integer);
            paramReturn.Direction = System.Data.ParameterDirection.ReturnValue;
        }

        // Query batch
        if ((this.cs_query != System.String.Empty) && (this.cs_query != null))
        {
            this.cd_command.CommandType = System.Data.CommandType.Text;
            this.cd_command.CommandText = this.cs_query;
        }
        else // Procedura
        {
            this.cd_command.CommandType = System.Data.CommandType.StoredProcedure;
            this.cd_command.CommandText = this.cs_procedureName;
        }

        this.cd_command.ExecuteNonQuery();

        if ((this.cs_outputLabel != System.String.Empty) && (this.cs_outputLabel != null))
        {
            this.ci_output = (int)this.cd_command.Parameters[this.cs_outputLabel].Value;
        }

        if ((this.cs_resultLabel != System.String.Empty) && (this.cs_resultLabel != null))
        {
            this.cs_result = cd_command.Parameters[this.cs_resultLabel].Value.ToString();
        }

        this.ch_parametry.Clear();
        this.cd_command.Parameters.Clear();
    }

    // --------------------------------------------------------
    // Seřazuje hashtable, kde klice jsou parametry procedury
    // --------------------------------------------------------
    private SortedList SortHashTable(Hashtable Values)
    {
        SortedList sortedHT = new SortedList(Values);
        return sortedHT;
    }
}
