/*
 * Wraps the Windows Input Method Manager functions in imm32.dll behind the IMEManager overrides,
 * and each override passes its arguments unchanged to one native call and returns that call's
 * result. A caller gets an input context for a window with GetContext, uses it with the
 * open-status and conversion-status calls, and hands it back through ReleaseContext with the same
 * window handle. AssociateContext attaches a context to a window instead.
 */
using System.Runtime.InteropServices;
namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCIMEManager.
	/// </summary>
	public class WFCIMEManager : IMEManager
	{		
	    /// <summary>
	    /// Window and context handles are declared as int. CharSet has no effect here because none
	    /// of these signatures take strings.
	    /// </summary>
	    [DllImport("imm32.dll", EntryPoint="ImmGetContext", CharSet=CharSet.Ansi)]		
		private static extern int ImmGetContext(int hWnd);
		[DllImport("imm32.dll", EntryPoint="ImmReleaseContext", CharSet=CharSet.Ansi)]		
		private static extern int ImmReleaseContext(int hWnd, int hImc);
		[DllImport("imm32.dll", EntryPoint="ImmSetOpenStatus", CharSet=CharSet.Ansi)]		
		private static extern bool ImmSetOpenStatus(int hIMC, bool open);
		[DllImport("imm32.dll", EntryPoint="ImmGetOpenStatus", CharSet=CharSet.Ansi)]		
		private static extern bool ImmGetOpenStatus(int hIMC);
		[DllImport("imm32.dll", EntryPoint="ImmSetConversionStatus", CharSet=CharSet.Ansi)]		
		private static extern bool ImmSetConversionStatus(int hIMC, int langFlags, int sentenceMode);
		[DllImport("imm32.dll",EntryPoint="ImmAssociateContext", CharSet=CharSet.Ansi)]		
		private static extern int ImmAssociateContext(int hWnd, int hIMC);
		
		public override int GetContext(int hWnd) 
		{
			// Each context returned here has to be given back through ReleaseContext with the same
			// window handle.
			return ImmGetContext(hWnd);
		}

		public override void ReleaseContext(int hWnd, int hImc) 
		{			
			// The native result is discarded, so the caller gets no report of a failed release.
			ImmReleaseContext(hWnd, hImc);
		}

		public override bool SetOpenStatus(int hImc, bool open) 
		{						
			return ImmSetOpenStatus(hImc, open);
		}
		
		public override bool GetOpenStatus(int hImc) 
		{			
			return ImmGetOpenStatus(hImc);
		}

		public override bool SetConversionStatus(int hImc, int langFlags, int sentenceMode) 
		{
			// The conversion flags and sentence mode are passed unchanged, so the caller must
			// supply the native bit values.
			return ImmSetConversionStatus(hImc, langFlags, sentenceMode);
		}

		public override int AssociateContext(int hWnd, int hImc) 
		{			
			// Returns the context that was associated with the window before, so a caller can keep
			// it and restore it later.
			return ImmAssociateContext(hWnd, hImc);
		}		
	}
}
