/*
 * Wraps one GXComponent as a cell. Every value getter and setter forwards to the component, so
 * DoubleValue matches getDoubleValue and getValue matches getStringValue; the only state of its
 * own is the accepted flag.
 */
using System;
using System.ComponentModel;

using java.util;
using com.elderen.xml;
using com.elderen.uifactory;
using com.elderen.db;
using com.elderen.reports;
using com.elderen.ui;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util.zip;

using String = System.String;
using Object = System.Object;
using Double = java.lang.Double;
using Boolean = java.lang.Boolean;
using Integer = java.lang.Integer;
using Number = java.lang.Number;
using StringBuffer = System.Text.StringBuilder;
using java.lang;

namespace com.elderen.ui
{
	public class GXCelda
	{

		private GXComponent component;
		private bool accepted;

		public GXCelda(GXComponent component)  
		{
			// A new cell counts as accepted until setAccept(false) is called; the flag is only
			// stored and returned by isAccepted.
			this.accepted = true;
			this.component = component;
		}
		public virtual double DoubleValue()  
		{
			return component.getDoubleValue();
		}
		public virtual GXComponent getGXComponent()
		{
			return this.component;
		}
		public virtual com.elderen.uifactory.IComponent getIComponent()
		{
			return this.component.getIComponent();
		}
		public virtual bool isAccepted()  
		{
			return this.accepted;
		}
		/// <summary>
		/// Each setValue overload calls the component's overload of the same parameter type, chosen
		/// at compile time, so a long and a double reach different component methods.
		/// </summary>
		public virtual void setValue( String text)  
		{
			component.setValue(text);
		}
		public virtual void setValue(double i)  
		{
			component.setValue(i);
		}
		public virtual void setValue(long i)  
		{
			component.setValue(i);
		}
		public virtual void setValue(Date d)  
		{
			component.setValue(d);
		}
		public virtual String getValue()  
		{
			return component.getStringValue();
		}
		public virtual double getDoubleValue()  
		{
			return component.getDoubleValue();
		}
		public virtual String getStringValue()  
		{
			return component.getStringValue();
		}
		public virtual Date getDateValue()  
		{
			return  component.getDateValue();
		}

		public virtual void setAccept(bool value)  
		{
			accepted = value;
		}

		public virtual String getText()  
		{
			return component.getText();
		}
	}
}
