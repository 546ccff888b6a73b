using EldeRen.Application;
using EldeRen.Utils;
namespace EldeRen.Programs
{
	using System;
	/// <summary>
	/// Shows a CPF or CNPJ with its mask: 11 digits as 000.000.000-00, 14 digits as
	/// 00.000.000/0000-00. Dots, slashes and dashes already in it are dropped first; any other
	/// length comes back as it is, without its blanks.
	/// </summary>
	public class pmascara_cpf_cnpj : EldeRen.Windows.GXWinProcedure
	{
		public pmascara_cpf_cnpj( IGxContext context, int hnd, com.elderen.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false ;
		}
		
		public void execute( string aP0_CPF_CNPJ ,
		                    ref string aP1_Mascara )
		{
			this.AV2CPF_CNPJ = aP0_CPF_CNPJ;
			this.AV3Mascara = aP1_Mascara;
			initialize();
			executePrivate();
			aP1_Mascara = this.AV3Mascara;
		}
		
		void executePrivate( )
		{
			AV4Numero = StringUtil.Trim( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV2CPF_CNPJ, "/", ""), ".", ""), "-", ""));
			if ( AV4Numero.Length == 11 )
			{
				AV3Mascara = StringUtil.Substring( AV4Numero, 1, 3) + "." + StringUtil.Substring( AV4Numero, 4, 3) + "." + StringUtil.Substring( AV4Numero, 7, 3) + "-" + StringUtil.Substring( AV4Numero, 10, 2);
			}
			else if ( AV4Numero.Length == 14 )
			{
				AV3Mascara = StringUtil.Substring( AV4Numero, 1, 2) + "." + StringUtil.Substring( AV4Numero, 3, 3) + "." + StringUtil.Substring( AV4Numero, 6, 3) + "/" + StringUtil.Substring( AV4Numero, 9, 4) + "-" + StringUtil.Substring( AV4Numero, 13, 2);
			}
			else
			{
				AV3Mascara = AV4Numero;
			}
			cleanup();
		}
		
		public void cleanup( )
		{
		}
		
		public override void initialize( )
		{
			AV4Numero = "";
			context.Gx_err = 0;
		}
		
		private string AV2CPF_CNPJ ;
		private string AV3Mascara ;
		private string AV4Numero ;
	}
}
