#pragma warning disable CS0108

namespace com.elderen.util
{
	using com.ms.vjsharp.lang;
	using java.lang;
	using java.util;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using com.ms.vjsharp.cor;

	public sealed partial class Twofish_Algorithm
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32778)]
		private static java.lang.Class gi;

		[JavaFlags(24)]
		public const string NAME= "Twofish_Algorithm";

		[JavaFlags(24)]
		public const bool IN= true;

		[JavaFlags(24)]
		public const bool OUT= false;

		[JavaFlags(24)]
		public const bool DEBUG= false;

		[JavaFlags(24)]
		public const int debuglevel= 0;

		[JavaFlags(24)]
		public static readonly java.io.PrintWriter err;

		[JavaFlags(24)]
		public static readonly bool TRACE;

		[JavaFlags(24)]
		public const int BLOCK_SIZE= 16;

		private const int ROUNDS= 16;
		private const int MAX_ROUNDS= 16;
		private const int INPUT_WHITEN= 0;
		private const int OUTPUT_WHITEN= 4;
		private const int ROUND_SUBKEYS= 8;
		/// <summary>
		/// 8 whitening words (input at 0, output at 4) plus 2 per round: 8 + 2×16 = 40.
		/// </summary>
		private const int TOTAL_SUBKEYS= 40;
		/// <summary>
		/// SK_STEP is 0x02020202, twice SK_BUMP (0x01010101).
		/// </summary>
		private const int SK_STEP= 33686018;
		private const int SK_BUMP= 16843009;
		private const int SK_ROTL= 9;
		private static readonly sbyte[][] P;
		/// <summary>
		/// P_ij names which table, P[0] or P[1], byte i passes through at stage j; F32 writes these
		/// choices inline, so editing a constant here changes nothing there.
		/// </summary>
		private const int P_00= 1;
		private const int P_01= 0;
		private const int P_02= 0;
		private const int P_03= 1;
		private const int P_04= 1;
		private const int P_10= 0;
		private const int P_11= 0;
		private const int P_12= 1;
		private const int P_13= 1;
		private const int P_14= 0;
		private const int P_20= 1;
		private const int P_21= 1;
		private const int P_22= 0;
		private const int P_23= 0;
		private const int P_24= 0;
		private const int P_30= 0;
		private const int P_31= 1;
		private const int P_32= 1;
		private const int P_33= 0;
		private const int P_34= 1;
		private const int GF256_FDBK= 361;
		/// <summary>
		/// Equal to GF256_FDBK shifted right by one (361 &gt;&gt; 1 = 180); the _4 value is shifted
		/// by two (90).
		/// </summary>
		private const int GF256_FDBK_2= 180;
		private const int GF256_FDBK_4= 90;
		private static readonly int[][] MDS;
		private const int RS_GF_FDBK= 333;
		private static readonly char[] HEX_DIGITS;

		[JavaFlags(8)]
		public static void debug(string s)
		{
			err.println(new StringBuffer().append(">>> ").append(NAME).append(": ").append(s).ToString());
		} //end debug

		[JavaFlags(8)]
		public static void trace(bool @in, string s)
		{
			if( TRACE )
			{
				// true prints "==> " and false prints "<== "; nothing is printed unless TRACE is
				// set.
				err.println(new StringBuffer().append(!@in?"<== ":"==> ").append(NAME).append(".").append(s).ToString());
			}
		} //end trace

		[JavaFlags(8)]
		public static void trace(string s)
		{
			if( TRACE )
			{
				err.println(new StringBuffer().append("<=> ").append(NAME).append(".").append(s).ToString());
			}
		} //end trace

		[JavaFlags(26)]
		private static int Mx_1(int x)
		{
			return x;
		} //end Mx_1

		[JavaFlags(26)]
		private static int Mx_X(int x)
		{
			return x^LFSR2(x);
		} //end Mx_X

		[JavaFlags(26)]
		private static int Mx_Y(int x)
		{
			return x^LFSR1(x)^LFSR2(x);
		} //end Mx_Y

		public static bool self_test()
		{
			return self_test(16);
		} //end self_test

		[JavaFlags(26)]
		private static int b0(int x)
		{
			return x&255;
		} //end b0

		[JavaFlags(26)]
		private static int RS_MDS_Encode(int k0, int k1)
		{
			int r= k1;
			for( int i= 0; i<4; i++ )
			{
				r= RS_rem(r);
			}
			// k1 is reduced before k0 is mixed in, so swapping the arguments changes the result.
			r^= k0;
			for( int i= 0; i<4; i++ )
			{
				r= RS_rem(r);
			}
			return r;
		} //end RS_MDS_Encode

		[JavaFlags(26)]
		private static int F32(int k64Cnt, int x, int[] k32)
		{
			int y0= b0(x);
			int y1= b1(x);
			int y2= b2(x);
			int y3= b3(x);
			int k0= k32[0];
			int k1= k32[1];
			int k2= k32[2];
			int k3= k32[3];
			int result= 0;
			// k64Cnt&3 picks the key length in 64-bit words. 2, 3 and 4 (which gives 0) enter at
			// the stage for k1, k2 or k3 and fall through to the last stage. k32 must hold four
			// words in every case.
			switch( k64Cnt&3 )
			{
				case 1:
				// The &255 turns signed sbyte table values into indexes 0..255; without it, values
				// above 127 would be negative.
				result= MDS[0][P[0][y0]&255^b0(k0)]^MDS[1][P[0][y1]&255^b1(k0)]^MDS[2][P[1][y2]&255^b2(k0)]^MDS[3][P[1][y3]&255^b3(k0)];
				break;

				case 0:
				y0= P[1][y0]&255^b0(k3);
				y1= P[0][y1]&255^b1(k3);
				y2= P[0][y2]&255^b2(k3);
				y3= P[1][y3]&255^b3(k3);
				goto case 3;

				case 3:
				y0= P[1][y0]&255^b0(k2);
				y1= P[1][y1]&255^b1(k2);
				y2= P[0][y2]&255^b2(k2);
				y3= P[0][y3]&255^b3(k2);
				goto case 2;

				case 2:
				result= MDS[0][P[0][P[0][y0]&255^b0(k1)]&255^b0(k0)]^MDS[1][P[0][P[1][y1]&255^b1(k1)]&255^b1(k0)]^MDS[2][P[1][P[0][y2]&255^b2(k1)]&255^b2(k0)]^MDS[3][P[1][P[1][y3]&255^b3(k1)]&255^b3(k0)];
				break;
			}
			return result;
		} //end F32

		[JavaFlags(26)]
		private static int Fe32(int[] sBox, int x, int R)
		{
			// sBox must hold at least 1024 ints: two interleaved 256-entry columns in each half.
			return sBox[2*_b(x, R)]^sBox[2*_b(x, R+1)+1]^sBox[512+2*_b(x, R+2)]^sBox[512+2*_b(x, R+3)+1];
		} //end Fe32

		[JavaFlags(26)]
		private static int _b(int x, int N)
		{
			int result= 0;
			// A negative N gives a negative remainder, which matches no case, so the result is 0.
			switch( N%4 )
			{
				case 0:
				result= b0(x);
				break;

				case 1:
				result= b1(x);
				break;

				case 2:
				result= b2(x);
				break;

				case 3:
				result= b3(x);
				break;
			}
			return result;
		} //end _b

		public static int blockSize()
		{
			return 16;
		} //end blockSize

		private static bool areEqual(sbyte[] a, sbyte[] b)
		{
			// Throws on a null array; arrays of different length are unequal.
			int alen= a.Length;
			if( alen!=b.Length )
			{
				return false;
			}

			for( int i= 0; i<alen; i++ )
			{
				if( a[i]!=b[i] )
				{
					return false;
				}
			}
			return true;
		} //end areEqual

		private static string toString(sbyte[] ba)
		{
			return toString(ba, 0, ba.Length);
		} //end toString

		public static void  main(string[] args)
		{
			// Forces ObjectImpl's static constructor to run before any self test.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
			// Key lengths of 16, 24 and 32 bytes; the returned results are ignored.
			self_test(16);
			self_test(24);
			self_test(32);
			com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
		} //end main

		public Twofish_Algorithm()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public new object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Twofish_Algorithm */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString
	} //end class Twofish_Algorithm
} //end namespace com.elderen.util
