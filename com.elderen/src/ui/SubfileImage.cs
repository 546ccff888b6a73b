/*
 * Adapts a factory-made subfile image to the GXComponent contract. Only the string setValue
 * reaches the image, as a bitmap. The other setters and listener methods do nothing, and the
 * getters return zero, empty, false or null. getIComponent exposes the wrapped image, and the help
 * id is just stored and returned.
 */
namespace com.elderen.ui
{
	using System;
	using com.elderen.uifactory;

	[com.ms.vjsharp.cor.JavaInterfaces("1;com/elderen/ui/GXComponent;")]
	public class SubfileImage : GXComponent
	{
		virtual public com.elderen.uifactory.IComponent getIComponent()
		{
			return image;
		}

		virtual public sbyte getByteValue()
		{
			return (sbyte) 0;
		}

		virtual public short getShortValue()
		{
			return (short) 0;
		}

		virtual public int getIntValue()
		{
			return (int) 0;
		}

		virtual public long getLongValue()
		{
			return (long) 0;
		}

		virtual public float getFloatValue()
		{
			return (float) 0;
		}

		virtual public double getDoubleValue()
		{
			return (double) 0;
		}

		virtual public System.String getStringValue()
		{
			return "";
		}

		virtual public java.math.BigDecimal getDecimalValue()
		{
			// Returns the shared DecimalUtil.ZERO value, not a new one.
			return DecimalUtil.ZERO;
		}

		virtual public java.util.Date getDateValue()
		{
			// Null, unlike the other getters, which return zero-like values, so callers must check
			// it.
			return null;
		}

		virtual public bool getBoolValue()
		{
			return false;
		}

		virtual public void  setValue(bool idx)
		{
		}

		virtual public void  setValue(long idx)
		{
		}

		virtual public void  setValue(double idx)
		{
		}

		virtual public void  setValue(java.math.BigDecimal idx)
		{
		}

		virtual public void  setValue(java.util.Date idx)
		{
		}

		virtual public void  setValue(System.String idx)
		{
			// The string is passed straight to setBitmap and is not kept here, so getStringValue
			// still returns an empty string.
			image.setBitmap(idx);
		}

		virtual public void  Clear()
		{
		}

		virtual public void  addActionListener(com.elderen.uifactory.IActionListener listener)
		{
		}

		virtual public void  addFocusListener(com.elderen.uifactory.IFocusListener listener)
		{
		}

		virtual public void  setCaption(System.String NewCaption)
		{
		}

		virtual public System.String getCaption()
		{
			return "";
		}

		virtual public System.String getText()
		{
			return "";
		}

		virtual public System.String getGXCursor()
		{
			return "";
		}

		virtual public void  setGXCursor(System.String cursor)
		{
		}

		virtual public System.Object copy()
		{
			// Returns this same instance, so the "copy" shares the wrapped image with the
			// original.
			return this;
		}

		virtual public bool isValid()
		{
			// No value is checked, so this is always true.
			return true;
		}

		virtual public void  onFocusLost()
		{
		}

		virtual public void  setHelpId(System.String helpId)
		{
			this.helpId = helpId;
		}

		virtual public System.String getHelpId()
		{
			return helpId;
		}

		public com.elderen.uifactory.ISubfileImage image;
		private System.String helpId;

		public SubfileImage()
		{
			// The image is created once per instance here; getIComponent and setValue(string) both
			// read this public field.
			image = com.elderen.uifactory.UIFactory.getSubfileImage();
		}
	}
}
