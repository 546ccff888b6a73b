/*
 * A font wrapper with int setters and sbyte getters for style, size and name, and a peer it can
 * dispose.
 */
namespace com.elderen.uifactory
{
	public interface IFont
	{
		/// <summary>
		/// These are distinct powers of two, so they combine without overlap: BOLD | UNDERLINE = 1
		/// | 4 = 5.
		/// </summary>
		const int BOLD = 1;
		const int ITALIC = 2;
		const int UNDERLINE = 4;
		const int STRIKETHRU = 8;
		void setGXItalic(int value);
		void setGXBold(int value);
		void setGXUnderline(int value);
		void setGXStrikethru(int value);
		void setGXSize(int value);
		void setGXName(string value);
		sbyte getGXItalic();
		sbyte getGXBold();
		sbyte getGXUnderline();
		sbyte getGXStrikethru();
		int getGXSize();
		string getName();
		object getUIPeer();
		void disposePeer();
	}
}
