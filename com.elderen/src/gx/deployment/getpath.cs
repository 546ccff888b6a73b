/*
 * Replaces the path in `pathName[0]` with its directory part, keeping the trailing separator, or
 * with an empty string when it holds no separator.
 */
using System;
using com.elderen;
using java.lang;

namespace com.elderen.gx.deployment
{
	
	public class getpath
	{
		
		public getpath(int RemoteHandle, ModelContext context)
		{
		}
        public virtual void execute(System.String[] pathName)
		{
			// `pathName` must have at least one element, and that element must be non-null. The
			// result is written back into the same slot, which is how the caller receives it.
			System.String S = (System.String) pathName[0];
			if (S.LastIndexOf(System.IO.Path.DirectorySeparatorChar) < 0)
				S = "";
			else
				S = S.Substring(0, (S.LastIndexOf(System.IO.Path.DirectorySeparatorChar)) - (0)) + System.IO.Path.DirectorySeparatorChar;
			pathName[0] = S;
		}
	}
}
