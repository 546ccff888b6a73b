namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;

	public class AWTRadioButtonGroup : IRadioButtonGroup
	{
		public java.awt.CheckboxGroup bg;

		public AWTRadioButtonGroup()
		{
			bg = new java.awt.CheckboxGroup();
		}

		/// <summary>
		/// Putting the peer into the shared group lets AWT clear the previous selection whenever
		/// this button is selected.
		/// </summary>
		public virtual void add(IRadioButton cb)
		{
			((java.awt.Checkbox)cb.getUIPeer()).setCheckboxGroup(bg);
		}

		public virtual void setSelected(IRadioButton cb)
		{
			bg.setSelectedCheckbox((java.awt.Checkbox)cb.getUIPeer());
		}

		public virtual bool isSelected(IRadioButton cb)
		{
			return bg.getSelectedCheckbox() == cb ? true : false;
		}

		/// <summary>
		/// Detaching the peer with a null group removes it from the mutual exclusion.
		/// </summary>
		public virtual void remove(IRadioButton cb)
		{
			((java.awt.Checkbox)cb.getUIPeer()).setCheckboxGroup(null);
		}
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
