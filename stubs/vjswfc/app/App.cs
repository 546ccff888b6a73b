// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.app (Application, Message, SystemInformation, Clipboard) over Windows Forms.
using SWF = System.Windows.Forms;
using com.ms.wfc.core;

namespace com.ms.wfc.app
{
	/// <summary>A window message as the toolkit's window procedure sees it.</summary>
	public class Message
	{
		public int hWnd;
		public int msg;
		public int wParam;
		public int lParam;
		public int result;

		public Message()
		{
		}

		public Message(int hWnd, int msg, int wParam, int lParam)
		{
			this.hWnd = hWnd;
			this.msg = msg;
			this.wParam = wParam;
			this.lParam = lParam;
		}

		private readonly bool wrapped;
		private SWF.Message original;

		internal Message(SWF.Message m) : this(m.HWnd.ToInt32(), m.Msg, (int) m.WParam.ToInt64(), (int) m.LParam.ToInt64())
		{
			result = (int) m.Result.ToInt64();
			original = m;
			wrapped = true;
		}

		public static Message create(int hWnd, int msg, int wParam, int lParam)
		{
			return new Message(hWnd, msg, wParam, lParam);
		}

		/// <summary>
		/// The Windows Forms message: the one this was made from while its fields are unchanged
		/// (its parameters may be pointers wider than an int), else a new one.
		/// </summary>
		public SWF.Message toMessage()
		{
			if (wrapped && hWnd == original.HWnd.ToInt32() && msg == original.Msg && wParam == (int) original.WParam.ToInt64() && lParam == (int) original.LParam.ToInt64())
			{
				SWF.Message o = original;
				o.Result = new System.IntPtr(result);
				return o;
			}
			SWF.Message m = SWF.Message.Create(new System.IntPtr(hWnd), msg, new System.IntPtr(wParam), new System.IntPtr(lParam));
			m.Result = new System.IntPtr(result);
			return m;
		}
	}

	public class Application
	{
		public static void run(global::com.ms.wfc.ui.Form form)
		{
			SWF.Application.Run(form.getHost());
		}

		public static void run()
		{
			SWF.Application.Run();
		}

		public static void exit()
		{
			SWF.Application.Exit();
		}

		public static void exitThread()
		{
			SWF.Application.ExitThread();
		}

		public static void doEvents()
		{
			SWF.Application.DoEvents();
		}

		/// <summary>Closes the MDI children still open in every MDI container.</summary>
		public static void cleanupMDIClient()
		{
			foreach (SWF.Form f in new System.Collections.ArrayList(SWF.Application.OpenForms))
				if (f.IsMdiContainer)
					foreach (SWF.Form c in f.MdiChildren)
						c.Dispose();
		}
	}

	public class SystemInformation
	{
		public static global::com.ms.wfc.ui.Rectangle getWorkingArea()
		{
			return new global::com.ms.wfc.ui.Rectangle(SWF.SystemInformation.WorkingArea);
		}

		public static int getCaptionHeight()
		{
			return SWF.SystemInformation.CaptionHeight;
		}

		public static int getHorizScrollBarHeight()
		{
			return SWF.SystemInformation.HorizontalScrollBarHeight;
		}

		public static int getVertScrollBarWidth()
		{
			return SWF.SystemInformation.VerticalScrollBarWidth;
		}
	}

	/// <summary>Data on the clipboard, by format name or by the class of the data.</summary>
	public interface IDataObject
	{
		object getData(string format);
		object getData(global::java.lang.Class type);
		bool getDataPresent(string format);
		bool getDataPresent(global::java.lang.Class type);
		void setData(string format, object data);
		void setData(object data);
		string[] getFormats();
	}

	public class DataObject : IDataObject
	{
		internal readonly SWF.IDataObject data;

		public DataObject()
		{
			data = new SWF.DataObject();
		}

		public DataObject(object o)
		{
			data = o is SWF.IDataObject ? (SWF.IDataObject) o : new SWF.DataObject(o);
		}

		public DataObject(string format, object o)
		{
			data = new SWF.DataObject(format, o);
		}

		internal DataObject(SWF.IDataObject data)
		{
			this.data = data;
		}

		public virtual object getData(string format)
		{
			return data.GetData(format);
		}

		public virtual object getData(global::java.lang.Class type)
		{
			return data.GetData((System.Type) type);
		}

		public virtual bool getDataPresent(string format)
		{
			return data.GetDataPresent(format);
		}

		public virtual bool getDataPresent(global::java.lang.Class type)
		{
			return data.GetDataPresent((System.Type) type);
		}

		public virtual void setData(string format, object o)
		{
			data.SetData(format, o);
		}

		public virtual void setData(object o)
		{
			data.SetData(o);
		}

		public virtual string[] getFormats()
		{
			return data.GetFormats();
		}
	}

	public class Clipboard
	{
		public static IDataObject getDataObject()
		{
			SWF.IDataObject d = SWF.Clipboard.GetDataObject();
			return d == null ? null : new DataObject(d);
		}

		public static void setDataObject(object data)
		{
			setDataObject(data, false);
		}

		public static void setDataObject(object data, bool copy)
		{
			if (data is DataObject)
				SWF.Clipboard.SetDataObject(((DataObject) data).data, copy);
			else if (data is IDataObject)
			{
				IDataObject d = (IDataObject) data;
				SWF.DataObject o = new SWF.DataObject();
				foreach (string f in d.getFormats())
					o.SetData(f, d.getData(f));
				SWF.Clipboard.SetDataObject(o, copy);
			}
			else
				SWF.Clipboard.SetDataObject(data, copy);
		}
	}
}
