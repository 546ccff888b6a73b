/*
 * An AWT button that adds itself to the panel at the given bounds with the given font. It strips
 * the mnemonic marker with PrivateUtilities.removeMnemonicKey both when it is built and in
 * setCaption, so getCaption returns the stripped text.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
using com.elderen;
using com.elderen.uifactory.awt;
using com.elderen.uifactory;
using com.elderen.ui;
namespace com.elderen.uifactory.awt
{
	public class GXButtonText : AWTButton
	{
		private string text;
		private com.elderen.ui.GXPanel panel;
		public GXButtonText(com.elderen.ui.GXPanel panel, string label, int x, int y, int w, int h, IFont font) : base(PrivateUtilities.removeMnemonicKey(label))
		{
			this.panel = panel;
			panel.add((IComponent)this, x, y, w, h);
			setIFont(font);
		}
		public virtual void setCaption(string caption)
		{
			setLabel(PrivateUtilities.removeMnemonicKey(caption));
		}
		public virtual string getCaption()
		{
			return getLabel();
		}
	}
}
