/*
 * Pairs a GUI control with its prompt text and a length. GXAsk draws the text as the row label and
 * sizes the field from the length: its width is (length + 1) times the edit font width, so length
 * 8 gives nine character widths.
 */
using System;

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
	public class GXAskObject
	{
		private GUIObject gui;
		private String text;
		private int length;

		public GXAskObject(GUIObject gui,String text,int length)
		{
			this.gui = gui;
			this.text = text;
			this.length = length;
		}
		public virtual GUIObject getGUIObject()
		{
			return gui;
		}//method getGUIObject
		public virtual String getText()
		{
			return text;
		}//method getText
		public virtual int getLength()
		{
			return length;
		}//method getLength
	}
}
