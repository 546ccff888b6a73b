// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.win32 calls on window handles, acting on the Windows Forms control that owns the handle.
using SWF = System.Windows.Forms;
using com.ms.wfc.ui;

namespace com.ms.wfc.win32
{
	public class Util
	{
		public static int LOWORD(int v)
		{
			return v & 0xFFFF;
		}

		public static int HIWORD(int v)
		{
			return (v >> 16) & 0xFFFF;
		}
	}

	/// <summary>
	/// Win32 calls on int handles. There is no Win32 under Mono: each call finds the control that
	/// owns the handle and does the same through Windows Forms.
	/// </summary>
	public class Windows
	{
		public const int GWL_HWNDPARENT = -8;
		public const int GWL_STYLE = -16;
		public const int GWL_EXSTYLE = -20;
		public const int SW_HIDE = 0;
		public const int SW_SHOWNORMAL = 1;
		public const int SW_SHOWMINIMIZED = 2;
		public const int SW_SHOWMAXIMIZED = 3;
		public const int SW_MAXIMIZE = 3;
		public const int SW_MINIMIZE = 6;
		public const int SW_RESTORE = 9;

		private static readonly System.Collections.Generic.Dictionary<long, int> longs = new System.Collections.Generic.Dictionary<long, int>();

		private static SWF.Control control(int hWnd)
		{
			return global::com.ms.wfc.ui.Control.fromHandle(hWnd);
		}

		/// <summary>The Windows Forms window: a toolkit form's host, else the control itself.</summary>
		private static SWF.Control window(int hWnd)
		{
			SWF.Control c = control(hWnd);
			if (c is Form)
				return ((Form) c).getHost();
			return c;
		}

		private static int handle(SWF.Control c)
		{
			return c == null ? 0 : c.Handle.ToInt32();
		}

		public static bool ShowWindow(int hWnd, int cmd)
		{
			SWF.Control c = window(hWnd);
			if (c == null)
				return false;
			bool was = c.Visible;
			SWF.Form f = c as SWF.Form;
			switch (cmd)
			{
				case SW_HIDE:
					c.Hide();
					break;
				case SW_SHOWMINIMIZED:
				case SW_MINIMIZE:
					if (f != null) f.WindowState = SWF.FormWindowState.Minimized;
					c.Show();
					break;
				case SW_SHOWMAXIMIZED:
					if (f != null) f.WindowState = SWF.FormWindowState.Maximized;
					c.Show();
					break;
				case SW_SHOWNORMAL:
				case SW_RESTORE:
					if (f != null) f.WindowState = SWF.FormWindowState.Normal;
					c.Show();
					break;
				default:
					c.Show();
					break;
			}
			return was;
		}

		public static int SetFocus(int hWnd)
		{
			int was = GetFocus();
			SWF.Control c = control(hWnd);
			if (c is global::com.ms.wfc.ui.Control && !(c is Form))
				((global::com.ms.wfc.ui.Control) c).focus();
			else if (c != null)
				window(hWnd).Focus();
			return was;
		}

		public static int GetFocus()
		{
			SWF.Form f = SWF.Form.ActiveForm;
			SWF.Control c = f;
			while (c is SWF.ContainerControl && ((SWF.ContainerControl) c).ActiveControl != null)
				c = ((SWF.ContainerControl) c).ActiveControl;
			return c == null ? 0 : handle(c);
		}

		public static bool SetForegroundWindow(int hWnd)
		{
			SWF.Form f = window(hWnd) as SWF.Form;
			if (f == null)
				return false;
			f.Activate();
			f.BringToFront();
			return true;
		}

		public static int SetActiveWindow(int hWnd)
		{
			int was = GetActiveWindow();
			SWF.Form f = window(hWnd) as SWF.Form;
			if (f != null)
				f.Activate();
			return was;
		}

		public static int GetActiveWindow()
		{
			return handle(SWF.Form.ActiveForm);
		}

		/// <summary>The owner (GWL_HWNDPARENT) and styles come from the control; other values are kept per handle.</summary>
		public static int GetWindowLong(int hWnd, int index)
		{
			SWF.Control c = window(hWnd);
			if (index == GWL_HWNDPARENT)
			{
				SWF.Form f = c as SWF.Form;
				return f == null ? handle(c == null ? null : c.Parent) : handle(f.Owner);
			}
			int v;
			lock (longs)
				if (longs.TryGetValue(((long) hWnd << 32) | (uint) index, out v))
					return v;
			if (c != null && (index == GWL_STYLE || index == GWL_EXSTYLE))
			{
				System.Reflection.PropertyInfo p = typeof(SWF.Control).GetProperty("CreateParams", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				SWF.CreateParams cp = (SWF.CreateParams) p.GetValue(c, null);
				return index == GWL_STYLE ? cp.Style : cp.ExStyle;
			}
			return 0;
		}

		/// <summary>
		/// Unlike Win32, where SetWindowLong with GWL_STYLE or GWL_EXSTYLE changes the window's
		/// actual style, this stub only records the value under the handle and index, and
		/// GetWindowLong then returns it. The control itself is left unchanged. GWL_HWNDPARENT on a
		/// form is the one index that has a real effect, setting the form's owner.
		/// </summary>
		public static int SetWindowLong(int hWnd, int index, int value)
		{
			int was = GetWindowLong(hWnd, index);
			SWF.Control c = window(hWnd);
			if (index == GWL_HWNDPARENT && c is SWF.Form)
			{
				SWF.Control owner = window(value);
				((SWF.Form) c).Owner = owner as SWF.Form ?? (owner == null ? null : owner.FindForm());
				return was;
			}
			lock (longs)
				longs[((long) hWnd << 32) | (uint) index] = value;
			return was;
		}

		public static int SendMessage(int hWnd, int msg, int wParam, int lParam)
		{
			return send(control(hWnd), hWnd, msg, wParam, lParam);
		}

		/// <summary>Hands the message to that Windows Forms control's window procedure.</summary>
		internal static int send(SWF.Control c, int hWnd, int msg, int wParam, int lParam)
		{
			if (c == null)
				return 0;
			SWF.Message m = SWF.Message.Create(new System.IntPtr(hWnd), msg, new System.IntPtr(wParam), new System.IntPtr(lParam));
			System.Reflection.MethodInfo wndProc = typeof(SWF.Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			object[] args = { m };
			wndProc.Invoke(c, args);
			return ((SWF.Message) args[0]).Result.ToInt32();
		}

		public const int SB_VERT = 1;
		public const int SIF_RANGE = 1;
		public const int SIF_PAGE = 2;
		public const int SIF_POS = 4;
		public const int SIF_DISABLENOSCROLL = 8;
		public const int SW_SCROLLCHILDREN = 1;
		public const int SW_INVALIDATE = 2;
		public const int WM_HSCROLL = 0x114;
		public const int WM_VSCROLL = 0x115;

		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<SWF.Control, SWF.ScrollBar[]> bars = new System.Runtime.CompilerServices.ConditionalWeakTable<SWF.Control, SWF.ScrollBar[]>();

		/// <summary>
		/// Sets a window's own scroll bar. Mono draws no window scroll bars, so the control gets a
		/// Windows Forms scroll bar docked to its edge, shown while the range is larger than the
		/// page; moving it sends the control WM_HSCROLL or WM_VSCROLL as Windows would.
		/// </summary>
		public static int SetScrollInfo(int hWnd, int bar, global::com.ms.win32.SCROLLINFO info, bool redraw)
		{
			// Win32 uses the redraw argument to decide whether the scroll bar is repainted at
			// once. This stub ignores it, and the docked scroll bar repaints as Windows Forms
			// decides.
			SWF.Control c = control(hWnd);
			if (c == null || info == null)
				return 0;
			SWF.ScrollBar b = scrollBar(c, bar);
			if ((info.fMask & SIF_RANGE) != 0)
			{
				b.Minimum = info.nMin;
				b.Maximum = System.Math.Max(info.nMin, info.nMax);
			}
			if ((info.fMask & SIF_PAGE) != 0)
				b.LargeChange = System.Math.Max(1, info.nPage);
			if ((info.fMask & SIF_POS) != 0)
				b.Value = System.Math.Max(b.Minimum, System.Math.Min(System.Math.Max(b.Minimum, b.Maximum - b.LargeChange + 1), info.nPos));
			bool needed = b.Maximum - b.Minimum + 1 > b.LargeChange;
			b.Visible = needed || (info.fMask & SIF_DISABLENOSCROLL) != 0;
			b.Enabled = needed;
			if (b.Visible)
				b.BringToFront();
			return b.Value;
		}

		private static SWF.ScrollBar scrollBar(SWF.Control c, int bar)
		{
			SWF.ScrollBar[] pair = bars.GetValue(c, k => new SWF.ScrollBar[2]);
			int i = bar == SB_VERT ? 1 : 0;
			if (pair[i] == null)
			{
				SWF.ScrollBar b = i == 1 ? (SWF.ScrollBar) new SWF.VScrollBar() : new SWF.HScrollBar();
				b.Dock = i == 1 ? SWF.DockStyle.Right : SWF.DockStyle.Bottom;
				b.Visible = false;
				b.SmallChange = 1;
				int msg = i == 1 ? WM_VSCROLL : WM_HSCROLL;
				b.Scroll += (s, e) =>
				{
					SendMessage(c.Handle.ToInt32(), msg, ((int) e.Type & 0xFFFF) | (e.NewValue << 16), b.Handle.ToInt32());
					e.NewValue = b.Value;
				};
				c.Controls.Add(b);
				pair[i] = b;
			}
			return pair[i];
		}

		/// <summary>Scrolls a window's contents: its children move by the amount and it is repainted.</summary>
		public static int ScrollWindowEx(int hWnd, int dx, int dy, RECT scroll, RECT clip, int hrgnUpdate, RECT update, int flags)
		{
			SWF.Control c = control(hWnd);
			if (c == null)
				return 0;
			SWF.ScrollBar[] pair;
			bars.TryGetValue(c, out pair);
			// Win32 also moves the window's pixels inside the scroll rectangle, clipped to the
			// clip rectangle, and reports the uncovered area through the update region and update
			// rectangle, returning the region's type. This stub ignores scroll, clip, hrgnUpdate
			// and update, and returns 1 whenever the control is found.
			if ((flags & SW_SCROLLCHILDREN) != 0)
			{
				c.SuspendLayout();
				foreach (SWF.Control child in c.Controls)
					if (pair == null || (child != pair[0] && child != pair[1]))
						child.Location = new System.Drawing.Point(child.Left + dx, child.Top + dy);
				c.ResumeLayout(false);
			}
			if ((flags & SW_INVALIDATE) != 0)
				c.Invalidate(true);
			return 1;
		}
	}
}

namespace com.ms.wfc.win32
{
	/// <summary>A Win32 rectangle: left, top, right, bottom.</summary>
	public class RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		public RECT()
		{
		}

		public RECT(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}
}
