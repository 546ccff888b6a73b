/*
 * Runs a report procedure over a collection of proposal items by passing its four parameters to
 * the class arproposta_preco, which is loaded by name through ClassLoader.Execute. execute stores
 * the parameters on this instance, resets the error code in initialize and runs in the calling
 * thread. executeSubmit instead copies them into a fresh instance and runs that instance on a
 * thread-pool thread. Either way executePrivate packs the stored fields into args, makes the call
 * and then cleans up, closing connections only when the instance owns its context.
 */
namespace EldeRen.Programs {
	using System;
	using System.Windows.Forms;
	using com.elderen;
	using com.elderen.webpanels;
	using com.elderen.ui;
	using EldeRen.Application;
	using EldeRen.Data;
	using EldeRen.Data.NTier;
	using EldeRen.Utils;
	using EldeRen.Windows;
/// <summary>
/// Summary description for rproposta_preco.
/// </summary>
public class rproposta_preco_wrapper : GXJWin
{
	public rproposta_preco_wrapper(int hnd, com.elderen.ModelContext jContext) : base( hnd, jContext )
	{
	}
}
public class rproposta_preco : GXWinProcedure
{
	/// <summary>
	/// This constructor and the parameterless one create and own their own GxContext and load its
	/// data stores, so IsMain is true and cleanup closes the connections.
	/// </summary>
	public rproposta_preco( int hnd ,com.elderen.ModelContext jContext ):base( hnd, jContext )
	{		IsMain = true;
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
	}

	public rproposta_preco()
	{		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
	}

	/// <summary>
	/// Constructors that take an existing context set IsMain false, so cleanup leaves the caller's
	/// connections open; they do not load data stores and rely on those already in the given
	/// context.
	/// </summary>
	public rproposta_preco( IGxContext context )
	:base( -1, null )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public rproposta_preco( IGxContext context ,int hnd,  ModelContext jContext )
	:base( hnd, jContext )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release()
	{
	}

	public void execute( EldeRen.Utils.IGxCollection aP0_sdt_pregao_proposta ,short aP1_Order ,string aP2_Gx_out ,bool aP3_Impressao_Itens_Proposta )
	{
		AV2sdt_pregao_proposta = aP0_sdt_pregao_proposta;
		this.AV3Order = aP1_Order;
		this.Gx_out = aP2_Gx_out;
		this.AV5Impressao_Itens_Proposta = aP3_Impressao_Itens_Proposta;
		initialize();
		executePrivate();
	}

	public void executeSubmit( EldeRen.Utils.IGxCollection aP0_sdt_pregao_proposta ,short aP1_Order ,string aP2_Gx_out ,bool aP3_Impressao_Itens_Proposta )
	{
		rproposta_preco objrproposta_preco;
		// The new instance builds its own context, so it owns and closes its connections after the
		// background run; SetSubmitInitialConfig seeds that context from the caller's one.
		objrproposta_preco = new rproposta_preco();
		objrproposta_preco.AV2sdt_pregao_proposta = aP0_sdt_pregao_proposta;
		objrproposta_preco.AV3Order = aP1_Order;
		objrproposta_preco.Gx_out = aP2_Gx_out;
		objrproposta_preco.AV5Impressao_Itens_Proposta = aP3_Impressao_Itens_Proposta;
		objrproposta_preco.context.SetSubmitInitialConfig(context);
		objrproposta_preco.initialize();
		// The callback is this object's executePrivateCatch, but it runs executePrivate on the new
		// instance passed as state; any exception is logged to the event log and rethrown on the
		// pool thread.
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrproposta_preco);
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((rproposta_preco)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
	}

	void executePrivate()
	{
		// The order in args must match the parameter order of arproposta_preco's execute method;
		// the constructor array hands this instance's context and handles to the loaded class.
		args = new Object[] {AV2sdt_pregao_proposta, AV3Order, Gx_out, AV5Impressao_Itens_Proposta} ;
		EldeRen.Metadata.ClassLoader.Execute("arproposta_preco","EldeRen.Programs.arproposta_preco", new Object[] {context, remoteHandle, jContext}, "execute", args);
		cleanup();
	}

	public override int getOutputType( )
	{
		return Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
	}
	public void cleanup( )
	{
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
	}

	protected void CloseOpenCursors(){}
	public override void initialize( )
	{
		context.Gx_err = 0;
   }

   private short AV3Order ;
   private string Gx_out ;
   private bool AV5Impressao_Itens_Proposta ;
   private IGxDataStore dsDefault ;
   [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
   private IGxCollection AV2sdt_pregao_proposta ;
   private Object[] args ;
}
public class arproposta_preco_wrapper : GXJWin
{
	public arproposta_preco_wrapper(int hnd, com.elderen.ModelContext jContext) : base( hnd, jContext )
	{
	}
}
}
