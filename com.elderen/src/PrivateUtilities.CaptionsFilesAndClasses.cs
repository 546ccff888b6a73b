namespace com.elderen
{
	public partial class PrivateUtilities
	{
		/// <summary>
		/// Drops the '&amp;' that marks a caption's mnemonic key; "&amp;&amp;" stands for one '&amp;'.
		/// </summary>
		public static string removeMnemonicKey(string caption)
		{
			if (caption == null)
			{
				return null;
			}
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			for (int i = 0; i < caption.Length; i++)
			{
				if (caption[i] == '&')
				{
					if (i + 1 < caption.Length && caption[i + 1] == '&')
					{
						result.Append('&');
						i++;
					}
					continue;
				}
				result.Append(caption[i]);
			}
			return result.ToString();
		}

		/// <summary>
		/// The text with every blank taken out, so a date field with no digits keeps only its
		/// separators ("  /  /  " gives "//").
		/// </summary>
		public static string trimSpaces(string text)
		{
			return text == null ? "" : text.Replace(" ", "");
		}

		/// <summary>
		/// Whether a class of that full name can be loaded: the program's assemblies and the ones
		/// they reference are searched.
		/// </summary>
		public static bool isClassPresent(string className)
		{
			System.Collections.Generic.List<System.Reflection.Assembly> assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>(System.AppDomain.CurrentDomain.GetAssemblies());
			foreach (System.Reflection.Assembly loaded in System.AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (System.Reflection.AssemblyName referenced in loaded.GetReferencedAssemblies())
				{
					try
					{
						assemblies.Add(System.Reflection.Assembly.Load(referenced));
					}
					catch (System.IO.IOException)
					{
					}
					catch (System.BadImageFormatException)
					{
					}
				}
			}
			foreach (System.Reflection.Assembly assembly in assemblies)
			{
				if (assembly.GetType(className, false) != null)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads until length bytes are in or the stream ends; returns how many were read, 0 at
		/// the end of the stream.
		/// </summary>
		public static int readFully(java.io.InputStream input, sbyte[] buffer, int offset, int length)
		{
			int total = 0;
			while (total < length)
			{
				int read = input.read(buffer, offset + total, length - total);
				if (read <= 0)
				{
					break;
				}
				total += read;
			}
			return total;
		}

		/// <summary>
		/// Copies the file, replacing the target; a failure is thrown as java.io.IOException.
		/// </summary>
		public static void copyFile(java.io.File source, java.io.File target)
		{
			try
			{
				System.IO.File.Copy(source.getPath(), target.getPath(), true);
			}
			catch (System.Exception e)
			{
				if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
				{
					throw new java.io.IOException(e.Message);
				}
				throw;
			}
		}

		/// <summary>
		/// Writes where the program stands now to the error output.
		/// </summary>
		public static void printTrace()
		{
			System.Console.Error.WriteLine(System.Environment.StackTrace);
		}
	}
}
