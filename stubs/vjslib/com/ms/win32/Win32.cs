// Stand-in for the Java-on-.NET class library: com.ms.win32 calls acted out on Windows Forms controls by handle (no Windows DLL).
namespace com.ms.win32
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[StructLayout(LayoutKind.Sequential)]
	public class MSG
	{
		public int hwnd;
		public int message;
		public int wParam;
		public int lParam;
		public int time;
		public int pt_x;
		public int pt_y;
	}

	[StructLayout(LayoutKind.Sequential)]
	public class SCROLLINFO
	{
		public int cbSize;
		public int fMask;
		public int nMin;
		public int nMax;
		public int nPage;
		public int nPos;
		public int nTrackPos;
	}

	public sealed class User32
	{
		private static readonly System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		private static Control locked;

		private User32()
		{
		}

		private static Control control(int hwnd)
		{
			return hwnd == 0 ? null : Control.FromHandle(new IntPtr(hwnd));
		}

		/// <summary>Hands the message to the control's window procedure (on its thread); 0 when no control has the handle.</summary>
		public static int SendMessage(int hwnd, int msg, int wParam, int lParam)
		{
			Control c = control(hwnd);
			if (c == null)
				return 0;
			if (c.InvokeRequired)
				return (int)c.Invoke(new Func<int>(delegate { return SendMessage(hwnd, msg, wParam, lParam); }));
			object[] args = { Message.Create(c.Handle, msg, new IntPtr(wParam), global::com.ms.dll.Pointers.get(lParam)) };
			wndProc.Invoke(c, args);
			return ((Message)args[0]).Result.ToInt32();
		}

		/// <summary>
		/// Windows Forms keeps its own queue, so this handles every pending message of the calling
		/// thread at once and then reports the queue empty.
		/// </summary>
		public static bool PeekMessage(MSG msg, int hwnd, int msgFilterMin, int msgFilterMax, int removeMsg)
		{
			Application.DoEvents();
			return false;
		}

		/// <summary>Key messages are translated by the control itself; nothing is posted.</summary>
		public static bool TranslateMessage(MSG msg)
		{
			return false;
		}

		public static int DispatchMessage(MSG msg)
		{
			return SendMessage(msg.hwnd, msg.message, msg.wParam, msg.lParam);
		}

		/// <summary>Holds the layout of one window (0 releases it); false while another window is held.</summary>
		public static bool LockWindowUpdate(int hwnd)
		{
			lock (typeof(User32))
			{
				if (hwnd == 0)
				{
					if (locked == null)
						return false;
					Control c = locked;
					locked = null;
					if (!c.IsDisposed)
						c.ResumeLayout(true);
					return true;
				}
				if (locked != null)
					return false;
				locked = control(hwnd);
				if (locked == null)
					return false;
				locked.SuspendLayout();
				return true;
			}
		}
	}

	public sealed class Ole32
	{
		private Ole32()
		{
		}

		public static void CoTaskMemFree(int pv)
		{
			global::com.ms.dll.DllLib.freeCoTaskMem(pv);
		}
	}
}
