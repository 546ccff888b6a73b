namespace com.elderen.db
{
	/// <summary>
	/// The client's user connections by handle. Handles are numbered from 1.
	/// </summary>
	public class ConnectionManager
	{
		private readonly System.Collections.Generic.Dictionary<int, UserInformation> users = new System.Collections.Generic.Dictionary<int, UserInformation>();
		private int lastHandle;

		public virtual UserInformation createUserInformation(Namespace @namespace)
		{
			lock (users)
			{
				UserInformation user = new UserInformation(++lastHandle, @namespace);
				users.Add(user.getHandle(), user);
				return user;
			}
		}

		/// <summary>
		/// The connection with that handle; a handle not seen before gets one of its own, in the
		/// client's namespace.
		/// </summary>
		public virtual UserInformation getUserInformation(int handle)
		{
			lock (users)
			{
				UserInformation user;
				if (!users.TryGetValue(handle, out user))
				{
					user = new UserInformation(handle, Namespace.getNamespace(Application.getClientContext().getNAME_SPACE()));
					users.Add(handle, user);
					lastHandle = System.Math.Max(lastHandle, handle);
				}
				return user;
			}
		}
	}
}
