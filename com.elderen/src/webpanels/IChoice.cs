/*
 * Declares a web drop-down choice that holds value and description pairs, with a current value and
 * description, sorting, selection tests, and item removal by value string.
 */
namespace com.elderen.webpanels
{
	using System;
	using com.ms.vjsharp.cor;

	public interface IChoice : IHTMLObject
	{
		String getValue();
		void  setValue(String value);
		void  addItem(long value, String description);
		void  addItem(String value, String description);
		void  addItem(double value, String description);
		/// <summary>
		/// The index overloads place the item at a given position; the others add it without one.
		/// </summary>
		void  addItem(long value, String description, int index);
		void  addItem(String value, String description, int index);
		void  addItem(double value, String description, int index);
		String getItemValue(int ndx);
		String getItemText(int ndx);
		String getDescription();
		void  setDescription(String value);
		void  removeAllItems();
		void  removeItem(String ndx);
		int getItemCount();
		int getCount();
		void  setSort(int sort);
		bool isSelected(int ndx);
	}
}
