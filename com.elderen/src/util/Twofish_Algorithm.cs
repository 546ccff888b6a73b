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

		static Twofish_Algorithm()
		{
			// P[0] and P[1] are the permutations q0 and q1 of the cipher's specification, each
			// given by its four 4-bit tables t0..t3 (16 hex digits each).
			P= new sbyte[][] { permutation("817D6F320B59ECA4ECB81235F4A6709DBA5E6D90C8F32471D7F4126E9B3085CA"), permutation("28BDF76E31940AC51E2B4C376DA5F9084C75169A0ED82B3FB951C3DE647F208A") };
			// MDS[i][x] is column i of the MDS matrix (01 EF 5B 5B / 5B EF EF 01 / EF 5B 01 EF /
			// EF 01 EF 5B) times the last permutation byte i passes through (q1 q0 q1 q0).
			MDS= new int[][] { new int[256], new int[256], new int[256], new int[256] };
			for( int x= 0; x<256; x++ )
			{
				int m1= P[1][x]&255, mX= Mx_X(m1), mY= Mx_Y(m1);
				MDS[0][x]= m1|mX<<8|mY<<16|mY<<24;
				MDS[2][x]= mX|mY<<8|m1<<16|mY<<24;
				m1= P[0][x]&255; mX= Mx_X(m1); mY= Mx_Y(m1);
				MDS[1][x]= mY|mY<<8|mX<<16|m1<<24;
				MDS[3][x]= mX|m1<<8|mY<<16|mX<<24;
			}
			HEX_DIGITS= "0123456789ABCDEF".ToCharArray();
		}

		private static sbyte[] permutation(string t)
		{
			sbyte[] result= new sbyte[256];
			for( int x= 0; x<256; x++ )
			{
				int a= x>>4, b= x&15;
				for( int i= 0; i<4; i+= 2 )
				{
					int a1= a^b, b1= a^(b>>1|b<<3&15)^a<<3&15;
					a= global::System.Convert.ToInt32(t.Substring(16*i+a1, 1), 16);
					b= global::System.Convert.ToInt32(t.Substring(16*i+16+b1, 1), 16);
				}
				result[x]= (sbyte)(b<<4|a);
			}
			return result;
		}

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

		/// <summary>
		/// x times 1/x and times 1/x^2 in GF(2^8) modulo GF256_FDBK, for a byte x.
		/// </summary>
		private static int LFSR1(int x)
		{
			return x>>1^((x&1)!=0?GF256_FDBK_2:0);
		} //end LFSR1

		private static int LFSR2(int x)
		{
			return x>>2^((x&2)!=0?GF256_FDBK_2:0)^((x&1)!=0?GF256_FDBK_4:0);
		} //end LFSR2

		public static bool self_test()
		{
			return self_test(16);
		} //end self_test

		/// <summary>
		/// Encrypts a zero block under a key of keysize bytes, compares it with the known answer of
		/// the cipher's specification, decrypts it back and prints the outcome.
		/// </summary>
		public static bool self_test(int keysize)
		{
			string key= keysize==16?"00000000000000000000000000000000":"0123456789ABCDEFFEDCBA987654321000112233445566778899AABBCCDDEEFF".Substring(0, 2*keysize);
			string expected= keysize==16?"9F589F5CF6122C32B6BFEC2F2AE8C35A":keysize==24?"CFD1D2E5A9BE9CDF501F13B892BD2248":"37527BE0052334B89F0CFCCAE87CFA20";
			sbyte[] kb= new sbyte[keysize];
			for( int i= 0; i<keysize; i++ )
			{
				kb[i]= (sbyte)global::System.Convert.ToByte(key.Substring(2*i, 2), 16);
			}
			sbyte[] pt= new sbyte[BLOCK_SIZE];
			object sessionKey= makeKey(kb);
			sbyte[] ct= blockEncrypt(pt, 0, sessionKey);
			bool ok= toString(ct) == expected && areEqual(pt, blockDecrypt(ct, 0, sessionKey));
			java.lang.System.@out.println(new StringBuffer().append(NAME).append(" self test, ").append(keysize*8).append("-bit key: ").append(toString(ct)).append(ok?" passed":" FAILED").ToString());
			return ok;
		} //end self_test

		[JavaFlags(26)]
		private static int b0(int x)
		{
			return x&255;
		} //end b0

		private static int b1(int x)
		{
			return x>>8&255;
		} //end b1

		private static int b2(int x)
		{
			return x>>16&255;
		} //end b2

		private static int b3(int x)
		{
			return x>>24&255;
		} //end b3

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

		/// <summary>
		/// One step of the Reed-Solomon remainder: shifts x up a byte and reduces the byte shifted
		/// out by g(x) = x^4 + (a+1/a)x^3 + ax^2 + (a+1/a)x + 1 over GF(2^8) modulo RS_GF_FDBK.
		/// </summary>
		private static int RS_rem(int x)
		{
			int b= x>>24&255;
			int g2= (b<<1^((b&128)!=0?RS_GF_FDBK:0))&255;
			int g3= b>>1^((b&1)!=0?RS_GF_FDBK>>1:0)^g2;
			return x<<8^g3<<24^g2<<16^g3<<8^b;
		} //end RS_rem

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

		private static int word(sbyte[] b, int i)
		{
			return b[i]&255|(b[i+1]&255)<<8|(b[i+2]&255)<<16|b[i+3]<<24;
		} //end word

		private static void unword(int w, sbyte[] b, int i)
		{
			b[i]= (sbyte)w;
			b[i+1]= (sbyte)(w>>8);
			b[i+2]= (sbyte)(w>>16);
			b[i+3]= (sbyte)(w>>24);
		} //end unword

		private static int rol(int x, int n)
		{
			return x<<n|(int)((uint)x>>(32-n));
		} //end rol

		/// <summary>
		/// Key schedule for a 16, 24 or 32 byte key: returns { the 1024-int S-box table Fe32 reads,
		/// the 40 subkeys }.
		/// </summary>
		private static object makeKey(sbyte[] k)
		{
			int k64Cnt= k.Length/8;
			int[] k32e= new int[4], k32o= new int[4], sBoxKey= new int[4];
			for( int i= 0; i<k64Cnt; i++ )
			{
				k32e[i]= word(k, 8*i);
				k32o[i]= word(k, 8*i+4);
				sBoxKey[k64Cnt-1-i]= RS_MDS_Encode(k32e[i], k32o[i]);
			}
			int[] subKeys= new int[TOTAL_SUBKEYS];
			for( int i= 0, q= 0; i<TOTAL_SUBKEYS/2; i++, q+= SK_STEP )
			{
				int A= F32(k64Cnt, q, k32e);
				int B= rol(F32(k64Cnt, q+SK_BUMP, k32o), 8);
				subKeys[2*i]= A+B;
				subKeys[2*i+1]= rol(A+2*B, SK_ROTL);
			}
			// F32 of a word with one non-zero byte, less F32(0), leaves that byte's own column; the
			// zero bytes' columns left in the first table cancel out when Fe32 adds the four up.
			int[] sBox= new int[1024];
			int zero= F32(k64Cnt, 0, sBoxKey);
			for( int i= 0; i<256; i++ )
			{
				sBox[2*i]= F32(k64Cnt, i, sBoxKey);
				sBox[2*i+1]= F32(k64Cnt, i<<8, sBoxKey)^zero;
				sBox[512+2*i]= F32(k64Cnt, i<<16, sBoxKey)^zero;
				sBox[512+2*i+1]= F32(k64Cnt, i<<24, sBoxKey)^zero;
			}
			return new object[] { sBox, subKeys };
		} //end makeKey

		private static sbyte[] blockEncrypt(sbyte[] @in, int inOffset, object sessionKey)
		{
			int[] sBox= (int[])((object[])sessionKey)[0], sKey= (int[])((object[])sessionKey)[1];
			int x0= word(@in, inOffset)^sKey[INPUT_WHITEN], x1= word(@in, inOffset+4)^sKey[INPUT_WHITEN+1];
			int x2= word(@in, inOffset+8)^sKey[INPUT_WHITEN+2], x3= word(@in, inOffset+12)^sKey[INPUT_WHITEN+3];
			// Two rounds a pass, so the halves trade places without a swap.
			for( int k= ROUND_SUBKEYS; k<TOTAL_SUBKEYS; )
			{
				int t0= Fe32(sBox, x0, 0), t1= Fe32(sBox, x1, 3);
				x2= rol(x2^t0+t1+sKey[k++], 31);
				x3= rol(x3, 1)^t0+2*t1+sKey[k++];
				t0= Fe32(sBox, x2, 0);
				t1= Fe32(sBox, x3, 3);
				x0= rol(x0^t0+t1+sKey[k++], 31);
				x1= rol(x1, 1)^t0+2*t1+sKey[k++];
			}
			sbyte[] result= new sbyte[BLOCK_SIZE];
			unword(x2^sKey[OUTPUT_WHITEN], result, 0);
			unword(x3^sKey[OUTPUT_WHITEN+1], result, 4);
			unword(x0^sKey[OUTPUT_WHITEN+2], result, 8);
			unword(x1^sKey[OUTPUT_WHITEN+3], result, 12);
			return result;
		} //end blockEncrypt

		private static sbyte[] blockDecrypt(sbyte[] @in, int inOffset, object sessionKey)
		{
			int[] sBox= (int[])((object[])sessionKey)[0], sKey= (int[])((object[])sessionKey)[1];
			int x2= word(@in, inOffset)^sKey[OUTPUT_WHITEN], x3= word(@in, inOffset+4)^sKey[OUTPUT_WHITEN+1];
			int x0= word(@in, inOffset+8)^sKey[OUTPUT_WHITEN+2], x1= word(@in, inOffset+12)^sKey[OUTPUT_WHITEN+3];
			for( int k= TOTAL_SUBKEYS-1; k>ROUND_SUBKEYS; )
			{
				int t0= Fe32(sBox, x2, 0), t1= Fe32(sBox, x3, 3);
				x1= rol(x1^t0+2*t1+sKey[k--], 31);
				x0= rol(x0, 1)^t0+t1+sKey[k--];
				t0= Fe32(sBox, x0, 0);
				t1= Fe32(sBox, x1, 3);
				x3= rol(x3^t0+2*t1+sKey[k--], 31);
				x2= rol(x2, 1)^t0+t1+sKey[k--];
			}
			sbyte[] result= new sbyte[BLOCK_SIZE];
			unword(x0^sKey[INPUT_WHITEN], result, 0);
			unword(x1^sKey[INPUT_WHITEN+1], result, 4);
			unword(x2^sKey[INPUT_WHITEN+2], result, 8);
			unword(x3^sKey[INPUT_WHITEN+3], result, 12);
			return result;
		} //end blockDecrypt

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

		private static string toString(sbyte[] ba, int offset, int length)
		{
			char[] buf= new char[2*length];
			for( int i= 0; i<length; i++ )
			{
				buf[2*i]= HEX_DIGITS[ba[offset+i]>>4&15];
				buf[2*i+1]= HEX_DIGITS[ba[offset+i]&15];
			}
			return new string(buf);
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
