/*
 * Runs a small TCP admin service for the application server. `run` binds a ServerSocket to the
 * port and accepts one connection at a time. For each connection, `mainLevel` reads a single int
 * command tag and that command's arguments, writes any reply with Java data-stream encoding, and
 * closes the socket. List replies end with a marker: a fixed string for name lists and -1 for id
 * lists. Shutdown and restart go through the `IApplicationServerContext`, which must be set before
 * such a request arrives. Shutdown also sets the flag that ends the accept loop.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

using com.ms.vjsharp.cor;

using com.elderen.db.driver;
using com.elderen.db;
using com.elderen.util;

using java.io;
using java.util;
using java.lang;
using java.sql;
using java.net;

namespace com.elderen.distributed
{
	/// <summary>
	/// Serves the admin protocol on its own thread through `Runnable.run`. `mainLevel` is
	/// synchronized, so requests on one instance never overlap.
	/// </summary>
	[JavaInterfaces("2;java/lang/Runnable;com/elderen/distributed/AdminConstants;")]
	public class ServerAdmin : Runnable, AdminConstants
	{
		/// <summary>
		/// Command tags: each request begins with one of these ints. Any value not handled in
		/// `mainLevel`, including the gaps in this numbering, falls to the default branch.
		/// </summary>
		private const int NOTHING = 0;
		private const int SHUTDOWN_APPLICATION_SERVER = 1;
		private const int GET_NAMESPACE_LIST = 3;
		private const int RESTART_APPLICATION_SERVER = 5;
		private const int GET_SERVER_TOTAL_USERS = 6;
		private const int GET_DATASOURCES = 102;
		private const int RESET_NAMESPACE = 105;
		private const int GET_SERVER_USERS_BY_NS = 106;
		private const int GET_SERVER_USER_IP_BY_ID = 202;
		private const int GET_SERVER_USER_CONNTIME_BY_ID = 203;
		private const int GET_SERVER_USER_TIMESTAMP_BY_ID = 204;
		private const int GET_SERVER_USER_PROTOCOL_BY_ID = 205;
		private const int KICK_SERVER_USER_BY_ID = 206;
		private const int GET_DATASOURCE_RO_POOLS = 305;
		private const int GET_DATASOURCE_RW_POOLS = 306;
		private const int GET_RW_CONNECTION_IS_AVAILABLE = 401;
		private const int GET_RW_CONNECTION_PHYSICAL_HANDLE = 402;
		private const int DROP_RW_CONNECTION = 403;
		private const int GET_RW_CONNECTION_IS_LOCKED = 404;
		private const int GET_RW_CONNECTION_ASSIGN_TIME = 405;
		private const int GET_RO_CONNECTION_OPENED_COURSORS = 501;
		private const int DROP_RO_CONNECTION = 502;
		private const int GET_RO_CONNECTION_ASSIGNED_USERS = 503;
		private const int GET_RO_POOL_CONNECTIONS = 602;
		private const int GET_RW_POOL_CONNECTIONS = 702;

		/// <summary>
		/// TCP port that `run` listens on, taken either from the remote admin port preference or
		/// from the caller.
		/// </summary>
		private int port;
		/// <summary>
		/// Set by `mainShutdown` and checked by the accept loop after each request, so the server
		/// socket closes once the shutdown request has been handled.
		/// </summary>
		private bool shutDown = false;
		private ServerSocket ss;
		/// <summary>
		/// Target of the shutdown and restart commands. It stays null after the port-only
		/// constructor until `setApplicationServerContext` is called.
		/// </summary>
		private IApplicationServerContext context;
		private ModelContext modelContext;

		public ServerAdmin(IApplicationServerContext context)
		{
			modelContext = new ModelContext(java.lang.Class.FromType(typeof(ApplicationServer)));
			port = ServerPreferences.getInstance(java.lang.Class.FromType(typeof(ApplicationServer))).getRemoteAdminPort();
			this.context = context;
		}
		/// <summary>
		/// Leaves `context` unset, so `setApplicationServerContext` must be called before a
		/// shutdown or restart command is served.
		/// </summary>
		public ServerAdmin(int port)
		{
			modelContext = new ModelContext(java.lang.Class.FromType(typeof(ApplicationServer)));
			this.port = port;
		}
		public virtual void setApplicationServerContext(IApplicationServerContext context)
		{
			this.context = context;
		}
		/// <summary>
		/// Writes each element as a UTF string, then the marker string. Elements must be Strings
		/// and must not equal the marker, because the reader finds the end only by it.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		void  writeEnumerationStrings(Enumeration en, DataOutputStream output)
		{
			while (en.hasMoreElements())
				output.writeUTF((String) en.nextElement());
			output.writeUTF("_^_;_<_");
		}
		/// <summary>
		/// Writes each element as an int, then -1 as terminator, so no element may itself be -1.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		void  writeEnumerationInt(Enumeration en, DataOutputStream output)
		{
			while (en.hasMoreElements())
				output.writeInt(((Integer) en.nextElement()).intValue());
			output.writeInt(-1);
		}
		/// <summary>
		/// Writes each connection's id, then -1. An empty enumeration writes only the -1, which is
		/// how a missing pool is reported to the client.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		void  writeEnumerationConnections(Enumeration en, DataOutputStream output)
		{
			while (en.hasMoreElements())
				output.writeInt(((GXConnection) en.nextElement()).getId());
			output.writeInt(-1);
		}
		private Namespace getNamespace(String name)
		{
			return Namespace.getNamespace(name);
		}
		/// <summary>
		/// Handles exactly one request on socket `s` and closes it on normal return. If a step
		/// throws, the socket is still open and `run` closes it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		void  mainLevel(Socket s)
		{
			ServerAdmin enclosingInstance = this;
			// Turns off Nagle buffering so the short replies are sent at once.
			s.setTcpNoDelay(true);
			DataInputStream input = new DataInputStream(s.getInputStream());
			DataOutputStream output = new DataOutputStream(s.getOutputStream());

			String nameSpace = "";
			String name = "";
			// Every request starts with this int; the arguments that follow, and their order,
			// depend on its value.
			int tag = input.readInt();
			switch (tag)
			{
				// NOTHING, shutdown, restart, reset, kick and both drop commands write no reply;
				// the client only sees the socket close.
				case NOTHING: 
					break;
				case SHUTDOWN_APPLICATION_SERVER: 
					enclosingInstance.mainShutdown();
					break;
				case RESTART_APPLICATION_SERVER: 
					enclosingInstance.mainRestart();
					break;
				case GET_NAMESPACE_LIST: 
					enclosingInstance.writeEnumerationStrings(Namespace.getNamespaceList(), output);
					break;
				case GET_DATASOURCES: 
					nameSpace = input.readUTF();
					enclosingInstance.writeEnumerationStrings(enclosingInstance.getNamespace(nameSpace).getDataSourcesNames(), output);
					break;
				case RESET_NAMESPACE: 
					enclosingInstance.getNamespace(input.readUTF()).reset();
					break;
				case GET_SERVER_USERS_BY_NS: 
					nameSpace = input.readUTF();
					// Each user in the requested namespace is sent as a record: int handle, UTF
					// IP, long connection time, long idle milliseconds and byte protocol.
					Enumeration en =  DBConnectionManager.getInstance().getServerConnections();
					while (en.hasMoreElements())
					{
						ServerUserInformation user =  (ServerUserInformation) en.nextElement();
						if (user.getNamespace().getName().Equals(nameSpace))
						{
							output.writeInt(user.getHandle());
							output.writeUTF(user.getIP());
							output.writeLong(user.getConnectionTime());
							// Idle time: a user last active 1500 ms before this line is sent as
							// 1500.
							output.writeLong(java.lang.System.currentTimeMillis() - user.getTimestamp());
							output.writeByte(user.getProtocol());
						}
					}
					// Ends the record list; the reader stops when it reads this value where a
					// handle would be.
					output.writeInt(- 1);
					break;
					
				// Per-user commands take the user handle as a single int argument.
				case GET_SERVER_USER_IP_BY_ID: 
					output.writeUTF(ServerConnectionManager.getInstance().getUserInformation(input.readInt()).getIP());
					break;
				case GET_SERVER_USER_CONNTIME_BY_ID: 
					output.writeLong(ServerConnectionManager.getInstance().getUserInformation(input.readInt()).getConnectionTime());
					break;
				case GET_SERVER_USER_TIMESTAMP_BY_ID: 
					output.writeLong(java.lang.System.currentTimeMillis() - ServerConnectionManager.getInstance().getUserInformation(input.readInt()).getTimestamp());
					break;
				case GET_SERVER_USER_PROTOCOL_BY_ID: 
					output.writeByte(ServerConnectionManager.getInstance().getUserInformation(input.readInt()).getProtocol());
					break;
				case KICK_SERVER_USER_BY_ID: 
					ServerConnectionManager.getInstance().disconnect(input.readInt());
					break;
				case GET_DATASOURCE_RW_POOLS: 
					nameSpace = input.readUTF();
					name = input.readUTF();
					enclosingInstance.writeEnumerationStrings(enclosingInstance.getNamespace(nameSpace).getDataSource(name).getConnectionPool().getRWPools(), output);
					break;
				case GET_DATASOURCE_RO_POOLS: 
					nameSpace = input.readUTF();
					name = input.readUTF();
					enclosingInstance.writeEnumerationStrings(enclosingInstance.getNamespace(nameSpace).getDataSource(name).getConnectionPool().getROPools(), output);
					break;
				case GET_RO_POOL_CONNECTIONS: 
					nameSpace = input.readUTF();
					name = input.readUTF();
					String roPoolName = input.readUTF();
					
					// A pool name that does not exist gets an empty list, that is, only the -1
					// terminator.
					if (enclosingInstance.getNamespace(nameSpace).getDataSource(name).getConnectionPool().getROConnectionPool(roPoolName) == null)
						enclosingInstance.writeEnumerationConnections(new java.util.Vector().elements(), output);
					else
						enclosingInstance.writeEnumerationConnections(enclosingInstance.getNamespace(nameSpace).getDataSource(name).getConnectionPool().getROConnectionPool(roPoolName).getConnections(), output);
					
					break;
				case GET_RW_POOL_CONNECTIONS: 
					nameSpace = input.readUTF();
					name = input.readUTF();
					String rwPoolName = input.readUTF();
					ConnectionPool rwpool = enclosingInstance.getNamespace(nameSpace).getDataSource(name).getConnectionPool().getRWConnectionPool(rwPoolName);
					if (rwpool != null)
						enclosingInstance.writeEnumerationConnections(rwpool.getConnections(), output);
					else
						enclosingInstance.writeEnumerationConnections(new java.util.Vector().elements(), output);
					
					break;
				case GET_RO_CONNECTION_OPENED_COURSORS: 
					// The chained calls evaluate their arguments left to right, so namespace, data
					// source, pool name and connection id are read in that order. The client must
					// send them in that order; the same holds for each chained command below.
					output.writeInt(enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getROConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getOpenCursors());
					break;
				case GET_RO_CONNECTION_ASSIGNED_USERS: 
					output.writeInt(enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getROConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getPoolState().getUserCount());
					break;
				// An `SQLException` from the drop is swallowed, so the client cannot tell success
				// from failure.
				case DROP_RO_CONNECTION: 
					try
					{
						enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getROConnectionPool(input.readUTF()).dropConnectionById(input.readInt());
					}
					catch (java.sql.SQLException sqle)
					{
					}
					break;
				case GET_RW_CONNECTION_IS_AVAILABLE: 
					output.writeBoolean(enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getRWConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getPoolState().isRWAvailable());
					break;
				case GET_RW_CONNECTION_IS_LOCKED: 
					output.writeBoolean(enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getRWConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getLocked());
					break;
				case GET_RW_CONNECTION_ASSIGN_TIME: 
					long assignTime = enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getRWConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getAssignTime();
					// An assign time of 0 is sent as 0 rather than as time since the epoch.
					// Otherwise the elapsed time is sent: assigned at 5000 with the clock at 8000
					// sends 3000.
					if (assignTime != 0)
						output.writeLong(java.lang.System.currentTimeMillis() - assignTime);
					else
                        output.writeLong(assignTime);
				    
					break;
				case GET_RW_CONNECTION_PHYSICAL_HANDLE: 
					output.writeInt(enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getRWConnectionPool(input.readUTF()).getConnectionById(input.readInt()).getHandle());
					break;
				case DROP_RW_CONNECTION: 
					try
					{
						enclosingInstance.getNamespace(input.readUTF()).getDataSource(input.readUTF()).getConnectionPool().getRWConnectionPool(input.readUTF()).dropConnectionById(input.readInt());
					}
					catch (java.sql.SQLException sqle)
					{
					}
					break;
				case GET_SERVER_TOTAL_USERS: 
					output.writeInt(enclosingInstance.getServerTotal());
					break;
				default: 
					// An unknown tag is logged and the socket closed with no reply.
					System.Console.Error.WriteLine("Unrecognized command " + tag);
					break;
				
			}
			s.close();
		}
		/// <summary>
		/// Serves one admin request per connection until a shutdown request; a request that
		/// fails is reported and the next one is served.
		/// </summary>
		public virtual void run()
		{
			try
			{
				// A bind failure jumps to the catch below, which prints the trace and ends `run`
				// without serving any request.
				ss = new ServerSocket(port);
				// The flag is checked only after a request completes, so the shutdown request
				// itself is what ends the loop.
				while (!shutDown)
				{
					Socket s = ss.accept();
					try
					{
						// Requests are handled inline, one at a time, so a slow client delays
						// every later one.
						mainLevel(s);
					}
					catch (System.Exception e)
					{
						System.Console.Error.WriteLine("Admin request failed: " + e.Message);
						// `mainLevel` closes the socket only on success, so it is closed here
						// after a failure.
						s.close();
					}
				}
				ss.close();
			}
			catch (java.io.IOException e)
			{
				e.printStackTrace();
			}
		}
		/// <summary>
		/// Stops the server through `context` before flagging the loop to end. With no context set,
		/// this throws, and `run` reports it as a failed request.
		/// </summary>
		private void  mainShutdown()
		{
			context.stopServer();
			shutDown = true;
		}
		private void  mainRestart()
		{
			context.restartServer();
		}
		/// <summary>
		/// Counts server connections by walking the enumeration once, so the result reflects the
		/// connections present during that walk.
		/// </summary>
		public virtual int getServerTotal()
		{
			int count = 0;
			for (Enumeration en = DBConnectionManager.getInstance().getServerConnections(); en.hasMoreElements();count++)
				en.nextElement();
			return count;
		}
	}
}
