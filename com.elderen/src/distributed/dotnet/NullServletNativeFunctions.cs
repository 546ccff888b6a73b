/*
 * Implements the stateless native-functions interface with constant answers: `getUser` and
 * `getIPAddress` always return the same fixed strings.
 */
using System;
using com.ms.vjsharp.cor;

namespace com.elderen.distributed.dotnet
{
	
	[JavaFlags(32)]
	[JavaInterfaces("1;com/elderen/distributed/stateless/server/IStatelessNativeFunctions;")]
	public class NullServletNativeFunctions : com.elderen.distributed.stateless.server.IStatelessNativeFunctions
	{
		public virtual String getUser()
		{
			return "DotNetUser";
		}
		public virtual String getIPAddress()
		{
			return "IpAddress";
		}
	}
}
