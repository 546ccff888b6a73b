/*
 * Puts a window's input method editor into a chosen mode while it is in use, then restores its
 * earlier open state. Subclasses supply the native context calls; each helper gets a context from
 * the window handle, treats 0 as no context, and returns it with ReleaseContext. Call SetIMEMode,
 * then StartIMEMode and StopIMEMode around use.
 */
namespace com.elderen.uifactory
{
	public abstract class IMEManager
	{
		private int IME_SMODE_NONE = 0;
		private int IME_SMODE_PLAURALCLAUSE = 1;
		private int IME_SMODE_SINGLECONVERT = 2;
		private int IME_SMODE_AUTOMATIC = 4;
		private int IME_SMODE_PHRASEPREDICT = 8;

		/// <summary>
		/// -1 means no mode was set, and StartIMEMode and StopIMEMode then do nothing.
		/// </summary>
		private int imeMode = -1;
		private bool imePreviousValue = false;

		public abstract int GetContext(int hWnd);
		public abstract void ReleaseContext(int hWnd, int hImc);
		public abstract bool SetOpenStatus(int hImc, bool open);
		public abstract bool GetOpenStatus(int hImc);
		public abstract bool SetConversionStatus(int hImc, int langFlags, int sentenceMode);
		public abstract int AssociateContext(int hWnd, int hImc);

		public virtual void SetIMEMode(int imeMode)
		{
			this.imeMode = imeMode;
		}

		public virtual void StartIMEMode(int handle)
		{
			IMEManager _this = this;
			if (imeMode != -1)
			{
				// Saved so StopIMEMode can put the open state back; it is false when the window
				// has no context.
				imePreviousValue = _this.IMEGetOpenStatus(handle);
				if (imeMode == com.elderen.ui.GXEdit.IME_INACTIVE)
					_this.IMESetOpenStatus(false, handle);
				else if (imeMode == com.elderen.ui.GXEdit.IME_DISABLED)
				{
					_this.IMESetOpenStatus(false, handle);
					AssociateContext(handle, 0);
				}
				else
					_this.ChangeIMEMode(true, handle, imeMode);
			}

		}
		public virtual void StopIMEMode(int handle)
		{
			IMEManager _this = this;
			if (imeMode != -1)
				_this.IMESetOpenStatus(imePreviousValue, handle);
		}

		private bool ChangeIMEMode(bool open, int handle, int langFlags)
		{
			int hIMC = GetContext(handle);
			if (hIMC == 0)
				return false;

			if (!SetOpenStatus(hIMC, open))
				return false;

			// The sentence mode is always IME_SMODE_AUTOMATIC; the conversion flags are the mode
			// given to SetIMEMode.
			if (!SetConversionStatus(hIMC, langFlags, IME_SMODE_AUTOMATIC))
				return false;

			ReleaseContext(handle, hIMC);
			return true;
		}
		private bool IMEGetOpenStatus(int handle)
		{
			int hIMC = GetContext(handle);
			if (hIMC == 0)
				return false;

			bool status = GetOpenStatus(hIMC);

			ReleaseContext(handle, hIMC);
			return status;
		}
		private void IMESetOpenStatus(bool open, int handle)
		{
			int hIMC = GetContext(handle);
			if (hIMC == 0)
				return;

			bool ret = SetOpenStatus(hIMC, open);

			ReleaseContext(handle, hIMC);
		}
	}
}
