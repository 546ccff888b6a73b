// Stand-in for the EldeRen .NET runtime: which database errors a statement lets pass.
using System;

namespace EldeRen.Data
{
	/// <summary>GX_NOMASK lets every error through; the others each mask one kind of error
	/// (a lock is waited out under GX_MASKLOOPLOCK).</summary>
	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 1,
		GX_MASKOBJEXIST = 2,
		GX_MASKNOTFOUND = 4,
		GX_MASKLOCKERR = 8,
		GX_MASKLOOPLOCK = 32
	}

	public class GxCacheFrequency
	{
		public const int OFF = 0;
	}
}
