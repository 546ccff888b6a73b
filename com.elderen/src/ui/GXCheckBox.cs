/*
 * Adapts a factory checkbox to the GXComponent interface by mapping its two states onto two
 * caller-chosen values. Reads return valChecked or valUnchecked according to the current state,
 * cast to the requested type. Writes check the box only when the given value matches valChecked,
 * so any other value, valUnchecked included, unchecks it. The focus, repaint and focus-lost hooks
 * do nothing, and action listeners are not accepted.
 */
using System;
using com.elderen;
using com.elderen.db;
using java.lang;
using java.io;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.util.zip;
using String = System.String;
using StringBuffer = System.Text.StringBuilder;
using Object = System.Object;
using Number = System.Double;
using Boolean = System.Boolean;
using Exception = System.Exception;
using AppDomain = System.AppDomain;
using Decimal = System.Decimal;

namespace com.elderen.ui
{
	[JavaInterfaces("1;com/elderen/ui/GXComponent;")]
	public class GXCheckBox : GXComponent
	{
		private java.util.Vector vec;
		private int fld_key;
		private int fld_desc;
		private bool ordered;
		private int currentIdx;
		private com.elderen.uifactory.ICheckbox checkBox;
		private String title;
		private Object valChecked;
		private Object valUnchecked;
		private GXPanel panel;
		private String gxCursor;
		private String helpId;

		public virtual String getGXCursor()
		{
			return gxCursor;
		}
		public virtual void  setGXCursor(String gxCursor)
		{
			this.gxCursor = gxCursor;
		}
		/// <summary>
		/// The copy is built from the constructor-time title and values, with font and colours
		/// carried across; check state, cursor and help id are not copied, and a caption set with
		/// setCaption reverts to the original title.
		/// </summary>
		public virtual Object copy()
		{
			GXCheckBox copy = new GXCheckBox(panel, title, valChecked, valUnchecked);
			copy.getIComponent().setIFont(getIComponent().getIFont());
			copy.getIComponent().setIBackground(getIComponent().getIBackground());
			copy.getIComponent().setIForeground(getIComponent().getIForeground());
			return copy;
		}
		public GXCheckBox(GXPanel panel, String title, Object valChecked, Object valUnchecked)
		{
			this.panel = panel;
			checkBox = com.elderen.uifactory.UIFactory.getCheckbox(panel, title);
			this.title = title;
			this.valChecked = valChecked;
			this.valUnchecked = valUnchecked;
		}
		public virtual void onFocusLost()
		{
		}
		public virtual com.elderen.uifactory.IComponent getIComponent()
		{
			return (com.elderen.uifactory.IComponent) checkBox;
		}
		public virtual void addFocusListener(com.elderen.uifactory.IFocusListener f)
		{
			checkBox.addFocusListener(f);
		}
		public virtual void addMouseListener(com.elderen.uifactory.IMouseListener f)
		{
			checkBox.addMouseListener(f);
		}
		public virtual void setFocus()
		{
		}
		public virtual void repaint()
		{
		}
		public virtual Object currentKey()
		{
			if (checkBox.getState())
				return valChecked;
			else
				return valUnchecked;
		}
		/// <summary>
		/// Every numeric getter casts the current value to java.lang.Number, so both values must be
		/// numbers for these to work; the date, string and decimal getters need values of that
		/// exact type.
		/// </summary>
		public virtual sbyte getByteValue()
		{
			return ((java.lang.Number)currentKey()).byteValue();
		}
		public virtual short getShortValue()
		{
			return ((java.lang.Number)currentKey()).shortValue();
		}
		public virtual int getIntValue()
		{
			return ((java.lang.Number)currentKey()).intValue();
		}
		public virtual long getLongValue()
		{
			return ((java.lang.Number)currentKey()).longValue();
		}
		public virtual double getDoubleValue()
		{
			return ((java.lang.Number)currentKey()).doubleValue();
		}
		public virtual float getFloatValue()
		{
			return ((java.lang.Number)currentKey()).floatValue();
		}
		public virtual java.util.Date getDateValue()
		{
			return ((java.util.Date)currentKey());
		}
		public virtual String getStringValue()
		{
			return ((System.String)currentKey());
		}
		public virtual java.math.BigDecimal getDecimalValue()
		{
			return ((java.math.BigDecimal)currentKey());
		}
		/// <summary>
		/// Unlike the other getters, this ignores the stored values and returns the raw state.
		/// </summary>
		public virtual bool getBoolValue()
		{
			return getState();
		}
		public virtual void setValue(long idx)
		{
			// E.g. with valChecked 1, setValue(1) checks the box and setValue(0) or setValue(2)
			// unchecks it; the double overload below uses exact equality.
			checkBox.setState(((java.lang.Number)valChecked).longValue() == idx ? true : false);
		}
		public virtual void setValue(double idx)
		{
			checkBox.setState(((java.lang.Number)valChecked).doubleValue() == idx ? true : false);
		}
		public virtual void setValue(bool idx)
		{
			checkBox.setState(idx);
		}
		private void setValueObject(Object idx)
		{
			// Date and decimal inputs check the box only when valChecked.Equals returns true for
			// them.
			checkBox.setState( valChecked.Equals(idx) );
		}
		public virtual void setValue(java.util.Date idx)
		{
			setValueObject(idx);
		}
		public virtual void setValue(java.math.BigDecimal idx)
		{
			setValueObject(idx);
		}
		public virtual void setValue(String idx)
		{
			// Both sides are trimmed first, so a valChecked of "Y " matches "Y".
			checkBox.setState(((System.String)valChecked).Trim().Equals( ((System.String)idx).Trim()));
		}
		[JavaFlags(0)]
		public virtual void setState(bool state)
		{
			checkBox.setState(state);
		}
		public virtual bool getState()
		{
			return checkBox.getState();
		}
		/// <summary>
		/// After Clear, currentKey returns valUnchecked.
		/// </summary>
		public virtual void Clear()
		{
			checkBox.setState(false);
		}
		public virtual void addActionListener(com.elderen.uifactory.IActionListener listener)
		{
			// Registering an action listener always throws InternalError, so code that handles
			// components generically must not call this on a checkbox.
			throw new java.lang.InternalError();
		}
		public virtual void setCaption(String newcaption)
		{
			checkBox.setLabel(newcaption);
		}
		public virtual String getText()
		{
			return checkBox.getLabel();
		}
		public virtual String getCaption()
		{
			return checkBox.getLabel();
		}
		public virtual bool isValid()
		{
			return true;
		}
		public virtual int getRealHeight()
		{
			return checkBox.getRealHeight();
		}
		public virtual int getRealWidth()
		{
			return checkBox.getRealWidth();
		}
		public virtual void setStateEvent(bool state)
		{
			checkBox.setStateEvent(state);
		}
		public virtual void  setHelpId(String helpId)
		{
			this.helpId = helpId;
		}
		public virtual String getHelpId()
		{
			return helpId;
		}
	}
}
