/*
 * Spells a decimal amount out in Portuguese words as reais and centavos. pvalorextenso slices the
 * amount's fixed-width text into four three-place groups (billions, millions, thousands, units)
 * and two cent places. For each nonzero group it calls pvalorextenso2, which passes the group and
 * the words built so far to apvalorextenso2, loaded by name through ClassLoader.Execute.
 * apvalorextenso2 appends the hundreds, tens and units words for the group's three digits, and
 * pvalorextenso then adds the scale word and the joining E. Each run goes initialize,
 * executePrivate, cleanup, and cleanup closes the context's connections only when IsMain is true.
 */
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Programs;
using EldeRen.Utils;
using java.lang;
namespace EldeRen.Programs
{
	using System;
	public class pvalorextenso2_wrapper : EldeRen.Windows.GXJWin
	{
		public pvalorextenso2_wrapper(int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
	
	/// <summary>
	/// Forwards one three-character digit group and the words built so far to apvalorextenso2, and
	/// copies both back afterwards.
	/// </summary>
	public class pvalorextenso2 : EldeRen.Windows.GXWinProcedure
	{
		public pvalorextenso2( int hnd, com.elderen.ModelContext jContext) :
				base( hnd, jContext)
		{
			// This constructor owns a fresh context, so cleanup will close its connections.
			this.IsMain = true;
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
		}
		
		public pvalorextenso2( )
		{
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
		}
		
		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public pvalorextenso2( IGxContext context) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}
		
		public pvalorextenso2( IGxContext context, int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}
		
		public void release( )
		{
		}
		
		/// <summary>
		/// Both arguments are in-out: aP1_Parte comes in as the text so far and leaves with this
		/// group's words appended, which lets a caller chain several groups into one string.
		/// </summary>
		public void execute( ref string aP0_Val ,
		                    ref string aP1_Parte )
		{
			this.AV2Val = aP0_Val;
			this.AV3Parte = aP1_Parte;
			initialize();
			executePrivate();
			aP0_Val = this.AV2Val;
			aP1_Parte = this.AV3Parte;
		}
		
		/// <summary>
		/// The starting text comes from the aP1_Parte field, not a parameter, and that field is set
		/// to the result afterwards.
		/// </summary>
		public string executeUdp( ref string aP0_Val )
		{
			this.AV2Val = aP0_Val;
			this.AV3Parte = aP1_Parte;
			initialize();
			executePrivate();
			aP0_Val = this.AV2Val;
			aP1_Parte = this.AV3Parte;
			return AV3Parte ;
		}
		
		/// <summary>
		/// Runs a new instance with its own context on the thread pool; the ref arguments are
		/// refilled at once from this instance's fields, so they do not carry the background run's
		/// words.
		/// </summary>
		public void executeSubmit( ref string aP0_Val ,
		                          ref string aP1_Parte )
		{
			pvalorextenso2 objpvalorextenso2;
			objpvalorextenso2 = new pvalorextenso2();
			objpvalorextenso2.AV2Val = aP0_Val;
			objpvalorextenso2.AV3Parte = aP1_Parte;
			objpvalorextenso2.context.SetSubmitInitialConfig(context);
			objpvalorextenso2.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objpvalorextenso2);
			aP0_Val = this.AV2Val;
			aP1_Parte = this.AV3Parte;
		}
		
		/// <summary>
		/// Logs the failure to the event log under "Design" and then rethrows it on the pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pvalorextenso2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}
		
		void executePrivate( )
		{
			// The shared context, remote handle and model context go to apvalorextenso2 with the
			// two values in args; the code then reads the two slots back as the updated value and
			// words.
			this.args = new Object[] {(string)AV2Val,(string)AV3Parte} ;
			ClassLoader.Execute("apvalorextenso2", "EldeRen.Programs.apvalorextenso2", new Object[] {context, remoteHandle, jContext}, "execute", args);
			// If args comes back null or with another length, AV2Val and AV3Parte keep their input
			// values.
			if ( args != null && args.Length == 2 )
			{
				AV2Val = (string)args[0];
				AV3Parte = (string)args[1];
			}
			cleanup();
		}
		
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}
		
		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections, so a callee
			// sharing a caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		
		protected void CloseOpenCursors( )
		{
		}
		
		public override void initialize( )
		{
			context.Gx_err = 0;
		}
		
		private string AV2Val ;
		private string AV3Parte ;
		private IGxDataStore dsDefault ;
		private string aP0_Val ;
		private string aP1_Parte ;
		private Object[] args ;
	}
	
	/// <summary>
	/// Main resolves this type by name to set up the application model and registers an instance of
	/// it as the real main program.
	/// </summary>
	public class apvalorextenso2_wrapper : EldeRen.Windows.GXJWin
	{
		public apvalorextenso2_wrapper(int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
	
	public class apvalorextenso2 : EldeRen.Windows.GXWinProcedure
	{
		/// <summary>
		/// Command-line entry point: returns 0 on success; any exception is logged and rethrown.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList parms = new System.Collections.ArrayList();
				foreach (string arg in args )
				{
					// An argument starting with \config: names the configuration file (the text
					// after its 8-character prefix) and is dropped from the list, so the first
					// remaining argument becomes the digit group.
					if (arg.StartsWith(@"\config:"))
						EldeRen.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
						parms.Add(arg);
				}
				args = (string[])parms.ToArray(typeof(string));
				Class value = Class.FromType(System.Type.GetType("EldeRen.Programs.apvalorextenso2_wrapper"));
				com.elderen.Application.init(value);
				com.elderen.ModelContext context = new com.elderen.ModelContext(value);
				apvalorextenso2_wrapper worker = new apvalorextenso2_wrapper(- 1, context);
				apvalorextenso2 program = new apvalorextenso2(- 1, context);
				com.elderen.Application.realMainProgram = worker;
				program.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine(string[] args)
		{
			string aP0_Val = (string)(string.Empty);
			string aP1_Parte = (string)(string.Empty);
			
			// Missing arguments become empty strings: with one argument the words start empty, and
			// with none the digit group is empty too.
			if ( 0 < args.Length )
			{
				aP0_Val = (string) args[0];
			}
			else
			{
				aP0_Val = "";
			}

			if ( 1 < args.Length )
			{
				aP1_Parte = (string) args[1];
			}
			else
			{
				aP1_Parte = "";
			}

			execute(ref aP0_Val, ref aP1_Parte);
		}
		
		public apvalorextenso2( int hnd, com.elderen.ModelContext jContext) :
				base( hnd, jContext)
		{
			this.IsMain = true;
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("EldeRenX");
		}
		
		public apvalorextenso2( )
		{
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetDefaultTheme("EldeRenX");
		}
		
		public apvalorextenso2( IGxContext context) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false ;
		}
		
		public apvalorextenso2( IGxContext context, int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false ;
		}
		
		public void release( )
		{
		}
		
		/// <summary>
		/// Appends the words for the three-digit group in aP0_Val to the text in aP1_Parte;
		/// initialize must run first because it creates the four word tables.
		/// </summary>
		public void execute( ref string aP0_Val ,
		                    ref string aP1_Parte )
		{
			this.AV19Val = aP0_Val;
			this.AV12Parte = aP1_Parte;
			initialize();
			executePrivate();
			aP0_Val = this.AV19Val;
			aP1_Parte = this.AV12Parte;
		}
		
		public string executeUdp( ref string aP0_Val )
		{
			this.AV19Val = aP0_Val;
			this.AV12Parte = aP1_Parte;
			initialize();
			executePrivate();
			aP0_Val = this.AV19Val;
			aP1_Parte = this.AV12Parte;
			return AV12Parte ;
		}
		
		public void executeSubmit( ref string aP0_Val ,
		                          ref string aP1_Parte )
		{
			apvalorextenso2 objapvalorextenso2;
			objapvalorextenso2 = new apvalorextenso2();
			objapvalorextenso2.AV19Val = aP0_Val;
			objapvalorextenso2.AV12Parte = aP1_Parte;
			objapvalorextenso2.context.SetSubmitInitialConfig(context);
			objapvalorextenso2.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objapvalorextenso2);
			aP0_Val = this.AV19Val;
			aP1_Parte = this.AV12Parte;
		}
		
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((apvalorextenso2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}
		
		/// <summary>
		/// The tables are indexed by digit minus one, so index 0 holds the word for 1, 10, 11 or
		/// 100; digit 0 never reaches a table because each lookup is guarded by a greater-than-zero
		/// test.
		/// </summary>
		void executePrivate( )
		{
			AV18Unidade[0] = "UM";
			AV18Unidade[1] = "DOIS";
			AV18Unidade[2] = "TRES";
			AV18Unidade[3] = "QUATRO";
			AV18Unidade[4] = "CINCO";
			AV18Unidade[5] = "SEIS";
			AV18Unidade[6] = "SETE";
			AV18Unidade[7] = "OITO";
			AV18Unidade[8] = "NOVE";
			AV10Dezena1[0] = "ONZE";
			AV10Dezena1[1] = "DOZE";
			AV10Dezena1[2] = "TREZE";
			AV10Dezena1[3] = "QUATORZE";
			AV10Dezena1[4] = "QUINZE";
			AV10Dezena1[5] = "DEZESSEIS";
			AV10Dezena1[6] = "DEZESSETE";
			AV10Dezena1[7] = "DEZOITO";
			AV10Dezena1[8] = "DEZENOVE";
			AV11Dezena2[0] = "DEZ";
			AV11Dezena2[1] = "VINTE";
			AV11Dezena2[2] = "TRINTA";
			AV11Dezena2[3] = "QUARENTA";
			AV11Dezena2[4] = "CINQUENTA";
			AV11Dezena2[5] = "SESSENTA";
			AV11Dezena2[6] = "SETENTA";
			AV11Dezena2[7] = "OITENTA";
			AV11Dezena2[8] = "NOVENTA";
			AV9Centena[0] = "CEM";
			AV9Centena[1] = "DUZENTOS";
			AV9Centena[2] = "TREZENTOS";
			AV9Centena[3] = "QUATROCENTOS";
			AV9Centena[4] = "QUINHENTOS";
			AV9Centena[5] = "SEISCENTOS";
			AV9Centena[6] = "SETECENTOS";
			AV9Centena[7] = "OITOCENTOS";
			AV9Centena[8] = "NOVECENTOS";
			// Positions are 1-based: for "345" the hundreds, tens and units digits are "3", "4"
			// and "5".
			AV14Sssv1 = StringUtil.Substring( AV19Val, 1, 1);
			AV15Sssv2 = StringUtil.Substring( AV19Val, 2, 1);
			AV16Sssv3 = StringUtil.Substring( AV19Val, 3, 1);
			if ( NumberUtil.Val( AV14Sssv1, ".") > Convert.ToDecimal( 0 ) )
			{
				AV13Pin = (short)(NumberUtil.Val( AV14Sssv1, "."));
				AV8Ae = AV9Centena[AV13Pin-1];
				// A hundreds digit of 1 is special: exactly 100 says "CEM" and stops, while any
				// other tens or units gives "CENTO E", e.g. "115" becomes "CENTO E QUINZE".
				if ( NumberUtil.Val( AV14Sssv1, ".") == Convert.ToDecimal( 1 ) )
				{
					if ( ( NumberUtil.Val( AV15Sssv2, ".") == Convert.ToDecimal( 0 ) ) && ( NumberUtil.Val( AV16Sssv3, ".") == Convert.ToDecimal( 0 ) ) )
					{
						// Every early return runs cleanup first, matching the cleanup call at the
						// normal end of the method.
						AV12Parte = StringUtil.Concat( AV12Parte, "CEM", " ");
						cleanup();
						return  ;
					}
					else
					{
						AV12Parte = StringUtil.Concat( AV12Parte, "CENTO E", " ");
					}
				}
				else
				{
					// E.g. "300" yields "TREZENTOS" and stops; "345" yields "TREZENTOS E" and
					// carries on to the tens.
					AV12Parte = StringUtil.Concat( AV12Parte, AV8Ae, " ");
					if ( ( NumberUtil.Val( AV15Sssv2, ".") == Convert.ToDecimal( 0 ) ) && ( NumberUtil.Val( AV16Sssv3, ".") == Convert.ToDecimal( 0 ) ) )
					{
						cleanup();
						return  ;
					}
					else
					{
						AV12Parte = StringUtil.Concat( AV12Parte, "E", " ");
					}
				}
			}
			if ( NumberUtil.Val( AV15Sssv2, ".") > Convert.ToDecimal( 0 ) )
			{
				// A tens digit of 1 uses the teens table and ends the group, since the units are
				// already spoken: "010" gives "DEZ" and "015" gives AV10Dezena1[4], "QUINZE".
				if ( NumberUtil.Val( AV15Sssv2, ".") == Convert.ToDecimal( 1 ) )
				{
					if ( NumberUtil.Val( AV16Sssv3, ".") == Convert.ToDecimal( 0 ) )
					{
						AV12Parte = StringUtil.Concat( AV12Parte, "DEZ", " ");
						cleanup();
						return  ;
					}
					AV13Pin = (short)(NumberUtil.Val( AV16Sssv3, "."));
					AV8Ae = AV10Dezena1[AV13Pin-1];
					AV12Parte = StringUtil.Concat( AV12Parte, AV8Ae, " ");
					cleanup();
					return  ;
				}
				// Tens 2 to 9 index the tens table, e.g. 4 gives AV11Dezena2[3], "QUARENTA"; a
				// nonzero units digit then adds "E" before the units word.
				AV13Pin = (short)(NumberUtil.Val( AV15Sssv2, "."));
				AV8Ae = AV11Dezena2[AV13Pin-1];
				AV12Parte = StringUtil.Concat( AV12Parte, AV8Ae, " ");
				if ( NumberUtil.Val( AV16Sssv3, ".") == Convert.ToDecimal( 0 ) )
				{
					cleanup();
					return  ;
				}
				AV12Parte = StringUtil.Concat( AV12Parte, "E", " ");
			}
			// Completes e.g. "345" as "TREZENTOS E QUARENTA E CINCO".
			if ( NumberUtil.Val( AV16Sssv3, ".") > Convert.ToDecimal( 0 ) )
			{
				AV13Pin = (short)(NumberUtil.Val( AV16Sssv3, "."));
				AV8Ae = AV18Unidade[AV13Pin-1];
				AV12Parte = StringUtil.Concat( AV12Parte, AV8Ae, " ");
			}
			cleanup();
		}
		
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}
		
		/// <summary>
		/// After closing connections, this cleanup also calls exitApplication on each path that
		/// ends executePrivate.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}
		
		protected void CloseOpenCursors( )
		{
		}
		
		/// <summary>
		/// Creates the four nine-slot tables as empty strings; executePrivate writes into them, so
		/// it must not run before this method.
		/// </summary>
		public override void initialize( )
		{
			AV18Unidade = new string[9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV18Unidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10Dezena1 = new string[9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV10Dezena1[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11Dezena2 = new string[9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV11Dezena2[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV9Centena = new string[9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV9Centena[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14Sssv1 = "";
			AV15Sssv2 = "";
			AV16Sssv3 = "";
			AV8Ae = "";
			context.Gx_err = 0;
		}
		
		private short AV13Pin ;
		private int GX_I ;
		private string AV19Val ;
		private string AV12Parte ;
		private string AV14Sssv1 ;
		private string AV15Sssv2 ;
		private string AV16Sssv3 ;
		private string AV8Ae ;
		private string[] AV18Unidade ;
		private string[] AV10Dezena1 ;
		private string[] AV11Dezena2 ;
		private string[] AV9Centena ;
		private string aP0_Val ;
		private string aP1_Parte ;
	}
	
	public class pvalorextenso_wrapper : EldeRen.Windows.GXJWin
	{
		public pvalorextenso_wrapper(int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
	
	/// <summary>
	/// Builds the full wording of an amount in aP1_Valext by chaining pvalorextenso2 calls over the
	/// digit groups.
	/// </summary>
	public class pvalorextenso : EldeRen.Windows.GXWinProcedure
	{
		public pvalorextenso( int hnd, com.elderen.ModelContext jContext) :
				base( hnd, jContext)
		{
			this.IsMain = true;
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("EldeRenX");
		}
		
		public pvalorextenso( )
		{
			context = new GxContext();
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetDefaultTheme("EldeRenX");
		}
		
		public pvalorextenso( IGxContext context) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false ;
		}
		
		public pvalorextenso( IGxContext context, int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false ;
		}
		
		public void release( )
		{
		}
		
		/// <summary>
		/// aP0_Valor is the amount; aP1_Valext receives the complete wording.
		/// </summary>
		public void execute( ref decimal aP0_Valor ,
		                    ref string aP1_Valext )
		{
			this.AV17Valor = aP0_Valor;
			this.AV16Valext = aP1_Valext;
			initialize();
			executePrivate();
			aP0_Valor = this.AV17Valor;
			aP1_Valext = this.AV16Valext;
		}
		
		public string executeUdp( ref decimal aP0_Valor )
		{
			this.AV17Valor = aP0_Valor;
			this.AV16Valext = aP1_Valext;
			initialize();
			executePrivate();
			aP0_Valor = this.AV17Valor;
			aP1_Valext = this.AV16Valext;
			return AV16Valext ;
		}
		
		public void executeSubmit( ref decimal aP0_Valor ,
		                          ref string aP1_Valext )
		{
			pvalorextenso objpvalorextenso;
			objpvalorextenso = new pvalorextenso();
			objpvalorextenso.AV17Valor = aP0_Valor;
			objpvalorextenso.AV16Valext = aP1_Valext;
			objpvalorextenso.context.SetSubmitInitialConfig(context);
			objpvalorextenso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objpvalorextenso);
			aP0_Valor = this.AV17Valor;
			aP1_Valext = this.AV16Valext;
		}
		
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pvalorextenso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}
		
		void executePrivate( )
		{
			// The slicing treats the 15-character text as twelve integer places, the separator at
			// place 13 and cents at places 14 and 15. E.g. 123456789012.34 fills every place and
			// yields "CENTO E VINTE E TRES BILHOES E QUATROCENTOS E CINQUENTA E SEIS MILHOES E
			// SETECENTOS E OITENTA E NOVE MIL E DOZE REAIS E TRINTA E QUATRO CENTAVOS".
			AV15Strvl = StringUtil.Str( AV17Valor, 15, 2);
			AV10Ssvl2 = StringUtil.Substring( AV15Strvl, 1, 3);
			AV11Ssvl3 = StringUtil.Substring( AV15Strvl, 4, 3);
			AV12Ssvl4 = StringUtil.Substring( AV15Strvl, 7, 3);
			AV13Ssvl5 = StringUtil.Substring( AV15Strvl, 10, 3);
			AV14Ssvl6 = StringUtil.Substring( AV15Strvl, 14, 2);
			// The leading "0" makes the cents three characters wide, so apvalorextenso2 sees a
			// zero hundreds digit: "34" becomes "034", read as "TRINTA E QUATRO".
			AV14Ssvl6 = StringUtil.Concat( "0", AV14Ssvl6, "");
			if ( NumberUtil.Val( AV10Ssvl2, ".") > Convert.ToDecimal( 0 ) )
			{
				// Each group's words go into AV8Part1 through the ref argument, so groups
				// accumulate in order; the group string itself comes back unchanged and is tested
				// again below.
				new pvalorextenso2(context, remoteHandle, jContext ).execute( ref  AV10Ssvl2, ref  AV8Part1) ;
				if ( NumberUtil.Val( AV10Ssvl2, ".") == Convert.ToDecimal( 1 ) )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "BILHAO", " ");
				}
				else
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "BILHOES", " ");
				}
				// "E" follows the scale word only if some later group or the cents are nonzero, so
				// 2000000000.00 ends at "BILHOES" with no trailing E.
				if ( ( NumberUtil.Val( AV11Ssvl3, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV12Ssvl4, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV13Ssvl5, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV14Ssvl6, ".") != Convert.ToDecimal( 0 ) ) )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "E", " ");
				}
			}
			if ( NumberUtil.Val( AV11Ssvl3, ".") > Convert.ToDecimal( 0 ) )
			{
				new pvalorextenso2(context, remoteHandle, jContext ).execute( ref  AV11Ssvl3, ref  AV8Part1) ;
				if ( NumberUtil.Val( AV11Ssvl3, ".") == Convert.ToDecimal( 1 ) )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "MILHAO", " ");
				}
				else
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "MILHOES", " ");
				}
				if ( ( NumberUtil.Val( AV12Ssvl4, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV13Ssvl5, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV14Ssvl6, ".") != Convert.ToDecimal( 0 ) ) )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "E", " ");
				}
			}
			if ( NumberUtil.Val( AV12Ssvl4, ".") > Convert.ToDecimal( 0 ) )
			{
				// One thousand is written "HUM MIL" here instead of the "UM" apvalorextenso2 would
				// produce.
				AV18Numero = (int)(NumberUtil.Val( AV12Ssvl4, "."));
				if ( AV18Numero == 1 )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "HUM", " ");
				}
				else
				{
					new pvalorextenso2(context, remoteHandle, jContext ).execute( ref  AV12Ssvl4, ref  AV8Part1) ;
				}
				AV8Part1 = StringUtil.Concat( AV8Part1, "MIL", " ");
				if ( ( NumberUtil.Val( AV13Ssvl5, ".") != Convert.ToDecimal( 0 ) ) || ( NumberUtil.Val( AV14Ssvl6, ".") != Convert.ToDecimal( 0 ) ) )
				{
					AV8Part1 = StringUtil.Concat( AV8Part1, "E", " ");
				}
			}
			// A zero amount skips this block and the cents block below, so both parts stay empty
			// and the result is an empty string.
			if ( NumberUtil.Round( AV17Valor, 2) > Convert.ToDecimal( 0 ) )
			{
				// The test is a text comparison with "000", not a value test; when both groups are
				// literally "000", as in 2000000.00, the result reads "DOIS MILHOES DE REAIS".
				if ( ( StringUtil.StrCmp(AV13Ssvl5, "000") == 0 ) && ( StringUtil.StrCmp(AV12Ssvl4, "000") == 0 ) )
				{
					AV9Part2 = StringUtil.Concat( AV9Part2, "DE REAIS", " ");
				}
				else
				{
					new pvalorextenso2(context, remoteHandle, jContext ).execute( ref  AV13Ssvl5, ref  AV9Part2) ;
					// "REAL" is used when the integer part (the first 12 places) is 1, "REAIS"
					// for anything above 1. Amounts under 1 get neither word, so the cents stand
					// alone.
					if ( NumberUtil.Val( StringUtil.Substring( AV15Strvl, 1, 12), ".") == Convert.ToDecimal( 1 ) )
					{
						AV9Part2 = StringUtil.Concat( AV9Part2, "REAL", " ");
					}
					else
					{
						if ( NumberUtil.Val( AV15Strvl, ".") > Convert.ToDecimal( 1 ) )
						{
							AV9Part2 = StringUtil.Concat( AV9Part2, "REAIS", " ");
						}
					}
				}
				// "E" goes before the cents only when the whole amount is above 1, giving "UM REAL
				// E CINQUENTA CENTAVOS" for 1.50, while 0.50 reads just "CINQUENTA CENTAVOS".
				if ( NumberUtil.Val( AV15Strvl, ".") > Convert.ToDecimal( 1 ) )
				{
					if ( NumberUtil.Val( AV14Ssvl6, ".") != Convert.ToDecimal( 0 ) )
					{
						AV9Part2 = StringUtil.Concat( AV9Part2, "E", " ");
					}
				}
			}
			// The singular "CENTAVO" is used only for exactly one cent.
			if ( NumberUtil.Val( AV14Ssvl6, ".") > Convert.ToDecimal( 0 ) )
			{
				new pvalorextenso2(context, remoteHandle, jContext ).execute( ref  AV14Ssvl6, ref  AV9Part2) ;
				if ( NumberUtil.Val( AV14Ssvl6, ".") == Convert.ToDecimal( 1 ) )
				{
					AV9Part2 = StringUtil.Concat( AV9Part2, "CENTAVO", " ");
				}
				else
				{
					AV9Part2 = StringUtil.Concat( AV9Part2, "CENTAVOS", " ");
				}
			}
			// The integer wording and the reais/cents wording are joined with no separator
			// argument, in that order.
			AV16Valext = StringUtil.Concat( AV8Part1, AV9Part2, "");
			cleanup();
		}
		
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}
		
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}
		
		protected void CloseOpenCursors( )
		{
		}
		
		/// <summary>
		/// Clears every working string, so the part strings start empty and the words from one run
		/// never carry into the next.
		/// </summary>
		public override void initialize( )
		{
			AV15Strvl = "";
			AV10Ssvl2 = "";
			AV11Ssvl3 = "";
			AV12Ssvl4 = "";
			AV13Ssvl5 = "";
			AV14Ssvl6 = "";
			AV8Part1 = "";
			AV9Part2 = "";
			context.Gx_err = 0;
		}
		
		private int AV18Numero ;
		private decimal AV17Valor ;
		private string AV15Strvl ;
		private string AV10Ssvl2 ;
		private string AV11Ssvl3 ;
		private string AV12Ssvl4 ;
		private string AV13Ssvl5 ;
		private string AV14Ssvl6 ;
		private string AV8Part1 ;
		private string AV9Part2 ;
		private string AV16Valext ;
		private decimal aP0_Valor ;
		private string aP1_Valext ;
	}
	
}
