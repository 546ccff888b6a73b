/*
 * Abstract base for remote transports. Subclasses supply the remote operations, while this class
 * keeps a table of connected clients keyed by boxed handle. addClient builds a ConnectedClient
 * with the timeout current at that moment, which may start its keep-alive thread, and removeClient
 * stops that thread before dropping the entry. objectLock serializes adding, removing and
 * disconnecting all clients, while lookups go straight to the Hashtable.
 */
using java.util;
using com.elderen.db;
using com.elderen;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
    [JavaInterfaces("1;com/elderen/distributed/IORBClient;")]
  public abstract class ORBClient: IORBClient
  {
	   private int timeout;
	   private Hashtable clients;
	   private object objectLock;

       public abstract void  commit(int handle, string dataSource);

       public abstract void  disconnect(int handle);

       public abstract string getDBUser(int handle, string dataSource);

       public abstract IRemoteServerDataStoreProvider getDataStoreProvider(string name, int handle);

       public abstract int getNewHandle(string nameSpace, bool autoDisconnect);

       public abstract sbyte[] getProperties(int handle);

       public abstract string getProperty(int handle, string key);

       public abstract IRemoteProcedureWrapper getRemoteProcedure(string name, int handle);

       public abstract long getServerDateTime(int handle, string dataSource);

       [JavaThrownExceptions("1;com/elderen/GXRemoteException;")]
       public abstract void  keepAlive(int handle);

       public abstract void  rollback(int handle, string dataSource);

       public abstract void  setLocaleInfo(int handle, byte[] info);

       public abstract void  setProperties(int handle, byte[] properties);

       public virtual void  setTimeout(int timeout)
		{
			// Only clients added after this call use the new value; keep-alive threads already
			// running keep their interval.
			this.timeout = timeout;
		}


		[JavaFlags(4)]
		public virtual void  addClient(int handle, bool autoDisconnect)
		{
             lock (objectLock)
             {                
                  // put replaces any entry already stored under the same handle.
                  this.clients.put(new java.lang.Integer(handle), new ConnectedClient(this, handle, timeout, autoDisconnect));
             }
		}


		[JavaFlags(4)]
		public virtual void  removeClient(int handle)
		{
            lock (objectLock)
            {
			    // The handle must be registered, because getClientInfo returns null otherwise and
			    // the cleanup call throws; cleanup runs first so the keep-alive thread has stopped
			    // before the entry disappears.
			    getClientInfo(handle).cleanup();
			    this.clients.remove(new java.lang.Integer(handle));
            }
		}


		[JavaFlags(4)]
		public virtual void  updateTimestamp(int handle)
		{
			getClientInfo(handle).updateTimestamp();
		}


		[JavaFlags(4)]
		public virtual ConnectedClient getClientInfo(int handle)
		{
			// Returns null for a handle that was never added or has been removed.
			return (ConnectedClient) this.clients.get(new java.lang.Integer(handle));
		}


		public virtual void  disconnectClients()
		{
             lock (objectLock)
            {
                // Each key's handle is passed to the subclass's disconnect while the lock is held.
                Enumeration e = clients.keys();
			    while (e.hasMoreElements())
				    disconnect(((java.lang.Integer) e.nextElement()).intValue());
            }
		}


		public ORBClient()
		{
			this.clients = new Hashtable();
            this.objectLock = new object();
		}

 		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public new virtual object MemberwiseClone()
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
