/*
 * Multi-line text field. Text goes in with bare \n turned into \r\n and comes back with \r\n
 * turned into \n. Tab and Shift+Tab go to the key listener instead of the edit, and enabling is
 * done through the read-only state.
 */
using System;
using System.Text;

namespace com.elderen.uifactory.wfc
{
	using com.elderen.ui;
	using com.ms.vjsharp.cor;
	using com.ms.wfc.ui;
	public class WFCTextArea : WFCTextField
	{
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_CHAR = 0x0102;

		private int rows;
		private static String lineSep;

		public WFCTextArea(String s, int rows, int b, int scrollBar, GXPanel panel) : base(panel, rows)
		{
			this.rows = rows;

			setMultiline(true);
			if (scrollBar == 1)
				setScrollBars(ScrollBars.VERTICAL);

			setAutoSize(false);
		}

		[JavaFlags(4)]
		public override bool processCmdKey(com.ms.win32.MSG msg, int keyData)
		{
			// Returning true marks Tab and Shift+Tab as handled, so the edit does no default
			// handling of them once the listener has the event.
			if (keyData == Key.TAB || keyData == (Key.SHIFT | Key.TAB))
			{
				KeyListener.keyPressed(this, new KeyEvent(keyData));
				return true;
			}

			return base.processCmdKey(msg, keyData);
		}

		public override void setBorderType(int type)
		{
			// Types other than 0, 1 and 2 leave the border unchanged.
			switch(type)
			{
				case 0:
					setBorderStyle(BorderStyle.NONE);
				break;

				case 1:
					setBorderStyle(BorderStyle.FIXED_SINGLE);
				break;

				case 2:
					setBorderStyle(BorderStyle.FIXED_3D);
				break;
			}
		}

		private void setAutoScroll()
		{
			String text = getText();
			int cant = 0, len = text.Length, sepLen = lineSep.Length;

			for (int i = 0; i < len; i++)
				if (len - i >= sepLen && text.Substring(i, sepLen).Equals(lineSep))
					cant++;

			if (cant >= rows)
				setScrollBars(ScrollBars.VERTICAL);
			else
				setScrollBars(ScrollBars.NONE);
		}

		public override String getText()
		{
			// Example: "a\r\nb" is returned as "a\nb"; single-line text is returned as stored.
			if (getMultiline())
				return base.getText().Replace("\r\n", "\n");
			else
				return base.getText();
		}

		public override void setText(String value)
		{
			if (getMultiline() && value.IndexOf('\n') >= 0)
			{
				StringBuilder builder = new StringBuilder();
				for (int i = 0; i < value.Length; i++)
				{
					// Only a \n not already preceded by \r gets one, so "a\nb\r\nc" becomes
					// "a\r\nb\r\nc", and getText turns that back into "a\nb\nc".
					if (value[i] == '\n')
						if (i == 0 || (i > 0 && value[i - 1] != '\r'))
							builder.Append('\r');
					builder.Append(value[i]);
				}
				value = builder.ToString();
			}
			base.setText(value);
		}

		public override void setEnabled(bool enabled)
		{
			// Disabling only makes the text read-only; getEnabled and isEnabled read that same
			// flag back.
			setReadOnly(!enabled);
		}

		public override bool getEnabled()
		{
			return !getReadOnly();
		}

		public override bool isEnabled()
		{
			return getEnabled();
		}

		public override void setScrollbars(int x, int y, int w, int h)
		{
		}

		public override Object getUIPeer()
		{
			return this;
		}

		public override void toUpperCase(IKeyEvent e)
		{
			// flag ends as int.MinValue + 1, with only bit 31 and bit 0 set, and is used as the
			// lParam of both messages.
			int flag = 0;
			flag += int.MinValue;
			flag++;
			// A lowercase key is replaced by WM_KEYDOWN and WM_CHAR carrying the uppercase
			// character, and the original event is consumed; other characters pass through
			// unchanged.
			if (Char.IsLower(e.getKeyChar()))
			{
				sendMessage(WM_KEYDOWN, Char.ToUpperInvariant(e.getKeyChar()), flag);
				sendMessage(WM_CHAR, Char.ToUpperInvariant(e.getKeyChar()), flag);
				e.consume();
			}
		}


	}
}
