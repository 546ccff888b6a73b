/*
 * Picks, names and looks up ORB client transports. The static clients table holds IORBClient
 * objects keyed by a namespace's host name and a location joined with a dot. retrieveORBClient
 * only reads that table, while disconnectORBs tells each stored client to disconnect its own
 * clients and then replaces the table with an empty one. getBestORB chooses a class name string
 * from runtime checks. The two getORBName overloads turn either a numeric protocol id or the class
 * in use into a display name.
 */
using System;
using System.ComponentModel;
using java.lang;
using java.util;
using com.elderen.db;
using com.elderen.platform;
using com.elderen;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.elderen.distributed
{
	public partial class ORBClientFactory
	{
		/// <summary>
		/// Class name strings that getBestORB returns and that getORBName() compares orbClass
		/// against.
		/// </summary>
		private static string corbaClass;
		private static string rmiClass;
		private static string dcomClass;
		private static string ejbClass;
		private static string wlrmiClass;
		private static string wlejbClass;
		private static string vbrokerClass;
		private static string statelessClass;
		private static string statefulClass;
		private static string orbClass;
		private static Hashtable clients;
        [EditorBrowsable(EditorBrowsableState.Never)]
  		[JavaFlags(32778)]
		private static Class cq;
    	[JavaFlags(8)]
             public static object @lock;

		public static IORBClient retrieveORBClient(Namespace @namespace, string location)
		{			
              // For nameHost "srv" and location "main" the key is "srv.main"; a key with no entry
              // yields null.
              return (IORBClient)ORBClientFactory.clients.get(@namespace.nameHost + "." + location);           
		}


		[JavaThrownExceptions("1;com/elderen/distributed/ApplicationServerConnectException;")]
		public static IORBClient getORBClient(Namespace @namespace, string location)
		{
			// Unpacks the namespace's host, remote-call setting and timeout and delegates to the
			// four-argument overload.
			return getORBClient(@namespace.nameHost, @namespace.remoteCalls, location, @namespace.timeout);
		}

		public static void  disconnectORBs()
		{
			Enumeration e = ORBClientFactory.clients.elements();
			while (e.hasMoreElements())
				((IORBClient) e.nextElement()).disconnectClients();
			// The old table is replaced, not cleared, after each of its clients has been told to
			// disconnect.
			ORBClientFactory.clients = new Hashtable();
		}

		private static string getBestORB()
		{
			// The checks run in order: the Netscape test wins even if CORBA classes exist, then
			// CORBA, then COM, with RMI as the fallback.
			if (NativeFunctions.isNetscape())
			{
				return ORBClientFactory.rmiClass;
			}
			else if (PrivateUtilities.isClassPresent("org.omg.CORBA.ORB"))
			{
				return ORBClientFactory.corbaClass;
			}
			else if (PrivateUtilities.isClassPresent("com.ms.com.IUnknown"))
			{
				return ORBClientFactory.dcomClass;
			}
			return ORBClientFactory.rmiClass;
		}


		public static string getORBName(int id)
		{
			// Id 8 gives "Visibroker", spelled differently in case from the "VisiBroker" of the
			// no-argument overload; any unlisted id, such as 0 or 3, gives "DCOM".
			switch (id)
			{
				case 2:
                    return "CORBA"; 
                case 8:
                    return "Visibroker";
                case 1:
                    return "RMI";
				case 10:
                    return "HTTP";
                default:
                    return "DCOM";			
			}
		}


		/// <summary>
		/// Names the ORB class in use by comparing it with each known class string. Anything
		/// unmatched, or none in use (a program on its own database), gives "JDBC".
		/// </summary>
		public static string getORBName()
		{
			if (ORBClientFactory.orbClass == null)
				return "JDBC";
			if (ORBClientFactory.orbClass.Equals(ORBClientFactory.rmiClass))
				return "RMI";
			else if (ORBClientFactory.orbClass.Equals(ORBClientFactory.dcomClass))
				return "DCOM";
			else if (ORBClientFactory.orbClass.Equals(ORBClientFactory.corbaClass))
				return "CORBA";
			else if (ORBClientFactory.orbClass.Equals(ORBClientFactory.vbrokerClass))
				return "VisiBroker";
			else if (ORBClientFactory.orbClass.Equals(ORBClientFactory.statefulClass))
				return "Stateful HTTP";
            else if (ORBClientFactory.orbClass.Equals(ORBClientFactory.statelessClass))
				return "Stateless HTTP";
			else
				return "JDBC";
		}


		public ORBClientFactory()
		{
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
