namespace com.elderen.util
{
	/// <summary>
	/// A configuration file of [Section] headers and Key=Value lines. Changes stay in memory
	/// until save or saveAs. Section and key names match whatever their case; lines that are
	/// not entries (comments, blanks) are kept as they stand. Encrypted values are stored as
	/// base-64 text of the value encrypted with AES.
	/// </summary>
	public class IniFile
	{
		private string fileName;
		private System.Collections.Generic.List<Section> sections = new System.Collections.Generic.List<Section>();

		private class Section
		{
			public string name;
			// Each line is a string[2] { key, value }, or { null, text } for a line kept as is.
			public System.Collections.Generic.List<string[]> lines = new System.Collections.Generic.List<string[]>();

			public Section(string name)
			{
				this.name = name;
			}

			public string[] find(string key)
			{
				foreach (string[] line in lines)
				{
					if (line[0] != null && string.Equals(line[0], key, System.StringComparison.OrdinalIgnoreCase))
					{
						return line;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Reads the file; a file that does not exist yet reads as empty.
		/// </summary>
		public IniFile(string fileName)
		{
			this.fileName = fileName;
			if (!System.IO.File.Exists(fileName))
			{
				return;
			}
			// Lines before the first header belong to a nameless section that is written first.
			Section section = new Section(null);
			sections.Add(section);
			foreach (string raw in System.IO.File.ReadAllLines(fileName))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = new Section(line.Substring(1, line.Length - 2).Trim());
					sections.Add(section);
					continue;
				}
				int equals = line.IndexOf('=');
				if (equals > 0 && !line.StartsWith(";") && !line.StartsWith("#"))
				{
					section.lines.Add(new string[] { line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim() });
				}
				else
				{
					section.lines.Add(new string[] { null, raw });
				}
			}
		}

		private Section findSection(string name, bool create)
		{
			foreach (Section section in sections)
			{
				if (section.name != null && string.Equals(section.name, name, System.StringComparison.OrdinalIgnoreCase))
				{
					return section;
				}
			}
			if (!create)
			{
				return null;
			}
			Section added = new Section(name);
			sections.Add(added);
			return added;
		}

		public virtual string getProperty(string section, string key, string defaultValue)
		{
			Section found = findSection(section, false);
			string[] line = found == null ? null : found.find(key);
			return line == null ? defaultValue : line[1];
		}

		public virtual void setProperty(string section, string key, string value)
		{
			Section found = findSection(section, true);
			string[] line = found.find(key);
			if (line == null)
			{
				found.lines.Add(new string[] { key, value });
			}
			else
			{
				line[1] = value;
			}
		}

		public virtual void setProperty(string section, string key, long value)
		{
			setProperty(section, key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		public virtual void setProperty(string section, string key, double value)
		{
			setProperty(section, key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
		}

		public virtual void removeProperty(string section, string key)
		{
			Section found = findSection(section, false);
			string[] line = found == null ? null : found.find(key);
			if (line != null)
			{
				found.lines.Remove(line);
			}
		}

		/// <summary>
		/// A value that is missing, or that does not decrypt, reads as the default.
		/// </summary>
		public virtual string getPropertyEncrypted(string section, string key, string defaultValue)
		{
			string stored = getProperty(section, key, null);
			if (stored == null)
			{
				return defaultValue;
			}
			try
			{
				byte[] data = System.Convert.FromBase64String(stored);
				using (System.Security.Cryptography.ICryptoTransform decryptor = cipher().CreateDecryptor())
				{
					return System.Text.Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
				}
			}
			catch (System.FormatException)
			{
				return defaultValue;
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
				return defaultValue;
			}
		}

		public virtual void setPropertyEncrypted(string section, string key, string value)
		{
			byte[] data = System.Text.Encoding.UTF8.GetBytes(value);
			using (System.Security.Cryptography.ICryptoTransform encryptor = cipher().CreateEncryptor())
			{
				setProperty(section, key, System.Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length)));
			}
		}

		private static System.Security.Cryptography.SymmetricAlgorithm cipher()
		{
			System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();
			using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
			{
				byte[] digest = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes("com.elderen.util.IniFile"));
				aes.Key = digest;
				byte[] iv = new byte[16];
				System.Array.Copy(digest, 16, iv, 0, 16);
				aes.IV = iv;
			}
			return aes;
		}

		/// <summary>
		/// Replaces the entries of section toSection with those of section fromSection of the
		/// other file.
		/// </summary>
		public virtual void copySection(IniFile from, string fromSection, string toSection)
		{
			Section source = from.findSection(fromSection, false);
			Section target = findSection(toSection, true);
			target.lines.Clear();
			if (source != null)
			{
				foreach (string[] line in source.lines)
				{
					target.lines.Add(new string[] { line[0], line[1] });
				}
			}
		}

		public virtual void save()
		{
			saveAs(fileName);
		}

		public virtual void saveAs(string newFileName)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (Section section in sections)
			{
				if (section.name != null)
				{
					text.Append('[').Append(section.name).Append(']').Append(System.Environment.NewLine);
				}
				foreach (string[] line in section.lines)
				{
					text.Append(line[0] == null ? line[1] : line[0] + "=" + line[1]).Append(System.Environment.NewLine);
				}
			}
			System.IO.File.WriteAllText(newFileName, text.ToString());
		}
	}
}
