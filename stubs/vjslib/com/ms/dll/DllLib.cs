// Stand-in for the Java-on-.NET class library: com.ms.dll (native memory, rooted objects, callbacks).
namespace com.ms.dll
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Native pointers the library hands out as Java ints: each is kept in a table under an int
	/// handle, so a 64-bit pointer is never cut to 32 bits.
	/// </summary>
	internal sealed class Pointers
	{
		private static readonly Dictionary<int, IntPtr> table = new Dictionary<int, IntPtr>();

		private static int next = 0x10000;

		internal static int add(IntPtr p)
		{
			lock (table)
			{
				int h = next++;
				table[h] = p;
				return h;
			}
		}

		/// <summary>The pointer under handle h; a value that is no handle is taken as the pointer itself.</summary>
		internal static IntPtr get(int h)
		{
			lock (table)
			{
				IntPtr p;
				return table.TryGetValue(h, out p) ? p : new IntPtr(h);
			}
		}

		internal static IntPtr remove(int h)
		{
			lock (table)
			{
				IntPtr p;
				if (!table.TryGetValue(h, out p))
					return new IntPtr(h);
				table.Remove(h);
				return p;
			}
		}
	}

	public sealed class DllLib
	{
		private DllLib()
		{
		}

		public static int sizeOf(java.lang.Class c)
		{
			return Marshal.SizeOf((Type)c);
		}

		/// <summary>Copies s into COM task memory as ANSI text; Ole32.CoTaskMemFree frees it.</summary>
		public static int stringToCoTaskMemAnsi(string s)
		{
			return Pointers.add(Marshal.StringToCoTaskMemAnsi(s));
		}

		public static string ptrToStringAnsi(int ptr)
		{
			return Marshal.PtrToStringAnsi(Pointers.get(ptr));
		}

		/// <summary>The native entry point of the Callback rooted under the given cookie.</summary>
		public static int addrOf(int root)
		{
			Callback cb = Root.get(root) as Callback;
			if (cb == null)
				throw new java.lang.IllegalArgumentException("not a rooted callback: " + root);
			return Pointers.add(Marshal.GetFunctionPointerForDelegate(cb.getDelegate()));
		}

		internal static void freeCoTaskMem(int ptr)
		{
			Marshal.FreeCoTaskMem(Pointers.remove(ptr));
		}
	}

	/// <summary>Keeps objects alive for native code under int cookies.</summary>
	public sealed class Root
	{
		private static readonly Dictionary<int, GCHandle> roots = new Dictionary<int, GCHandle>();

		private static int next = 1;

		private Root()
		{
		}

		public static int alloc(object o)
		{
			lock (roots)
			{
				int cookie = next++;
				roots[cookie] = GCHandle.Alloc(o);
				return cookie;
			}
		}

		public static void free(int cookie)
		{
			lock (roots)
			{
				GCHandle h;
				if (roots.TryGetValue(cookie, out h))
				{
					h.Free();
					roots.Remove(cookie);
				}
			}
		}

		internal static object get(int cookie)
		{
			lock (roots)
			{
				GCHandle h;
				return roots.TryGetValue(cookie, out h) ? h.Target : null;
			}
		}
	}

	/// <summary>A Java object native code calls back; the subclass gives the delegate for its callback method.</summary>
	public abstract class Callback
	{
		private Delegate callbackDelegate;

		public abstract Delegate createCallbackHelper();

		internal Delegate getDelegate()
		{
			lock (this)
			{
				if (callbackDelegate == null)
					callbackDelegate = createCallbackHelper();
				return callbackDelegate;
			}
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
