namespace com.elderen.uifactory.swt
{
	/// <summary>
	/// The SWT toolkit's text area, where Shift+Enter starts a new line at the caret.
	/// </summary>
	public class SWTTextArea : SWTComponentBase
	{
		private string text = "";
		private int caret;

		public virtual void newLine()
		{
			text = text.Substring(0, caret) + System.Environment.NewLine + text.Substring(caret);
			caret += System.Environment.NewLine.Length;
		}
	}
}
