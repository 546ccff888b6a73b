/*
 * Wraps a platform combo widget from UIFactory and keeps a parallel list of key/description pairs
 * beside it, so the application can select and read entries by key rather than by visible text.
 * Each add or remove changes the widget and the list at the same position, then repeats the call
 * on each registered brother combo, and several of these operations notify the observable. The
 * current entry is read from the widget's selected index, falling back to currentIdx, which stays
 * -1 until a focus loss or Clear records an index. Index-taking accessors are 1-based, while the
 * key list itself is 0-based. GXComboBoxEnumerator walks one column of that list.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.elderen.uifactory;
using com.elderen.util;
using java.util;
using Object = System.Object;

namespace com.elderen.ui
{
	[JavaInterfaces("2;com/elderen/ui/GXComponent;com/elderen/ui/IGUIObjectDescription;")]
	public partial class GXComboBox : GXComponent, IGUIObjectDescription
	{
		void InitBlock()
		{
			observable = new GXObservable();
			sorted = (sbyte) 0;
			brothers = new FastVector(1);
		}

		/// <summary>
		/// The widget that shows the entries; its item positions match vec one to one, and
		/// getIComponent hands it out directly.
		/// </summary>
		[JavaFlags(0x4)]
		public IItemCollection choice;

		private GXObservable observable;

		/// <summary>
		/// Each element is an Object[2] holding the key at [0] and the shown description at [1], in
		/// widget order; removeAllItems replaces the instance rather than emptying it.
		/// </summary>
		private FastVector vec;

		/// <summary>
		/// 0-based index recorded on focus loss or by Clear; -1 means none, as after construction
		/// or removeAllItems.
		/// </summary>
		[JavaFlags(0x4)]
		public int currentIdx;

		/// <summary>
		/// When set, reload passes ctrlIdx to this workpanel's reloadDynamicLists; with no
		/// workpanel, reload does nothing.
		/// </summary>
		private GXWorkpanel wkp;

		private int ctrlIdx;

		/// <summary>
		/// Used by copy to build the duplicate; only the constructors taking just a panel store it.
		/// </summary>
		private GXPanel panel;

		/// <summary>
		/// Value last given to setIncrementalSearch, returned unchanged by getIncrementalSearch.
		/// </summary>
		private sbyte sorted;


		/// <summary>
		/// Combos that mirror this one: additions, removals, clears, reloads and description
		/// changes are repeated on each, and each element is cast to GXComboBox when used.
		/// </summary>
		private FastVector brothers;

		private string gxCursor;

		private string helpId;

		/// <summary>
		/// 0 makes getDescription return the selected entry's stored description; any other value
		/// returns the widget's own text.
		/// </summary>
		private int style;

		/// <summary>
		/// Builds the widget through UIFactory for the given panel; no workpanel is attached, so
		/// reload is a no-op.
		/// </summary>
		public GXComboBox(GXPanel panel):this((IItemCollection) UIFactory.getChoice(panel), null, 0)
		{
			this.panel = panel;
		}


		/// <summary>
		/// Same as the single-panel form, then shows or hides the widget.
		/// </summary>
		public GXComboBox(GXPanel panel, bool visible):this((IItemCollection) UIFactory.getChoice(panel), null, 0)
		{
			this.panel = panel;
			this.choice.setVisible(visible);
		}


		public GXComboBox():this((IItemCollection) UIFactory.getChoice(null), null, 0)
		{
		}


		/// <summary>
		/// Attaches the workpanel and control index used by reload, but does not store the panel.
		/// </summary>
		public GXComboBox(GXPanel panel, GXWorkpanel wkp, int idx):this((IItemCollection) UIFactory.getChoice(panel), wkp, idx)
		{
		}


		/// <summary>
		/// Wraps the workpanel's panel in a new GXPanel only to create the widget; the panel field
		/// stays unset.
		/// </summary>
		public GXComboBox(GXWorkpanel wkp, int idx):this((IItemCollection) UIFactory.getChoice(new GXPanel(wkp.getIPanel())), wkp, idx)
		{
		}


		public GXComboBox(IItemCollection choice):this(choice, null, 0)
		{
		}


		public GXComboBox(IItemCollection choice, GXWorkpanel wkp, int ctrlIdx)
		{
			// InitBlock must run first so observable and brothers exist before anything touches
			// them.
			InitBlock();
			this.choice = choice;
			vec = new FastVector();
			// addFocusListener forwards to choice, so choice must already be assigned; the
			// listener keeps currentIdx in step with the widget on focus loss.
			addFocusListener(new ComboFocusListener(this));
			currentIdx = - 1;
			this.wkp = wkp;
			this.ctrlIdx = ctrlIdx;
		}


		public virtual void onFocusLost()
		{
		}


		/// <summary>
		/// Any nonzero value turns on sorting in the widget, while the raw value is kept in sorted.
		/// </summary>
		public virtual void setIncrementalSearch(int value)
		{
			choice.setSorted(value != 0);
			sorted = (sbyte) value;
		}


		public virtual int getIncrementalSearch()
		{
			return sorted;
		}


		/// <summary>
		/// Requires the widget to also implement IChoice, since the style is forwarded through that
		/// cast.
		/// </summary>
		public virtual void  setGXStyle(int style)
		{
			((IChoice) choice).setGXStyle(style);
			this.style = style;
		}


		public virtual int getGXStyle()
		{
			return style;
		}


		public virtual java.util.Observable getObservable()
		{
			return observable;
		}


		/// <summary>
		/// Builds a new combo on the same panel, appends every key/description pair, then copies
		/// font, colours and enabled state; workpanel, brothers, style and incremental search are
		/// not carried over.
		/// </summary>
		public virtual Object copy()
		{
			GXComboBox combo = new GXComboBox(panel);
			for (int i = 0; i < vec.size(); i++)
			{
				Object[] oItem = (Object[]) vec.elementAt(i);
				combo.addItem(oItem[0], oItem[1]);
			}
			combo.getIComponent().setIFont(getIComponent().getIFont());
			combo.getIComponent().setIBackground(getIComponent().getIBackground());
			combo.getIComponent().setIForeground(getIComponent().getIForeground());
			combo.getIComponent().setEnabled(getIComponent().isEnabled());
			return combo;
		}


		/// <summary>
		/// Accepts any GXComponent, but the cascades cast each brother to GXComboBox.
		/// </summary>
		public virtual void  setBrother(GXComponent brother)
		{
			brothers.addElement(brother);
		}


		/// <summary>
		/// Compares the given key with each stored key by Equals, so a boxed Integer 1 does not
		/// match a Long 1.
		/// </summary>
		public virtual bool containsKey(Object key)
		{
			for (int i = 0; i < vec.size(); i++)
			{
				if (getKey(i).Equals(key))
				{
					return true;
				}
			}
			return false;
		}


		public virtual void  addFocusListener(IFocusListener focusListener)
		{
			choice.addFocusListener(focusListener);
		}


		public virtual void  addMouseListener(IMouseListener listener)
		{
			choice.addMouseListener(listener);
		}


		public virtual com.elderen.uifactory.IComponent getIComponent()
		{
			return choice;
		}


		public virtual string getGXCursor()
		{
			return gxCursor;
		}


		public virtual void  setGXCursor(string gxCursor)
		{
			this.gxCursor = gxCursor;
		}


		/// <summary>
		/// In C#, appending "" turns a null description into an empty string, so with nothing
		/// selected this returns "" rather than null.
		/// </summary>
		public virtual string getText()
		{
			return currentDescription() + "";
		}


		public virtual string getDescription()
		{
			if (style == 0)
			{
				return getText();
			}
			return ((IChoice) choice).getText();
		}


		/// <summary>
		/// idx is 1-based: with three items, 1 returns the first description, while 0 or 4 return
		/// an empty string.
		/// </summary>
		public virtual string getItemText(int idx)
		{
			if (idx <= 0 || idx > vec.size())
			{
				return "";
			}
			
			return (String) ((Object[]) vec.elementAt(idx-1))[1];
		}


		public virtual short getItemCount()
		{
			return (short) vec.size();
		}


		/// <summary>
		/// Does nothing unless both currentIdx and the widget have a selection; it rewrites the
		/// selected entry's description in vec and in the widget, then reselects it so it stays
		/// current.
		/// </summary>
		public virtual void  setDescription(string @string)
		{
			if (currentIdx == - 1 || choice.getSelectedIndex() == - 1)
				return ;
			int index = choice.getSelectedIndex();
			Object[] item = (Object[]) vec.elementAt(index);
			item[1] = @string;
			choice.changeItemAt(index, @string);
			choice.select(index);
			// Each brother is first moved to the same index, so its own setDescription edits the
			// matching entry.
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				GXComboBox comboBrother = (GXComboBox) e.nextElement();
				((IItemCollection) comboBrother.getIComponent()).select(index);
				comboBrother.setDescription(@string);
			}
			observable.forceNotify();
		}


		public virtual void  setFocus()
		{
		}


		public virtual void  refresh()
		{
			reload();
		}


		/// <summary>
		/// index is 1-based: 0 appends, and any other value n inserts before the current nth entry;
		/// for example, index 1 puts the item first.
		/// </summary>
		public virtual void  addItem(Object key, Object description, int index)
		{
			if (index == 0)
				addItem(key, description);
			else
			{
				// Dates are stored as text formatted by the client locale helper, so brothers and
				// later reads see that text, not the Date.
				if (description is java.util.Date)
				{
					description = Application.getClientLocalUtil().dtoc((java.util.Date) description);
				}
				Object[] itemObj = new Object[2];
				itemObj[0] = key;
				itemObj[1] = description;
				vec.insertElementAt(itemObj, index - 1);
				choice.insertItemAt(index - 1, description.ToString());
				// The first item added to an empty list becomes selected and observers are told.
				if (vec.size() == 1)
				{
					choice.select(vec.size() - 1);
					observable.forceNotify();
				}
				for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
				{
					((GXComboBox) e.nextElement()).addItem(key, description, index);
				}
			}
		}


		/// <summary>
		/// Appends to both vec and the widget, keeping their positions paired.
		/// </summary>
		public virtual void  addItem(Object key, Object description)
		{
			if (description is java.util.Date)
			{
				description = Application.getClientLocalUtil().dtoc((java.util.Date) description);
			}
			Object[] itemObj = new Object[2];
			itemObj[0] = key;
			itemObj[1] = description;
			vec.addElement(itemObj);
			choice.addItem(description.ToString());
			if (vec.size() == 1)
			{
				choice.select(vec.size() - 1);
				observable.forceNotify();
			}
			// Brothers receive the already formatted description.
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).addItem(key, description);
			}
		}


		/// <summary>
		/// Numeric keys are boxed into java.lang wrappers so the Number casts in the get...Value,
		/// setValue and removeItem methods accept them; numeric descriptions are stored as their
		/// string form.
		/// </summary>
		public virtual void  addItem(long key, long description, int index)
		{
			addItem(new java.lang.Long(key), java.lang.Long.toString(description), index);
		}


		public virtual void  addItem(long key, double description, int index)
		{
			addItem(new java.lang.Long(key), java.lang.Double.toString(description), index);
		}


		public virtual void  addItem(sbyte key, string description, int index)
		{
			addItem(new java.lang.Byte(key), description, index);
		}


		public virtual void  addItem(short key, string description, int index)
		{
			addItem(new java.lang.Short(key), description, index);
		}


		public virtual void  addItem(int key, string description, int index)
		{
			addItem(new java.lang.Integer(key), description, index);
		}


		public virtual void  addItem(long key, string description, int index)
		{
			addItem(new java.lang.Long(key), description, index);
		}


		public virtual void  addItem(sbyte key, string description)
		{
			addItem(new java.lang.Byte(key), description);
		}


		public virtual void  addItem(short key, string description)
		{
			addItem(new java.lang.Short(key), description);
		}


		public virtual void  addItem(int key, string description)
		{
			addItem(new java.lang.Integer(key), description);
		}


		public virtual void  addItem(long key, string description)
		{
			addItem(new java.lang.Long(key), description);
		}


		public virtual void  addItem(long key, long description)
		{
			addItem(new java.lang.Long(key), java.lang.Long.toString(description));
		}


		public virtual void  addItem(long key, double description)
		{
			addItem(new java.lang.Long(key), java.lang.Double.toString(description));
		}


		public virtual void  addItem(double key, string description, int index)
		{
			addItem(new java.lang.Double(key), description, index);
		}


		public virtual void  addItem(double key, long description, int index)
		{
			addItem(new java.lang.Double(key), java.lang.Long.toString(description), index);
		}


		public virtual void  addItem(double key, double description, int index)
		{
			addItem(new java.lang.Double(key), java.lang.Double.toString(description), index);
		}


		public virtual void  addItem(double key, string description)
		{
			addItem(new java.lang.Double(key), description);
		}


		public virtual void  addItem(double key, long description)
		{
			addItem(new java.lang.Double(key), java.lang.Long.toString(description));
		}


		public virtual void  addItem(double key, double description)
		{
			addItem(new java.lang.Double(key), java.lang.Double.toString(description));
		}


		/// <summary>
		/// Adds an empty entry at the front, with the zero, blank or null-date key matching type
		/// and an empty description, unless one already exists. The scan stops at the first item
		/// whose key is already that empty value or whose description is "". Example: an Integer
		/// list with keys 1 and 2 and descriptions A and B gets (0, "") inserted first, while a
		/// list already holding key 0 is left alone.
		/// </summary>
		public virtual void  setTransactionMode(java.lang.Class type)
		{
			bool isEmptyMode = true;
			for (int i = 0; i < vec.size(); i++)
			{
				Object[] itemObj = (Object[]) vec.elementAt(i);
				if ((type.Equals(java.lang.Class.FromType(typeof(java.lang.Byte))) && ((java.lang.Byte) itemObj[0]).byteValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(java.lang.Short))) && ((java.lang.Short) itemObj[0]).shortValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(java.lang.Long))) && ((java.lang.Long) itemObj[0]).longValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(java.lang.Integer))) && ((java.lang.Integer) itemObj[0]).intValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(java.lang.Float))) && ((java.lang.Float) itemObj[0]).floatValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(java.lang.Double))) && ((java.lang.Double) itemObj[0]).doubleValue() == 0) || (type.Equals(java.lang.Class.FromType(typeof(string))) && (((String) itemObj[0]).Trim()).Equals("")) || (type.Equals(java.lang.Class.FromType(typeof(java.util.Date))) && ((java.util.Date) itemObj[0]).Equals(GXutil.nullDate())))
				{
					isEmptyMode = false;
					break;
				}
				if (itemObj[1].Equals(""))
				{
					isEmptyMode = false;
					break;
				}
			}
			if (isEmptyMode)
			{
				Object empty = null;
				if (type.Equals(java.lang.Class.FromType(typeof(java.lang.Long))))
					empty = new java.lang.Long(0);
				else if (type.Equals(java.lang.Class.FromType(typeof(java.lang.Short))))
					empty = new java.lang.Short((short) 0);
				else if (type.Equals(java.lang.Class.FromType(typeof(java.lang.Byte))))
					empty = new java.lang.Byte((sbyte) 0);
				else if (type.Equals(java.lang.Class.FromType(typeof(java.lang.Integer))))
					empty = new java.lang.Integer(0);
				else if (type.Equals(java.lang.Class.FromType(typeof(java.lang.Double))))
					empty = new java.lang.Double(0);
				else if (type.Equals(java.lang.Class.FromType(typeof(string))))
					empty = "";
				else if (type.Equals(java.lang.Class.FromType(typeof(java.util.Date))))
					empty = GXutil.nullDate();
				// Inserted through the 1-based addItem, so brothers get the entry too, and an
				// empty list selects it.
				addItem(empty, "", 1);
			}
		}


		/// <summary>
		/// Clears this combo and, through removeAllItems, its brothers, then hands ctrlIdx to the
		/// workpanel's reloadDynamicLists; each brother then runs its own reload before observers
		/// are notified.
		/// </summary>
		public virtual void  reload()
		{
			if (wkp == null)
				return ;
			removeAllItems();
			wkp.reloadDynamicLists(ctrlIdx);
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).reload();
			}
			observable.forceNotify();
		}


		/// <summary>
		/// 0-based; returns null outside 0..size-1, which the 1-based value getters turn into their
		/// default.
		/// </summary>
		private Object getKey(int position)
		{
			if (position < 0 || position >= vec.size())
			{
				return null;
			}
			Object[] item = (Object[]) vec.elementAt(position);
			return item[0];
		}


		/// <summary>
		/// 0-based with no range check, unlike getKey.
		/// </summary>
		public virtual Object getObjectDescription(int position)
		{
			Object[] item = (Object[]) vec.elementAt(position);
			return item[1];
		}


		/// <summary>
		/// Prefers the widget's selected index and uses currentIdx only when the widget has none.
		/// With currentIdx -1 or past the end and no widget selection, it returns null. Example:
		/// with selection -1 and currentIdx 2 of 4 items, it returns the third description.
		/// </summary>
		private Object currentDescription()
		{
			if (currentIdx == - 1 || currentIdx >= vec.size())
				if (choice.getSelectedIndex() == - 1)
					return null;
			return getObjectDescription(choice.getSelectedIndex() != - 1?choice.getSelectedIndex():
			                            currentIdx);
		}


		/// <summary>
		/// idx is 1-based and is decremented before the lookup, so 1 reads the first key and an
		/// out-of-range idx yields 0; the other indexed value getters follow this pattern, each
		/// returning its type's default.
		/// </summary>
		public virtual sbyte getByteValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).byteValue();
			}
			return (sbyte) 0;
		}

		/// <summary>
		/// Reads the key through currentKey and returns 0 for null; the parameterless getters below
		/// follow the same pattern.
		/// </summary>
		public virtual sbyte getByteValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).byteValue();
			}
			return (sbyte) 0;
		}


		public virtual short getShortValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).shortValue();
			}
			return 0;
		}


		public virtual short getShortValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).shortValue();
			}
			return 0;
		}


		public virtual int getIntValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).intValue();
			}
			return 0;
		}


		public virtual int getIntValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).intValue();
			}
			return 0;
		}


		public virtual long getLongValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).longValue();
			}
			return 0;
		}


		public virtual long getLongValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).longValue();
			}
			return 0;
		}


		public virtual float getFloatValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).floatValue();
			}
			return 0;
		}


		public virtual float getFloatValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).floatValue();
			}
			return 0;
		}


		public virtual double getDoubleValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return ((java.lang.Number) obj).doubleValue();
			}
			return 0;
		}


		/// <summary>
		/// The key is cast directly to BigDecimal, so this needs BigDecimal keys; an out-of-range
		/// idx gives DecimalUtil.ZERO.
		/// </summary>
		public virtual java.math.BigDecimal getDecimalValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return (java.math.BigDecimal) obj;
			}
			return DecimalUtil.ZERO ;
		}


		public virtual java.math.BigDecimal getDecimalValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return (java.math.BigDecimal) obj;
			}
			return DecimalUtil.ZERO ;
		}


		public virtual double getDoubleValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Number) currentKey()).doubleValue();
			}
			return 0;
		}


		/// <summary>
		/// A missing key comes back as GXutil.nullDate rather than null.
		/// </summary>
		public virtual java.util.Date getDateValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return (java.util.Date) obj;
			}
			return GXutil.nullDate();
		}


		public virtual java.util.Date getDateValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return (java.util.Date) currentKey();
			}
			return GXutil.nullDate();
		}


		public virtual String getStringValue(int idx)
		{
			Object obj = getKey(--idx);
			if (obj != null)
			{
				return (String) obj;
			}
			return "";
		}


		public virtual String getStringValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return (String) currentKey();
			}
			return "";
		}


		public virtual bool getBoolValue()
		{
			Object obj = currentKey();
			if (obj != null)
			{
				return ((java.lang.Boolean) currentKey()).booleanValue();
			}
			return false;
		}


		/// <summary>
		/// Selects the first entry whose Boolean key equals idx; with no match, the selection is
		/// left unchanged. Every key must be a Boolean.
		/// </summary>
		public virtual void  setValue(bool idx)
		{
			bool found = false;
			for (int i = 0; i < vec.size(); i++)
			{
				if (((java.lang.Boolean) getKey(i)).booleanValue() == idx)
				{
					found = true;
					choice.select(i);
					break;
				}
			}
		}


		/// <summary>
		/// Selects the first entry whose numeric key equals idx; if none matches and idx is 0, the
		/// first entry is selected instead, which is where setTransactionMode puts its empty entry.
		/// Only the widget selection changes: currentIdx is not updated and observers are not
		/// notified.
		/// </summary>
		public virtual void  setValue(long idx)
		{
			bool found = false;
			for (int i = 0; i < vec.size(); i++)
			{
				if (((java.lang.Number) getKey(i)).longValue() == idx)
				{
					found = true;
					choice.select(i);
					break;
				}
			}
			if (!found && vec.size() > 0 && idx == 0)
			{
				choice.select(0);
			}
		}


		public virtual void  setValue(double idx)
		{
			bool found = false;
			for (int i = 0; i < vec.size(); i++)
			{
				if (((java.lang.Number) getKey(i)).doubleValue() == idx)
				{
					found = true;
					choice.select(i);
					break;
				}
			}
			if (!found && vec.size() > 0 && idx == 0)
			{
				choice.select(0);
			}
		}


	    /// <summary>
	    /// Matches keys with Equals; the fallback to the first entry applies only to a BigDecimal
	    /// equal to zero, so an unmatched Date leaves the selection as it was.
	    /// </summary>
	    private void  setValueObject(Object idx)
		{
			bool found = false;
			for (int i = 0; i < vec.size(); i++)
			{
				if (getKey(i).Equals(idx))
				{
					found = true;
					choice.select(i);
					break;
				}
			}
			if (!found && vec.size() > 0)
			{
			    if ((idx is java.math.BigDecimal) && 0 == ((java.math.BigDecimal) idx).doubleValue())
			        choice.select(0);
			}
		}
	    
	    public virtual void setValue(java.util.Date idx)
		{
		    setValueObject(idx);
		}
	    
	    public virtual void setValue(java.math.BigDecimal idx)
		{
		    setValueObject(idx);
		}

			
		/// <summary>
		/// null counts as "". Both sides are trimmed, so a stored key "AB  " matches "AB"; if
		/// nothing matches and idx is exactly "", the first entry is selected.
		/// </summary>
		public virtual void  setValue(String idx)
		{
			if (idx == null) idx = "";
			bool found = false;
			for (int i = 0; i < vec.size(); i++)
			{
				if ((getKey(i) +"").Trim().Equals(idx.Trim()))
				{
					found = true;
					choice.select(i);
					break;
				}
			}
			if (!found && vec.size() > 0 && "".Equals(idx, StringComparison.OrdinalIgnoreCase))
				choice.select(0);
		}


		/// <summary>
		/// Removes the first entry whose numeric key equals idx from the widget and vec at the same
		/// index, then repeats on every brother and notifies, whether or not a match was found.
		/// </summary>
		public virtual void  removeItem(long idx)
		{
			int i;
			for (i = 0; i < vec.size(); i++)
			{
				if (((java.lang.Number) getKey(i)).longValue() == idx)
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).removeItem(idx);
			}
			observable.forceNotify();
		}


		public virtual void  removeItem(double idx)
		{
			int i;
			for (i = 0; i < vec.size(); i++)
			{
				if (((java.lang.Number) getKey(i)).doubleValue() == idx)
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).removeItem(idx);
			}
			observable.forceNotify();
		}


		public virtual void  removeItem(java.util.Date idx)
		{
			int i;
			for (i = 0; i < vec.size(); i++)
			{
				if (((java.util.Date) getKey(i)).Equals(idx))
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).removeItem(idx);
			}
			observable.forceNotify();
		}


		/// <summary>
		/// Unlike setValue(String), this compares the key's string form without trimming.
		/// </summary>
		public virtual void  removeItem(String idx)
		{
			int i;
			for (i = 0; i < vec.size(); i++)
			{
				if ((getKey(i) + "").Equals(idx))
				{
					choice.removeItem(i);
					vec.removeElementAt(i);
					break;
				}
			}
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).removeItem(idx);
			}
			observable.forceNotify();
		}


		/// <summary>
		/// Removes nothing: it selects the first entry and sets currentIdx to 0, and does nothing
		/// on an empty list.
		/// </summary>
		public virtual void  Clear()
		{
			if (vec.size() > 0)
			{
				currentIdx = 0;
				choice.select(0);
			}
		}


		/// <summary>
		/// A fresh vec replaces the old one, so an enumerator taken earlier from getKeys or
		/// getDescriptions keeps walking the old entries. currentIdx is reset and brothers are
		/// cleared even when this list is already empty.
		/// </summary>
		public virtual void  removeAllItems()
		{
			if (vec.size() > 0)
			{
				choice.removeAll();
				vec = new FastVector();
			}
			currentIdx = - 1;
			for (Enumeration e = brothers.elements(); e.hasMoreElements(); )
			{
				((GXComboBox) e.nextElement()).removeAllItems();
			}
			observable.forceNotify();
		}


		/// <summary>
		/// pos is 1-based and marks the first entry to drop; everything from there to the end goes.
		/// Example: with 5 entries and pos 3, pos becomes 2 and entries 3 to 5 are removed, leaving
		/// two. A pos of 1 or less leaves the list unchanged, and neither brothers nor observers
		/// are involved.
		/// </summary>
		public virtual void  removeAllItemsFrom(int pos)
		{
			pos--;
			int size = vec.size();
			if (pos > 0 && pos <= size)
			{
				// Each pass removes at the same index because later entries shift down.
				for (int i = pos; i < size; i++)
				{
					choice.removeItem(pos);
					vec.removeElementAt(pos);
				}
			}
		}


		/// <summary>
		/// Always throws InternalError, so listeners cannot be added this way.
		/// </summary>
		public virtual void  addActionListener(IActionListener listener)
		{
			throw new java.lang.InternalError();
		}


		public virtual string getCaption()
		{
			return "";
		}

		public virtual void  setCaption(string newcaption)
		{
		}


		public virtual bool isValid()
		{
			return true;
		}


		/// <summary>
		/// Empties the target first, then appends each pair through the target's addItem, so the
		/// target's brothers receive them too and its first item becomes selected.
		/// </summary>
		public virtual void  copyElements(GXComboBox combo)
		{
			combo.removeAllItems();
			for (int i = 0; i < vec.size(); i++)
			{
				Object[] item = (Object[]) vec.elementAt(i);
				combo.addItem(item[0], item[1]);
			}
		}


		/// <summary>
		/// Walks column 0 (keys) of the current vec; getDescriptions walks column 1.
		/// </summary>
		public virtual java.util.Enumeration getKeys()
		{
			return new GXComboBoxEnumerator(vec, 0);
		}


		public virtual java.util.Enumeration getDescriptions()
		{
			return new GXComboBoxEnumerator(vec, 1);
		}


		public virtual void  setHelpId(string helpId)
		{
			this.helpId = helpId;
		}


		public virtual string getHelpId()
		{
			return helpId;
		}


		/// <summary>
		/// Calls ObjectImpl.clone first and discards its result, then returns a shallow copy from
		/// base.MemberwiseClone.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		[JavaFlags(0x20), JavaInterfaces("1;com/elderen/uifactory/IFocusListener;"), Inner]
		public class ComboFocusListener : IFocusListener
		{


			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private GXComboBox outer;

			public virtual void  focusGained(IFocusEvent e)
			{
			}


			/// <summary>
			/// Records the widget's selection so currentDescription and setDescription still have
			/// an index once focus has moved.
			/// </summary>
			public virtual void  focusLost(IFocusEvent e)
			{
				outer.currentIdx = outer.choice.getSelectedIndex();
			}

			[JavaFlags(0x0)]
			public ComboFocusListener(GXComboBox combo)
			{
				outer = combo;
				if (combo == null) ObjectImpl.getClass(combo);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}

	/// <summary>
	/// Returns one column of the key/description rows, in order.
	/// </summary>
	[JavaFlags(0x20), JavaInterfaces("1;java/util/Enumeration;")]
	public class GXComboBoxEnumerator : Enumeration
	{


		private FastVector vector;

		private int count;

		private int col;

		[JavaFlags(0x0)]
		public GXComboBoxEnumerator(FastVector vector, int col)
		{
			this.vector = vector;
			count = 0;
			this.col = col;
		}


		public virtual bool hasMoreElements()
		{
			// Size is read on each call, so rows appended after creation are still visited.
			return (count < vector.size()?true:false);
		}


		/// <summary>
		/// Past the end, it throws NoSuchElementException instead of returning null.
		/// </summary>
		public virtual Object nextElement()
		{
			if (count < vector.size())
			{
				return ((Object[]) vector.elementAt(count++))[col];
			}
			throw new java.util.NoSuchElementException("GXSubfileSelectedEnumerator");
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public new virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
