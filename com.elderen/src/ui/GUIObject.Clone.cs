// Part of GUIObject: the .NET clone its ICloneable asks for.
namespace com.elderen.ui
{
	public abstract partial class GUIObject
	{
		/// <summary>
		/// The same copy as MemberwiseClone: a new wrapper around a copy of the control.
		/// </summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}
	}
}
