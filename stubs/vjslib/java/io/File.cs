// Stand-in for the Java-on-.NET class library: java.io.File over System.IO.
namespace java.io
{
	public class File
	{
		public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();

		public static readonly char separatorChar = System.IO.Path.DirectorySeparatorChar;

		private readonly string path;

		public File(string path)
		{
			if (path == null)
				throw new java.lang.NullPointerException();
			this.path = path;
		}

		public File(string parent, string child)
		{
			// Path.Combine drops the parent when the child is rooted, so ("/a", "/b") gives "/b",
			// where java.io.File gives "/a/b".
			this.path = parent == null ? child : System.IO.Path.Combine(parent, child);
		}

		public virtual string getPath()
		{
			return path;
		}

		public virtual string getName()
		{
			return System.IO.Path.GetFileName(path);
		}

		/// <summary>The path up to the last separator; null when there is none.</summary>
		public virtual string getParent()
		{
			int i = System.Math.Max(path.LastIndexOf('/'), path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			return i < 0 ? null : i == 0 ? path.Substring(0, 1) : path.Substring(0, i);
		}

		public virtual bool exists()
		{
			return System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
		}

		public virtual bool isFile()
		{
			return System.IO.File.Exists(path);
		}

		public virtual long length()
		{
			return System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0;
		}

		/// <summary>Deletes the file or empty folder; false when it could not.</summary>
		public virtual bool delete()
		{
			try
			{
				if (System.IO.File.Exists(path))
					System.IO.File.Delete(path);
				else if (System.IO.Directory.Exists(path))
					System.IO.Directory.Delete(path);
				else
					return false;
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		public override bool Equals(object o)
		{
			// Compares paths case-sensitively on every platform, while java.io.File ignores case
			// on Windows.
			return o is File && ((File)o).path == path;
		}

		public override int GetHashCode()
		{
			return path.GetHashCode();
		}

		public override string ToString()
		{
			return path;
		}
	}
}
