namespace com.elderen.db
{
	/// <summary>
	/// One user connection of the client, known by its handle.
	/// </summary>
	public class UserInformation
	{
		private readonly int handle;
		private readonly Namespace @namespace;
		private bool autoDisconnect;

		public UserInformation(int handle, Namespace @namespace)
		{
			this.handle = handle;
			this.@namespace = @namespace;
		}

		public virtual int getHandle()
		{
			return handle;
		}

		/// <summary>
		/// Marks a connection the client opened for a screen by itself; the client holds no
		/// server connection that would need closing.
		/// </summary>
		public virtual void setAutoDisconnect(bool autoDisconnect)
		{
			this.autoDisconnect = autoDisconnect;
		}

		/// <summary>
		/// The date, time and message settings the user's screens use: the client's.
		/// </summary>
		public virtual LocalUtil getLocalUtil()
		{
			return Application.getClientLocalUtil();
		}
	}
}
