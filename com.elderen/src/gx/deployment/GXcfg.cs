/*
 * Returns the ordinal comparison of two strings after each is passed through `GXutil.rtrim`.
 */
using System;
using com.elderen;

namespace com.elderen.gx.deployment
{
	public sealed class GXcfg
	{
		public static int strcmp(System.String Left, System.String Right)
		{
			return System.String.CompareOrdinal(GXutil.rtrim(Left), GXutil.rtrim(Right));
		}
	}
}
