/*
 * Wraps a platform text box (single-line field, password field, suggest field or multi-line area)
 * and sends all formatting and value conversion through an edit-picture object built from the
 * picture string and data type. The main constructor sizes and picks the box, then initialize sets
 * the border and width, builds the picture and registers this object as the box's mouse and focus
 * listener. The setValue overloads write formatted text and, when nothing is selected, reformat
 * according to focus and the refresh-on-change flag. Focus and mouse events drive further
 * formatting, and the getters convert text back through the picture.
 */
using System;
using com.elderen.uifactory;
using com.elderen.util;

namespace com.elderen.ui
{
	public partial class GXEdit : GXComponent, IFocusListener, IMouseListener
	{
		/// <summary>
		/// Box height divided by font height; above 1 a text area is built, e.g. height 60 with
		/// font height 15 gives 4 rows, while height 20 gives 1 and a single-line field.
		/// </summary>
		private int rows = 0;
		private int style = 2;  //BORDER_2D  BORDER_NONE  BORDER_3D
		/// <summary>
		/// Raised to the picture length in the main constructor, then replaced by the edit
		/// picture's own picture length in every setPicture call.
		/// </summary>
		private int length;  //maximum number of chars that be entered in the component
		private int width;
		private int height;
		private int gxType;  //chartype, date, datetime, numeric
		private int x;
		private int y;
		private String picture;
		private String gxCursor;
		private	bool isPwd;
		private	bool isSubfileComponent;
		private bool hasSign;
		private bool hasRefreshOnChange = false;
		private ILabel labelCtrl; //BC only
		private	bool showAsLabel; //BC only
		private ITextArea editBox;
		private IFont font;
		private IGXEditPicture editPicture;
		private GXPanel panel;
		private bool suggest = false;
		/// <summary>
		/// Set on enter, cleared on exit and after every click, so a click selects text only while
		/// the pointer is known to be inside.
		/// </summary>
		private bool mouseIn = false;
		private String helpId;

		/// <summary>
		/// Bit flags OR-ed together in setIMEMode; NATIVE, CHINESE, HANGEUL, HANGUL and JAPANESE
		/// all equal 1, so combining them adds nothing.
		/// </summary>
		public int IME_CMODE_ALPHANUMERIC = 0x0000000,
					 IME_CMODE_NATIVE = 0x0000001,
					 IME_CMODE_CHINESE = 0x0000001,
					 IME_CMODE_HANGEUL = 0x0000001,
					 IME_CMODE_HANGUL = 0x0000001,
					 IME_CMODE_JAPANESE = 0x0000001,
					 IME_CMODE_KATAKANA = 0x0000002,  // only effect under IME_CMODE_NATIVE
					 IME_CMODE_LANGUAGE = 0x0000003,
					 IME_CMODE_FULLSHAPE = 0x0000008,
					 IME_CMODE_ROMAN = 0x0000010,
					 IME_CMODE_CHARCODE = 0x0000020,
					 IME_CMODE_HANJACONVERT = 0x0000040,
					 IME_CMODE_SOFTKBD = 0x0000080,
					 IME_CMODE_NOCONVERSION = 0x0000100,
					 IME_CMODE_EUDC = 0x0000200,
					 IME_CMODE_SYMBOL = 0x0000400,
					 IME_CMODE_FIXED = 0x0000800;

		/// <summary>
		/// Negative values lie outside the flag bits, so they cannot collide with any OR-ed
		/// combination.
		/// </summary>
		public static int IME_INACTIVE = -1;  //always other conversion status value
		public static int IME_DISABLED = -2;  // IME is disabled  and cannot be active.

		/// <summary>
		/// Mode names that setIMEMode compares against the lower-cased input.
		/// </summary>
		public const String Active = "active";
		public const String Inactive = "inactive";
		public const String Hiragana = "hiragana";
		public const String FullKatakana = "full width katakana";
		public const String FullAlphanumeric = "full width alphanumeric";
		public const String FullAlphanumeric2 = "full width ascii";
		public const String HalfKatakana = "half width katakana";
		public const String HalfAlphanumeric = "half width alphanumeric";
		public const String HalfAlphanumeric2 = "half width ascii";
		public const String DirectInput = "direct input";
		public const String Disabled = "disabled";
	
		/// <summary>
		/// The shorter overloads default hasSign and visible to true and suggest to false.
		/// </summary>
		public GXEdit(int length, String picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType) : this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, true, true)
		{
		}

		public GXEdit(int length, String picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign) : this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, hasSign, true)
		{
		}

		public GXEdit(int length, String picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible) : this(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, hasSign, visible, false)
		{
		}

		public GXEdit(int length, String picture, IFont font, int x, int y, int width, int height, GXPanel panel, bool isPwd, int style, int gxType, bool hasSign, bool visible, bool suggest)
		{
			// With the developer menu on and language "jap", the given font is replaced by a fixed
			// one after its peer is disposed.
			if (ApplicationContext.getInstance().isDeveloperMenu() && Application.getClientPreferences().getLANGUAGE().Equals("jap"))
			{
				font.disposePeer();
				font = UIFactory.getFont("MS Mincho", 0, 10);
			}

			// Uses the parameters because fields are not yet set; a font height of 0 would throw
			// on division.
			rows = height / UIFactory.getFontHeight(panel, font);
			this.suggest = suggest;
			this.font = font;

			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
	
			this.isPwd = isPwd;
			this.picture = picture;
			this.gxType = gxType;
			this.panel = panel;
			this.style = style;
			this.hasSign = hasSign;

			// A longer picture widens the length, e.g. length 5 with an 8-character picture gives
			// 8.
			if (this.picture.Length > length)
				length = this.picture.Length;
			this.length = length;

			// Must follow the field assignments, since createTextField reads x, y, width, height,
			// length, style, suggest and font from fields.
			if (rows > 1)
				createTextArea(font, x, y, width, height);
			else
				createTextField(isPwd);
			
			initialize();
			// The font's peer is released only after the box has been built and given the font.
			font.disposePeer();
			editBox.setVisible(visible);
		}

		/// <summary>
		/// Leaves panel, font, position and size at defaults; rows stays 0, so a text field is
		/// always built, with style 2.
		/// </summary>
		public GXEdit(int length, String picture, int gxType)
		{
			this.length = length;
			this.picture = picture;
			this.gxType = gxType;
			
			createTextField(false);
			initialize();
		}

		public GXEdit(int length, String picture) : this(length, picture, 0)
		{
		}

		public GXEdit(GXPanel panel, int length, String picture, int gxType)
		{
			this.length = length;
			this.picture = picture;
			this.gxType = gxType;
			this.panel = panel;
			
			createTextField(false);
			initialize();
		}

		/// <summary>
		/// Rebuilds through the main constructor from stored fields, so the copy takes the current
		/// length and is never a suggest field; colors and font are then taken from the live box.
		/// </summary>
		public virtual System.Object copy()
		{
			GXEdit edit = new GXEdit(length, picture, font, x, y, width, height, panel, isPwd, style, gxType, hasSign, editBox.isVisible());
			edit.getIComponent().setIBackground(this.editBox.getIBackground());
			edit.getIComponent().setIForeground(this.editBox.getIForeground());
			edit.getIComponent().setIFont(this.editBox.getIFont());
			return edit;
		}

		private void createTextArea(IFont font, int x, int y, int width, int height)
		{
			// LONGVARCHAR gets scrollbar code 1, others 3; columns are width over character width,
			// e.g. 200 / 8 = 25.
			int scrollbar = (gxType ==  GXTypeConstants.LONGVARCHAR)? 1 : 3;
			editBox = UIFactory.getTextArea("", rows , width /UIFactory.getFontWidth(font), scrollbar, panel, style);
			editBox.setScrollbars(x, y, width, height);
		}

		private void createTextField(bool pwd)
		{
			// Password wins over suggest when both are set.
			if (pwd)
				editBox = UIFactory.getPasswordField(panel, x, y, width, height, length, style);
			else 
				if (suggest)
					editBox = UIFactory.getTextFieldSuggest(panel, x, y, width, height, length, style);
				else
					editBox = UIFactory.getTextField(panel, x, y, width, height, length, style);
			if (font !=null)
				editBox.setIFont(font);
		}

		public virtual void setFont(IFont font)
		{
			editBox.setIFont(font);
		}

		public virtual void setIsPassword(int isPassword)
		{
			editBox.setIsPassword(isPassword);
		}
		public virtual sbyte getIsPassword()
		{
			return editBox.getIsPassword();
		}

		private void initialize()
		{
			// setPicture needs the box to exist, and listeners are attached only once the picture
			// is in place.
			editBox.setBorderType(style);
			editBox.setGXWidth(width);

			setPicture(picture);

			editBox.addMouseListener(this);
			editBox.addFocusListener(this);
		}

		public virtual void setAlignment(int alignment)
		{
			editBox.setAlignment(alignment);
		}

		public virtual void setPicture(String newPicture)
		{
			try
			{
				// The picture is told whether the box is multi-line through rows > 1.
				editPicture = GXEditPictureGeneric.getEditPicture(editBox, newPicture, gxType, length, (rows > 1), hasSign);
			}
			catch (InvalidPictureValue)
			{
				// The message and stack trace are printed before the exception is raised.
				System.Console.Error.WriteLine("Picture " + newPicture + " not supported for type " + gxType);
				PrivateUtilities.printTrace();
				// A picture the type cannot take is reported to the caller here, after the message
				// and trace.
				throw new ArgumentException("Picture " + newPicture + " not supported for type " + gxType);
			}
			// Keeps length equal to what the picture actually accepts.
			length = editPicture.getPicture().Length;
		}

		public virtual String getPicture()
		{
			return picture;
		}

		public virtual String getText()
		{
			return editBox.getText();
		}

		public virtual void setCaption(String text)
		{
			editBox.setText(text);
		}

		public virtual bool getSuggest()
		{
			return suggest;
		}

		public virtual IComponent getIComponent()
		{
			return editBox;
		}

		/// <summary>
		/// Without refresh-on-change a focused box is reformatted for editing and an unfocused one
		/// for a value change; with it, the caret goes to the end first and the value-change format
		/// follows.
		/// </summary>
		private void selectAllText()
		{
			if (!hasRefreshOnChange)
				if (editBox.isFocusOwner())
					gotFocus();
				else
					editPicture.formatOnValueChange();
			else
			{
				editBox.setCaretPosition(getText().Length);
				editPicture.formatOnValueChange();
			}
		}

		private void gotFocus()
		{
			// A disabled box keeps its text unformatted on focus.
			if (editBox.isEnabled())
				editPicture.formatOnFocusGained();
		}

		public virtual void focusGained(IFocusEvent e)
		{
			gotFocus();
		}

		/// <summary>
		/// Applies focus-lost formatting for any picture kind, unlike focusLost.
		/// </summary>
		public virtual void onFocusLost()
		{
			editPicture.formatOnFocusLost();
		}

		public virtual void focusLost(IFocusEvent e)
		{
		   // Clears the selection, then reformats only fixed pictures.
		   editBox.deselectAll();
			if (editPicture is GXEditPictureFixed)
				editPicture.formatOnFocusLost();
		}		

		public virtual java.math.BigDecimal getDecimalValue()
		{
			return editPicture.getDecimalValue();
		}

		public virtual String getStringValue()
		{
			// A parse failure reaches callers as InternalError, never as ParseException.
			try
			{
				return editPicture.getStringValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual bool getBoolValue()
		{
			try
			{
				// Only the exact, case-sensitive text "true" counts as true.
				return editPicture.getStringValue().Equals("true");
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual java.util.Date getDateValue()
		{
			try
			{
				return editPicture.getDateValue();
			}
			catch (java.text.ParseException)
			{
				throw new java.lang.InternalError();
			}
		}

		public virtual void setValue(long value)
		{
			editBox.setText(editPicture.getValueString(value));
			// Equal selection start and end means no selection, so the text is reformatted; an
			// existing selection is left alone.
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();
		}

		public virtual void setValue(double value)
		{
			editBox.setText(editPicture.getValueString(value));
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();			
		}

		public virtual void setValue(java.math.BigDecimal value)
		{
			editBox.setText(editPicture.getValueString(value));
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();			
		}

		public virtual void setValue(java.util.Date value)
		{
			editBox.setText(editPicture.getValueString(value));
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();			
		}

		public virtual void setValue(String value)
		{
			editBox.setText(editPicture.getValueString(value));
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();
		}

		public virtual void setValue(bool value)
		{
			// Booleans bypass the picture and are stored as literal text, which getBoolValue reads
			// back.
			editBox.setText(!value ? "false" : "true");
			if (editBox.getSelectionStart() == editBox.getSelectionEnd())
				selectAllText();
		}

		public virtual void setIsSubfile(bool @is)
		{
			isSubfileComponent = @is;
		}

		public virtual void setHasRefreshOnChange(bool hasRef)
		{
			hasRefreshOnChange = hasRef;
		}

		/// <summary>
		/// Reports whether a navigation key in dir should leave the box: a hidden box or any
		/// selection always does, vertical and page keys never do, right does at the end of the
		/// text, and left does when everything before the caret is blank, e.g. caption "  ab" with
		/// caret 2 gives "  ", trimmed empty, so true.
		/// </summary>
		public virtual bool getWillLost(int dir)
		{
			if (!editBox.isVisible())
				return true;
			if (editBox.getSelectedText().Length > 0)
				return true;
			if (UIFactory.getKeyCodes().isDown(dir) || UIFactory.getKeyCodes().isPageDown(dir) || UIFactory.getKeyCodes().isPageUp(dir) || UIFactory.getKeyCodes().isUp(dir))
				return false;
			if (UIFactory.getKeyCodes().isRight(dir))
				return (editBox.getSelectedText().Length > 0 || editBox.getCaretPosition() == getCaption().Length);
			if (UIFactory.getKeyCodes().isLeft(dir))
				return (GXutil.left(getCaption(), getCaretPosition()).Trim().Length == 0);
			// Any other key keeps focus in the box.
			return false;
		}

		public virtual int getCaretPosition()
		{
			return editBox.getCaretPosition();
		}

		public virtual void Clear()
		{
		}
		public virtual String getCaption()
		{
			return editBox.getText();
		}

		public virtual void selectAll()
		{
			// Long-varchar areas are never selected this way.
			if (gxType !=  GXTypeConstants.LONGVARCHAR)
				editBox.selectAllLeft();
		}

		public virtual void addActionListener(IActionListener listener)
		{
			editBox.addActionListener(listener);
		}

		public virtual void addFocusListener(IFocusListener listener)
		{
			editBox.addFocusListener(listener);
		}

		public virtual void addMouseListener(IMouseListener listener)
		{
			editBox.addMouseListener(listener);
		}

		public virtual void setFixedLength(bool fixedLength)
		{
			editPicture.setFixedLength(fixedLength);
		}

		public virtual void setColumns(int columns)
		{
			editBox.setColumns(columns);
		}

		public virtual void setPasswordChar(char c)
		{
			((IPasswordField) editBox).setEchoChar(c);
		}

		public virtual String getGXCursor()
		{
			return gxCursor;
		}

		public virtual void setGXCursor(String gxCursor)
		{
			this.gxCursor = gxCursor;
		}

		public virtual void mouseClicked(IMouseEvent e)
		{
			// A drag leaves a selection, so only a plain click inside the box selects the text.
			if (mouseIn && editBox.getSelectionStart() == editBox.getSelectionEnd()) //mouse click, but not drag
				selectAll();
			mouseIn = false;
		}

		public virtual void mouseEntered(IMouseEvent e)
		{
			mouseIn = true;
		}

		public virtual void mouseExited(IMouseEvent e)
		{
			mouseIn = false;
		}

		public virtual void mousePressed(IMouseEvent e)
		{
		}
		public virtual void mouseReleased(IMouseEvent e)
		{
		}
		public virtual void mouseWheel(IMouseEvent e)
		{
		}

		public virtual void setHelpId(String helpId)
		{
			this.helpId = helpId;
		}
		public virtual String getHelpId()
		{
			return helpId;
		}
		public virtual void doCopy()
		{
		}
		public virtual void doPaste()
		{
		}
		public virtual void doCut()
		{
		}

		public virtual void setIMEMode(String imeMode)
		{
			// Starts at -2, so an unrecognised mode disables the IME; e.g. "Full Width Katakana"
			// lower-cases to a match giving 8 | 2 | 1 = 11, and "hiragana" gives 1 | 8 = 9.
			int newIme = -2;
			imeMode = imeMode.ToLower();
			if (imeMode.Equals(Hiragana) || imeMode.Equals(Active))  //"hiragana"
				newIme = IME_CMODE_JAPANESE | IME_CMODE_FULLSHAPE;
			else if (imeMode.Equals(FullKatakana))  //"full width katakana"
				newIme = IME_CMODE_FULLSHAPE | IME_CMODE_KATAKANA | IME_CMODE_NATIVE;
			else if (imeMode.Equals(FullAlphanumeric) || imeMode.Equals(FullAlphanumeric2)) //"full width alphanumeric"
				newIme = IME_CMODE_ALPHANUMERIC | IME_CMODE_FULLSHAPE;
			else if (imeMode.Equals(HalfKatakana))  //"half width katakana"
				newIme = IME_CMODE_KATAKANA | IME_CMODE_NATIVE;
			else if (imeMode.Equals(HalfAlphanumeric) || imeMode.Equals(HalfAlphanumeric2))  //"half width alphanumeric"
				newIme = IME_CMODE_ALPHANUMERIC;
			else if (imeMode.Equals(DirectInput) || imeMode.Equals(Inactive))  //"direct input"
				newIme = IME_INACTIVE;
			else if (imeMode.Equals(Disabled))  //"disabled"
				newIme = IME_DISABLED;
			editBox.setIMEMode(newIme);
		}

		public virtual void dispose()
		{
			// Only generic pictures are disposed; the field is then null, so methods that use the
			// picture must not be called afterwards.
			if(editPicture!=null && editPicture is GXEditPictureGeneric)
			{
			((GXEditPictureGeneric) editPicture).dispose();
				editPicture=null;
			}
		}
	}
}
