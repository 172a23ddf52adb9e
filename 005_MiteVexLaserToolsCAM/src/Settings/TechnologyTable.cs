using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Settings
{
	/// <summary>
	/// Technology Table is a collection of technology parameter;
	///	these parameters are used in the particular process.
	/// </summary>
	public class TechnologyTable : IDictionary<String, Variant>, IReadWriteXElement, MiteVex.LaserTools.Core.INamedObject, IEquatable<TechnologyTable>
	{
		public TechnologyTable(string name) { m_Name = name; }

		//
		// Copy of the Technology table. Every value is copied by value.
		public TechnologyTable(TechnologyTable other)
		{
			m_Name = other.Name;
			foreach (KeyValuePair<String, Variant> valuePair in other)
			{
				m_Data.Add(valuePair.Key, new Variant(valuePair.Value));
			}
		}

		/// <summary>
		/// Only FromFile uses this constructor; the name is then set by ReadXElement.
		/// </summary>
		private TechnologyTable() { }


		#region IDictionary Members

		public Variant this[string key]
		{
			get{return m_Data[key]; }
			set{m_Data[key] = value; }
		}

		public ICollection<string> Keys
		{
			get{return m_Data.Keys;}
		}

		public ICollection<Variant> Values
		{
			get{return m_Data.Values;}
		}

		#endregion

		#region ICollection Members
		public int Count
		{
			get{return m_Data.Count;}
		}

		public bool IsReadOnly
		{
			get{return false;}
		}
		#endregion

		#region INamedObject Members

        string m_Name;
        public string Name
        {
            get { return m_Name; }
            set
            {
                // NameChanged fires only on a real change; the ordinal-free Compare treats null
                // and a string as different.
                if( (m_Name == null && value == null) || string.Compare(m_Name, value) == 0)
                    return;
                string strOld = m_Name;
                m_Name = value;
                if( NameChanged != null)
                    NameChanged(this, new NameChangedEventArgs(strOld, m_Name));
            }
        }

        public event EventHandler<NameChangedEventArgs> NameChanged;

		#endregion

		#region IDictionary<String,Variant> Members

		public void Add(string key, Variant value)
		{
			m_Data.Add(key, value);
		}

		#endregion

		#region ICollection<KeyValuePair<String,Variant>> Members

		public void Add(KeyValuePair<string, Variant> item)
		{
			m_Data.Add(item.Key, item.Value);
		}

		public void Clear()
		{
			m_Data.Clear();
		}

		public bool Contains(KeyValuePair<string, Variant> item)
		{
			// Variant is compared with ==, which may be reference equality unless Variant
			// overloads the operator.
			return m_Data.ContainsKey(item.Key) && m_Data[item.Key] == item.Value;
		}

		public bool ContainsKey(string key)
		{
			return m_Data.ContainsKey(key);
		}

		public void CopyTo(KeyValuePair<string, Variant>[] array, int arrayIndex)
		{
			int nIndex = arrayIndex;
			foreach (KeyValuePair<String, Variant> entry in m_Data)
			{
				// CopyTo hands out Variant copies; writes to the array do not reach the table.
				array[nIndex++] = new KeyValuePair<string, Variant>(entry.Key, new Variant(entry.Value));
			}
		}

		#endregion

		#region IEnumerable<KeyValuePair<String,Variant>> Members

		public IEnumerator<KeyValuePair<string, Variant>> GetEnumerator()
		{
			return m_Data.GetEnumerator();
		}

		public bool Remove(string key)
		{
			return m_Data.Remove(key);
		}

		public bool Remove(KeyValuePair<string, Variant> item)
		{
			// Only a pair that Contains finds is removed, so a differing value leaves the entry.
			return Contains(item) && m_Data.Remove(item.Key);
		}

		public bool TryGetValue(string key, out Variant value)
		{
			return m_Data.TryGetValue(key, out value);
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		private Dictionary<string, Variant> m_Data = new Dictionary<string, Variant>();

		#region IReadWriteXElement Members

		public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
		{
			// ReadXElement sets m_Name directly, so NameChanged does not fire while loading.
			m_Name = elmt.StringAttribute("Name", "");
			m_Data.Clear();
			foreach (XElement xelmt in elmt.Elements("Entry"))
			{
				Variant v = new Variant(xelmt);
				string key = xelmt.StringAttribute("Name", "");
				// Two entries with the same name make Dictionary.Add throw.
				m_Data.Add(key, v);
			}
		}

		public XElement ToXElement(string name, FeatureSerializationContext ctx)
		{
			XElement elmt = new XElement(name);
			elmt.SetAttributeValue("Name", m_Name);

			foreach (var pair in m_Data)
			{
				XElement xelmt = pair.Value.ConvertToXElement("Entry");
				xelmt.SetAttributeValue("Name", pair.Key);
				elmt.Add(xelmt);
			}

			return elmt;
		}
		#endregion

        public void SaveTo(string path)
        {
            XElement elmt = ToXElement("TechnologyTable", null);
            elmt.Save(path);
        }

        public static TechnologyTable FromFile(string path)
        {
            XElement elmt = XElement.Load(path);
            TechnologyTable tt = new TechnologyTable();
            tt.ReadXElement(elmt, null);
            return tt;
        }
        #region IEquatable<TechnologyTable> Members

        public bool Equals(TechnologyTable other)
        {
            if (other == null)
                return false;

            // The name is part of equality, so two tables with the same entries but different
            // names are not equal.
            if (string.Compare(other.Name, this.Name) != 0)
                return false;

            if(other.Count != this.Count)
                return false;

            foreach(KeyValuePair<string, Variant> p in this)
            {
                Variant v;
                if(!other.TryGetValue(p.Key, out v))
                   return false;
                // Values are compared with Variant.Equals, unlike Contains, which uses ==.
                if(!v.Equals(p.Value))
                    return false;
            }

            return true;
        }

        #endregion
    }

	/// <summary>
	/// A technology table file on the disk. The file path identifies the
	/// technology table.
	/// </summary>
	public class TechnologyTableFile
	{
		public TechnologyTableFile(TechnologyTableType type, string filePath)
			: this(type, filePath, null)
		{
		}

		public TechnologyTableFile(TechnologyTableType type, string filePath, TechnologyTable table)
		{
			Type = type;
			FilePath = filePath;
			Table = table;
		}

		/// <summary>Type of the technology table.</summary>
		public TechnologyTableType Type { get; private set; }

		/// <summary>Path of the ltTechTable file.</summary>
		public string FilePath { get; private set; }

		/// <summary>
		/// Technology table content, loaded on demand. It can also be set
		/// directly, in order not to parse the file once more.
		/// </summary>
		public TechnologyTable Table { get; set; }

		/// <summary>File name without extension.</summary>
		public string Name
		{
			get
			{
				// The name comes from the path and can differ from the Name stored inside the
				// loaded table.
				return Path.GetFileNameWithoutExtension(FilePath);
			}
		}

		/// <summary>Loads the technology table content (if it is not loaded yet).</summary>
		public TechnologyTable Load()
		{
			// The file is parsed once, and a table set earlier is used as it is; later changes on
			// disk are not read again.
			if (Table == null)
			{
				Table = TechnologyTable.FromFile(FilePath);
			}

			return Table;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// Access to the technology table files inside the sub folders "cut",
	/// "weld" and "lmd" of the technology data base folder.
	/// </summary>
	public static class TechnologyTableStore
	{
		/// <summary>Extension of the Laser Tools technology table file.</summary>
		public const string FileExtension = ".ltTechTable";

		/// <summary>Types which have a folder of their own.</summary>
		public static IEnumerable<TechnologyTableType> Types
		{
			get
			{
				// A new array is built on each call, so callers cannot change the list for others.
				return new[]
				{
					TechnologyTableType.Cut,
					TechnologyTableType.Weld,
					TechnologyTableType.LMD
				};
			}
		}

		/// <summary>
		/// Types which can be selected.
		/// <see cref="TechnologyTableType.All"/> collects all files of the
		/// three type folders.
		/// </summary>
		public static IEnumerable<TechnologyTableType> SelectableTypes
		{
			get
			{
				List<TechnologyTableType> types = new List<TechnologyTableType> { TechnologyTableType.All };
				types.AddRange(Types);
				return types;
			}
		}

		/// <summary>
		/// Whether the type has files of its own. All is a selection
		/// over all types, it is no sub folder of the data base folder.
		/// </summary>
		public static bool IsFolderType(TechnologyTableType type)
		{
			return type != TechnologyTableType.All;
		}

		/// <summary>
		/// Sub folder name of a technology table type in the data base folder.
		/// </summary>
		/// <exception cref="ArgumentException">All has no folder of its own.</exception>
		public static string SubFolderName(TechnologyTableType type)
		{
			switch (type)
			{
				case TechnologyTableType.Cut:
					return "cut";

				case TechnologyTableType.Weld:
					return "weld";

				case TechnologyTableType.LMD:
					return "lmd";

				case TechnologyTableType.All:
					// All collects the three folders, so there is no single path to return.
					throw new ArgumentException("'All' is a selection across all types and has no folder of its own.", "type");

				default:
					throw new ArgumentOutOfRangeException("type");
			}
		}

		/// <summary>
		/// Display name of a technology table type.
		/// </summary>
		public static string DisplayName(TechnologyTableType type)
		{
			if (type == TechnologyTableType.All)
			{
				return "ALL";
			}

			// The display name is the folder name in upper case, for example "cut" becomes "CUT".
			return SubFolderName(type).ToUpperInvariant();
		}

		/// <summary>
		/// Absolute folder of a technology table type.
		/// </summary>
		/// <param name="baseFolder">Technology data base folder.</param>
		/// <exception cref="InvalidOperationException">The data folder is empty.</exception>
		public static string GetFolder(string baseFolder, TechnologyTableType type)
		{
			if (string.IsNullOrWhiteSpace(baseFolder))
			{
				throw new InvalidOperationException("The technology data base folder is not configured.");
			}

			// SubFolderName throws for All and for values outside the enum.
			return Path.Combine(baseFolder, SubFolderName(type));
		}

		/// <summary>
		/// Absolute folder of a technology table type, created when missing.
		/// </summary>
		public static string EnsureFolder(string baseFolder, TechnologyTableType type)
		{
			string folder = GetFolder(baseFolder, type);
			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>
		/// Absolute path of a technology table file.
		/// </summary>
		public static string GetFilePath(string baseFolder, TechnologyTableType type, string tableName)
		{
			// tableName is not checked here; Save checks it through IsValidTableName first.
			return Path.Combine(GetFolder(baseFolder, type), tableName + FileExtension);
		}

		/// <summary>
		/// Whether a technology table of this name already exists for the type.
		/// </summary>
		public static bool Exists(string baseFolder, TechnologyTableType type, string tableName)
		{
			return File.Exists(GetFilePath(baseFolder, type, tableName));
		}

		/// <summary>
		/// Enumerates the technology table files of a type, sorted by name.
		/// A missing data folder yields no entries.
		/// <see cref="TechnologyTableType.All"/> collects the files of all
		/// types.
		/// </summary>
		public static IEnumerable<TechnologyTableFile> Enumerate(string baseFolder, TechnologyTableType type)
		{
			if (string.IsNullOrWhiteSpace(baseFolder))
			{
				// An unconfigured base folder gives an empty list, while GetFolder would throw.
				return Enumerable.Empty<TechnologyTableFile>();
			}

			if (type == TechnologyTableType.All)
			{
				// Files of all types are merged and sorted by name; equal names in different
				// folders stay as separate entries.
				return Types
					.SelectMany(t => Enumerate(baseFolder, t))
					.OrderBy(f => f.Name, StringComparer.CurrentCultureIgnoreCase)
					.ToList();
			}

			string folder = GetFolder(baseFolder, type);
			if (!Directory.Exists(folder))
			{
				return Enumerable.Empty<TechnologyTableFile>();
			}

			// The result is built with ToList, so the folder is read at call time and not on each
			// enumeration.
			return Directory.EnumerateFiles(folder, "*" + FileExtension, SearchOption.TopDirectoryOnly)
				.OrderBy(f => Path.GetFileNameWithoutExtension(f), StringComparer.CurrentCultureIgnoreCase)
				.Select(f => new TechnologyTableFile(type, f))
				.ToList();
		}

		/// <summary>
		/// Saves a technology table into the folder of a type, the file name is
		/// the table name.
		/// </summary>
		/// <returns>Absolute path of the written file.</returns>
		public static string Save(TechnologyTable table, string baseFolder, TechnologyTableType type, string tableName)
		{
			if (table == null)
			{
				throw new ArgumentNullException("table");
			}

			string error;
			if (!IsValidTableName(tableName, out error))
			{
				throw new ArgumentException(error, "tableName");
			}

			EnsureFolder(baseFolder, type);
			// The table takes the file name as its Name, which fires NameChanged on a change, so
			// the stored name matches the file.
			table.Name = tableName;

			string path = GetFilePath(baseFolder, type, tableName);
			// An existing file of the same name is overwritten without a check.
			table.SaveTo(path);
			return path;
		}

		/// <summary>
		/// Saves a technology table under the name it already carries.
		/// </summary>
		public static string Save(TechnologyTable table, string baseFolder, TechnologyTableType type)
		{
			// A null table throws a NullReferenceException here before the check in the other
			// overload can run.
			return Save(table, baseFolder, type, table.Name);
		}

		/// <summary>
		/// Creates a new, empty technology table file and returns it.
		/// </summary>
		public static TechnologyTableFile Create(string baseFolder, TechnologyTableType type, string tableName)
		{
			TechnologyTable table = new TechnologyTable(tableName);
			string path = Save(table, baseFolder, type, tableName);
			return new TechnologyTableFile(type, path, table);
		}

		/// <summary>
		/// Deletes a technology table file from the disk.
		/// </summary>
		public static void Delete(TechnologyTableFile file)
		{
			if (file == null)
			{
				return;
			}

			// A file that is already missing is not an error.
			if (File.Exists(file.FilePath))
			{
				File.Delete(file.FilePath);
			}
		}

		/// <summary>
		/// Derives the type of a technology table from its path, when the
		/// file belongs to a type folder of the configured base folder.
		/// </summary>
		public static bool TryGetTypeFromPath(string baseFolder, string filePath, out TechnologyTableType type)
		{
			// Cut is only a placeholder for the out parameter; the result counts only when true is
			// returned.
			type = TechnologyTableType.Cut;
			if (string.IsNullOrWhiteSpace(baseFolder) || string.IsNullOrWhiteSpace(filePath))
			{
				return false;
			}

			string folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
			foreach (TechnologyTableType candidate in Types)
			{
				string typeFolder = Path.GetFullPath(GetFolder(baseFolder, candidate));
				// Trailing separators are removed and case is ignored, so "C:\Data\cut\" and
				// "c:\data\cut" match.
				if (string.Compare(folder.TrimEnd(Path.DirectorySeparatorChar), typeFolder.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase) == 0)
				{
					type = candidate;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Checks a technology table name before a file is written; the name
		/// becomes the file name.
		/// </summary>
		public static bool IsValidTableName(string tableName, out string error)
		{
			if (string.IsNullOrWhiteSpace(tableName))
			{
				error = "The table name must not be empty.";
				return false;
			}

			if (tableName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				error = "The table name contains characters that are not allowed in a file name.";
				return false;
			}

			// Leading or trailing blanks are refused, so names like " a" or "a " never become file
			// names.
			if (string.Compare(tableName, tableName.Trim(), StringComparison.Ordinal) != 0)
			{
				error = "The table name must not start or end with a blank.";
				return false;
			}

			error = null;
			return true;
		}
	}
}
