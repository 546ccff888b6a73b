/*
 * Runs a modal panel where a supplier completes a bid proposal passed in as a collection of
 * proposal items, enters brand and unit price per product in a grid, totals the proposal, saves it
 * as an XML file and prints it. execute stores the collection and a type flag and starts the
 * panel. The start event fills the header and then either loads every product into the grid's
 * backing list or fills a lot combo whose selection swaps the grid contents. Saving merges the
 * grid edits into an export collection and writes it as XML.
 */
using System;
using System.Collections;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Data.NTier;
using EldeRen.Metadata;
using EldeRen.Utils;
using EldeRen.XML;
using EldeRen.Windows;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory;
namespace EldeRen.Programs
{
   /// <summary>
   /// Holds every screen value in a flat set of fields. Each grid row is mirrored by one shared set
   /// of row variables (the AV..Grid_ fields): subfileToVariables04 fills them from the current row
   /// and variablesToSubfile04 writes them back. Routines that loop over the grid move the
   /// current-row pointer, so they end by calling eventLevelContext to re-point it at the row the
   /// user is on.
   /// </summary>
   public class uwlancamento_proposta : GXWorkpanel
   {
      /// <summary>
      /// Command-line entry point. It removes the configuration switch from the arguments,
      /// initialises the application for this class, registers the panel as the real main program
      /// and hands the rest to executeCmdLine.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // Arguments that are not the configuration switch are collected here, in their
            // original order.
            ArrayList argList = new  ArrayList () ;
            foreach ( string arg in args )
            {
               // The switch prefix is eight characters long, so Substring(8) keeps only the file
               // name: "\config:app.config" sets the name to "app.config".
               if ( arg. StartsWith ( "\\config:"))
               {
                  Config. ConfigFileName  = arg.Substring ( 8) ;
               }
               else
               {
                  argList. Add ( arg) ;
               }
            }
            // The filtered list replaces args, so executeCmdLine never sees the configuration
            // switch.
            args = (string[])(argList. ToArray ( typeof( string))) ;
            java.lang.Class programClass = java.lang.Class.FromType(Type.GetType("EldeRen.Programs.uwlancamento_proposta"));
            com.elderen.Application.init(programClass);
            // Handle -1 together with a new ModelContext selects the standalone constructor, which
            // sets IsMain and builds its own context.
            uwlancamento_proposta program = new uwlancamento_proposta( -1, new ModelContext(programClass));
            com.elderen.Application.realMainProgram = program;
            program.executeCmdLine(args);
            return 0 ;
         }
         catch ( Exception ex )
         {
            // The exception is written to the event log under the "Design" source and then thrown
            // again, so the caller still sees the failure.
            GXUtil.SaveToEventLog( "Design", ex);
            throw ex;
         }
      }
   
      /// <summary>
      /// The panel's real input is a collection of proposal items and a type code, which a command
      /// line cannot carry. This method therefore only shows a message box, and a panel started
      /// from Main gets no proposal data through it.
      /// </summary>
      public void executeCmdLine( String[] args)
      {
         PrivateUtilities.msgBox("Command line using complex types not supported.");
      }

      /// <summary>
      /// Standalone constructor, used by Main. It creates a private context, loads the data stores
      /// into it and marks the panel as main, so cleanup later closes that context's connections.
      /// </summary>
      public uwlancamento_proposta( int hnd ,
                                    ModelContext jContext ) : base(hnd, jContext)
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EldeRenX");
      }

      /// <summary>
      /// Embedded constructor: the panel shares the caller's context and is not main, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public uwlancamento_proposta( IGxContext context ) : base(-1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Same as the previous constructor, but also passes a window handle and model context to the
      /// base panel.
      /// </summary>
      public uwlancamento_proposta( IGxContext context ,
                                    int hnd ,
                                    ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public override System.String getObjectName( )
      {
         return "WLancamento_Proposta";
      }

      public override System.String getFrmTitle( )
      {
         return "BRIREVEL - Lançamento da Proposta - Versão 3.0" ;
      }

      public override GXMenuBar getMenuBar( )
      {
         return (null) ;
      }

      public override int getFrmLeft( )
      {
         return 0 ;
      }

      /// <summary>
      /// The width and height match the GXPanel1 size built in screen(), so the panel fills the
      /// form.
      /// </summary>
      public override int getFrmWidth( )
      {
         return 1367 ;
      }

      public override int getFrmHeight( )
      {
         return 769 ;
      }

      public override int getFrmTop( )
      {
         return 0 ;
      }

      public override System.String getHelpId( )
      {
         return "HLP_WLancamento_Proposta.htm";
      }

      public override int getFrmBackground( )
      {
         // Colour index 5 is the background and 8 the foreground throughout screen(); the form
         // uses the same pair.
         return UIFactory.getColor( 5) ;
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor( 8) ;
      }

      public override bool isMainProgram( )
      {
         return true ;
      }

      public override bool isModal( )
      {
         // The panel is modal, so a caller that opens it through execute waits until it is closed.
         return true ;
      }

      /// <summary>
      /// The panel reads and writes no database; all of its data comes from the collection given to
      /// execute and goes out to the XML file.
      /// </summary>
      protected bool hasDBAccess()
      {
         return false ;
      }

      /// <summary>
      /// A timeout of 0 turns off timed refresh.
      /// </summary>
      public override int getRefreshTimeout( )
      {
         return 0 ;
      }

      public override bool getRefreshTimeoutAlways( )
      {
         return true ;
      }

      public override bool getPaintAfterStart( )
      {
         return true ;
      }

      public override int getBorderStyle( )
      {
         return 1 ;
      }

      public override bool getMaxButton( )
      {
         return true ;
      }

      public override bool getMinButton( )
      {
         return true ;
      }

      public override bool getCtrlBox( )
      {
         return true ;
      }

      public override bool getShowInTaskbar( )
      {
         return true ;
      }

      public override System.String getFormIcon( )
      {
         return "favicon.ico" ;
      }

      public override bool getAutocenter( )
      {
         return true ;
      }

      /// <summary>
      /// Public entry for embedding. The collection is kept by reference in
      /// AV29sdt_pregao_proposta, so marca, valor and total values written into its lot products by
      /// later events are visible to the caller. aP1_Tipo is stored in AV44Tipo; only values 1 and
      /// 2 make the start event copy existing brand, price and total into the grid list.
      /// </summary>
      public void execute( IGxCollection aP0_sdt_pregao_proposta ,
                           short aP1_Tipo )
      {
         this.AV29sdt_pregao_proposta = aP0_sdt_pregao_proposta;
         this.AV44Tipo = aP1_Tipo;
         executePrivate();
      }

      /// <summary>
      /// start() runs the panel's lifecycle, which includes GXStart and the initial grid load
      /// through the load producer below.
      /// </summary>
      private void executePrivate()
      {
         start( ) ;
      }

      /// <summary>
      /// The panel has no standalone assignments, so GXRefreshCommand's standAlone step does
      /// nothing here.
      /// </summary>
      public override void standAlone( )
      {
      }

      #region Load
      /// <summary>
      /// Adapter that the grid calls to load its rows. Each method forwards to the matching method
      /// of the owning panel. runLoad does nothing once the panel's window has been disposed, so a
      /// late load never touches a closed form.
      /// </summary>
      public class WLancamento_Proposta_load04 : GXLoadProducerAll
      {
         public WLancamento_Proposta_load04(uwlancamento_proposta uType )
         {
            _sf = uType;
         }
         override public void loadToBuffer()
         {
            _sf.loadToBuffer04();
         }
         override public void runLoad()
         {
            if ( ! UIFactory.isDisposed( _sf.getIPanel( )) )
            {
               _sf.runLoad_load04();
            }
         }
         override public void closeCursors()
         {
            _sf.closeCursors04();
         }
         /// <summary>
         /// The owning panel; each call on this adapter is routed to it.
         /// </summary>
         private uwlancamento_proposta _sf;
      }

      /// <summary>
      /// Flow adapter the grid calls for load-at-startup, search, new-row creation, colouring,
      /// read-only cells and refresh. All decisions stay in the panel's _flow04 methods, so
      /// behaviour changes belong there and not here.
      /// </summary>
      public class WLancamento_Proposta_flow04 : GXSubfileFlow
      {
         public WLancamento_Proposta_flow04(uwlancamento_proposta uType )
         {
            _sf = uType;
         }
         public bool isLoadAtStartup()
         {
            return _sf.isLoadAtStartup_flow04();
         }
         public void autoRefresh( GXSubfile subfile , bool loadedFirstTime )
         {
            _sf.autoRefresh_flow04(subfile, loadedFirstTime);
         }
         public bool getSearch()
         {
            return _sf.getSearch_flow04();
         }
         public void resetSubfileConditions()
         {
            _sf.resetSubfileConditions_flow04();
         }
         public void resetSearchConditions( bool defaults )
         {
            _sf.resetSearchConditions_flow04(defaults);
         }
         public GXSubfileElement getNewSubfileElement()
         {
            return _sf.getNewSubfileElement_flow04();
         }
         /// <summary>
         /// The grid's screen refresh copies every panel variable into its control.
         /// </summary>
         public void refreshScreen()
         {
            _sf.VariablesToControls();
         }
         public bool getSearch( GXSubfileElement subfileElement )
         {
            return _sf.getSearch_flow04(subfileElement);
         }
         public void setConditionalColor( GUIObject comp , GXSubfileElement element )
         {
            _sf.setConditionalColor_flow04(comp, element);
         }
         public bool getNoaccept( int col , GXSubfileElement element , bool enabled )
         {
            return _sf.getNoaccept_flow04(col, element, enabled);
         }
         public void refresh()
         {
            _sf.refresh_flow04();
         }
         private uwlancamento_proposta _sf;
      }

      /// <summary>
      /// Grid load entry. It returns at once once exitExecuted is set by cleanup. Otherwise it
      /// starts from a fresh empty row object and then runs the load routine E11V02, which pushes
      /// one row per entry of AV40sdt_produto.
      /// </summary>
      public void runLoad_load04( )
      {
         if ( this.exitExecuted )
         {
            return ;
         }
         this.subuwlancamento_proposta04 = new subuwlancamento_proposta04 ();
         /* Execute user event: e11V02 */
         E11V02 ();
      }

      /// <summary>
      /// A refresh first reads the screen into variables and then runs the guarded refresh command.
      /// </summary>
      public override void GXRefresh( )
      {
         this.ControlsToVariables();
         this.GXRefreshCommand();
      }

      /// <summary>
      /// gxIsRefreshing guards against re-entry, because subGridcontrol4.refresh() can lead back
      /// here through the grid's flow. While the flag is set, a nested call returns without doing
      /// anything. The sequence reads the screen, runs standAlone, writes the variables back and
      /// then refreshes the grid.
      /// </summary>
      protected void GXRefreshCommand( )
      {
         if ( gxIsRefreshing == false )
         {
            gxIsRefreshing = true;
            this.ControlsToVariables();
            standAlone( ) ;
            this.VariablesToControls();
            subGridcontrol4.refresh();
            gxIsRefreshing = false;
         }
      }

      public override void refreshEvent( )
      {
      }
      /// <summary>
      /// True, so the grid loads its rows when the panel starts instead of waiting for a search.
      /// </summary>
      public bool isLoadAtStartup_flow04()
      {
         return true;
      }

      /// <summary>
      /// It only acts when the grid is refreshed without having been loaded and startup loading is
      /// off. Because isLoadAtStartup_flow04 returns true, that branch is not taken as the code
      /// stands.
      /// </summary>
      public void autoRefresh_flow04( GXSubfile subfile , bool loadedFirstTime )
      {
         if ( loadedFirstTime == false && this.isLoadAtStartup_flow04() == false )
         {
            subfile.refresh(); /* do not parse data's records */
            this.resetSubfileConditions_flow04();
         }
      }

      /// <summary>
      /// Without a subfile element it reports no search. The overload below accepts every row, so
      /// no row is ever filtered out.
      /// </summary>
      public bool getSearch_flow04()
      {
         return false ;
      }

      public void resetSubfileConditions_flow04( )
      {
      }

      public void resetSearchConditions_flow04(bool defaults )
      {
      }

      /// <summary>
      /// Supplies a blank row object whenever the grid needs a new element.
      /// </summary>
      public GXSubfileElement getNewSubfileElement_flow04()
      {
         return new subuwlancamento_proposta04();
      }

      public bool getSearch_flow04( GXSubfileElement subfileElement )
      {
         return true;
      }

      public void setConditionalColor_flow04(GUIObject comp, GXSubfileElement element )
      {
      }

      /// <summary>
      /// A cell is read-only exactly when its column is disabled. E12V02 disables every column
      /// except the detail image, Marca/Modelo, Valor and the two hidden key columns, so only brand
      /// and price can be typed.
      /// </summary>
      public bool getNoaccept_flow04( int col, GXSubfileElement element, bool enabled )
      {
         return (!enabled);
      }

      public void refresh_flow04()
      {
         this.GXRefreshCommand04( ) ;
      }

      /// <summary>
      /// A flow-level refresh only reads the screen into variables; it does not reload rows.
      /// </summary>
      protected void GXRefreshCommand04( )
      {
         this.ControlsToVariables();
      }

      #endregion

      #region Events

      /// <summary>
      /// Start event. E12V02 fills the screen from the input collection. If a subroutine inside it
      /// asked to end the panel (returnInSub), the panel is cleaned up and start returns.
      /// </summary>
      public override void GXStart( )
      {
         /* Execute user event: e12V02 */
         E12V02 ();
         if ( returnInSub )
         {
            if ( canCleanup() )
            {
               returnInSub = true;
               cleanup();
            }
            return ;
         }
      }

      /// <summary>
      /// Start routine. For each proposal item it copies the header fields to variables and
      /// controls, so with several items the last item's header is the one shown. With competition
      /// 3 (listed as LOTE in its combo) it fills the lot combo and leaves the grid list empty
      /// until a lot is chosen. Otherwise it copies every product into AV40sdt_produto, the list
      /// the grid loads from. It then totals the proposal and locks most columns and fields.
      /// </summary>
      protected void E12V02( )
      {
         /* Start Routine */
         eventNoLevelContext();
         // Collection items are addressed from 1 to Count, so each loop counter starts at 1 and
         // ends at Count inclusive.
         AV86GXV1 = 1;
         while ( AV86GXV1 <= AV29sdt_pregao_proposta.Count )
         {
            AV36sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV29sdt_pregao_proposta.Item(AV86GXV1));
            // The managing-unit field shows the unit CNPJ as stored, then " - " and the trimmed
            // description. The trimmed CNPJ is kept separately in AV77unidade_gestora_cnpj for the
            // save-time check.
            AV78unidade_gestora_descricao = AV36sdt_pregao_proposta_item.gxTpr_Unidade_gestora_cnpj + " - " + StringUtil.Trim( AV36sdt_pregao_proposta_item.gxTpr_Unidade_gestora_descricao);
            edtavUnidade_gestora_descricao.setValue( AV78unidade_gestora_descricao );
            AV77unidade_gestora_cnpj = StringUtil.Trim( AV36sdt_pregao_proposta_item.gxTpr_Unidade_gestora_cnpj);
            AV15licitacao_id = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_id;
            AV18licitacao_num = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_num;
            edtavLicitacao_num.setValue( (long)(AV18licitacao_num) );
            AV12licitacao_ano = (short)(AV36sdt_pregao_proposta_item.gxTpr_Licitacao_ano);
            edtavLicitacao_ano.setValue( (long)(AV12licitacao_ano) );
            AV19licitacao_objeto = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_objeto;
            AV17licitacao_modalidade = (short)(AV36sdt_pregao_proposta_item.gxTpr_Licitacao_modalidade);
            cmbavLicitacao_modalidade.setValue( (long)(AV17licitacao_modalidade) );
            AV13licitacao_concorrencia = (short)(AV36sdt_pregao_proposta_item.gxTpr_Licitacao_concorrencia);
            cmbavLicitacao_concorrencia.setValue( (long)(AV13licitacao_concorrencia) );
            AV63licitacao_criterio_julgamento = (short)(AV36sdt_pregao_proposta_item.gxTpr_Licitacao_criterio_julgamento);
            cmbavLicitacao_criterio_julgamento.setValue( (long)(AV63licitacao_criterio_julgamento) );
            AV14licitacao_entrega_data = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_entrega_data;
            edtavLicitacao_entrega_data.setValue( AV14licitacao_entrega_data );
            AV20licitacao_part_fornecedor_cod = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cod;
            edtavLicitacao_part_fornecedor_cod.setValue( (long)(AV20licitacao_part_fornecedor_cod) );
            AV23licitacao_part_fornecedor_nome = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_nome;
            edtavLicitacao_part_fornecedor_nome.setValue( AV23licitacao_part_fornecedor_nome );
            AV76licitacao_part_fornecedor_telefone = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_telefone;
            edtavLicitacao_part_fornecedor_telefone.setValue( AV76licitacao_part_fornecedor_telefone );
            AV75licitacao_part_fornecedor_rg = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_rg;
            edtavLicitacao_part_fornecedor_rg.setValue( AV75licitacao_part_fornecedor_rg );
            AV72licitacao_part_fornecedor_cpf = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cpf;
            edtavLicitacao_part_fornecedor_cpf.setValue( AV72licitacao_part_fornecedor_cpf );
            AV73licitacao_part_fornecedor_email = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_email;
            edtavLicitacao_part_fornecedor_email.setValue( AV73licitacao_part_fornecedor_email );
            AV74licitacao_part_fornecedor_repr_legal = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_repr_legal;
            edtavLicitacao_part_fornecedor_repr_legal.setValue( AV74licitacao_part_fornecedor_repr_legal );
            AV71licitacao_part_fornecedor_cont_banc = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cont_banc;
            edtavLicitacao_part_fornecedor_cont_banc.setValue( AV71licitacao_part_fornecedor_cont_banc );
            AV82licit_processo_compra_agrupa_item = AV36sdt_pregao_proposta_item.gxTpr_Licit_processo_compra_agrupa_item;
            chkavLicit_processo_compra_agrupa_item.setValue( AV82licit_processo_compra_agrupa_item );
            // The masking procedure is loaded by name and called with an argument array. On
            // return, slot 1 holds the formatted CPF/CNPJ. If the array does not come back with
            // two entries, GXt_char1 keeps the field's previous value, so the field is left
            // unchanged instead of being cleared.
            GXt_char1 = AV21licitacao_part_fornecedor_cpf_cnpj;
            args = new Object[] {AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cpf_cnpj, GXt_char1} ;
            ClassLoader.Execute("procedimentos", "EldeRen.Programs.pmascara_cpf_cnpj", new Object[] {context, remoteHandle, base.context}, "execute", args);
            if ( ( args != null ) && ( args.Length == 2 ) )
            {
               GXt_char1 = (String)(args[1]);
            }
            AV21licitacao_part_fornecedor_cpf_cnpj = GXt_char1;
            edtavLicitacao_part_fornecedor_cpf_cnpj.setValue( AV21licitacao_part_fornecedor_cpf_cnpj );
            // Judging criteria 2 and 3 are both listed in the criterion combo as percentage-based
            // and carry no money total. The Total column (index 10), the proposal total label and
            // its field are hidden, and the grid is narrowed to 855 pixels to fill the gap.
            if ( ( AV63licitacao_criterio_julgamento == 2 ) || ( AV63licitacao_criterio_julgamento == 3 ) )
            {
               subGridcontrol4.getColumn(10).setGXVisible(0);
               lblLbtotproposta.setGXVisible(0);
               edtavTotalproposta.setVisible(0);
               subGridcontrol4.setWidth(855);
            }
            AV48Validade = AV36sdt_pregao_proposta_item.gxTpr_Validade;
            edtavValidade.setValue( AV48Validade );
            // The item counter restarts at 0 for each proposal item. In the non-lot branch it then
            // counts that item's products as they are added.
            AV45TotalItens = 0;
            edtavTotalitens.setValue( (long)(AV45TotalItens) );
            // Competition 3 is the LOTE entry of the competition combo. Here the grid stays empty
            // at start, and the lot combo is shown and rebuilt.
            if ( AV13licitacao_concorrencia == 3 )
            {
               lblLabelcontrol6.setGXVisible(1);
               cmbavLicitacao_lote_id.setVisible(1);
               ((GXComboBox)cmbavLicitacao_lote_id.getGXComponent()).removeAllItems();
               ((GXComboBox)cmbavLicitacao_lote_id.getGXComponent()).addItem(0, "(SELECIONE)", 0);
               // Lots are sorted by id before they are added, so the combo lists them in id order
               // after the "(SELECIONE)" entry, whose value is 0. The sort changes the order
               // inside the input collection itself.
               AV36sdt_pregao_proposta_item.gxTpr_Lote.Sort("licitacao_lote_id");
               AV87GXV2 = 1;
               while ( AV87GXV2 <= AV36sdt_pregao_proposta_item.gxTpr_Lote.Count )
               {
                  AV37sdt_pregao_proposta_lote = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)AV36sdt_pregao_proposta_item.gxTpr_Lote.Item(AV87GXV2));
                  ((GXComboBox)cmbavLicitacao_lote_id.getGXComponent()).addItem(AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id, context.localUtil.Format( (decimal)(AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_numero), "999") + " - " + AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_descricao, 0);
                  AV87GXV2 = (int)(AV87GXV2+1);
               }
            }
            else
            {
               // Without lots, the lot combo and its label are hidden, and every product of the
               // item goes straight into the grid list.
               cmbavLicitacao_lote_id.setVisible(0);
               lblLabelcontrol6.setGXVisible(0);
               AV88GXV3 = 1;
               while ( AV88GXV3 <= AV36sdt_pregao_proposta_item.gxTpr_Produto.Count )
               {
                  AV39sdt_pregao_proposta_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem)AV36sdt_pregao_proposta_item.gxTpr_Produto.Item(AV88GXV3));
                  AV43sdt_produto_item = new Sdtsdt_produto_sdt_produtoItem(context);
                  AV43sdt_produto_item.gxTpr_Produto_servico_id = AV39sdt_pregao_proposta_produto.gxTpr_Produto_servico_id;
                  AV43sdt_produto_item.gxTpr_Seq = AV39sdt_pregao_proposta_produto.gxTpr_Seq;
                  AV43sdt_produto_item.gxTpr_Produto_servico_codigo = AV39sdt_pregao_proposta_produto.gxTpr_Produto_servico_codigo;
                  AV43sdt_produto_item.gxTpr_Produto_servico_descricao = AV39sdt_pregao_proposta_produto.gxTpr_Produto_servico_descricao;
                  AV43sdt_produto_item.gxTpr_Produto_servico_detalhe = AV39sdt_pregao_proposta_produto.gxTpr_Produto_servico_detalhe;
                  AV43sdt_produto_item.gxTpr_Unidade_medida_descricao = AV39sdt_pregao_proposta_produto.gxTpr_Unidade_medida_descricao;
                  AV43sdt_produto_item.gxTpr_Quantidade = AV39sdt_pregao_proposta_produto.gxTpr_Quantidade;
                  // Existing brand, price and total are carried over only for type 1 or 2. Any
                  // other type starts those fields empty, leaving them for the supplier to enter.
                  if ( ( AV44Tipo == 2 ) || ( AV44Tipo == 1 ) )
                  {
                     AV43sdt_produto_item.gxTpr_Marca = AV39sdt_pregao_proposta_produto.gxTpr_Marca;
                     AV43sdt_produto_item.gxTpr_Valor = AV39sdt_pregao_proposta_produto.gxTpr_Valor;
                     if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                     {
                        AV43sdt_produto_item.gxTpr_Total = AV39sdt_pregao_proposta_produto.gxTpr_Total;
                     }
                  }
                  // When items are grouped (the agrupa_item flag), one product id stands for
                  // several request items, so the request item id is set to 0. Rows are then
                  // matched by product id alone, both in S112 and when saving.
                  if ( ! AV82licit_processo_compra_agrupa_item )
                  {
                     AV43sdt_produto_item.gxTpr_Solicitacao_item_id = AV39sdt_pregao_proposta_produto.gxTpr_Solicitacao_item_id;
                  }
                  else
                  {
                     AV43sdt_produto_item.gxTpr_Solicitacao_item_id = 0;
                  }
                  // Each copied product is appended to AV40sdt_produto, and the visible item count
                  // goes up by one, for example 3 products give a count of 3.
                  AV40sdt_produto.Add(AV43sdt_produto_item, 0);
                  AV45TotalItens = (short)(AV45TotalItens+1);
                  edtavTotalitens.setValue( (long)(AV45TotalItens) );
                  AV88GXV3 = (int)(AV88GXV3+1);
               }
            }
            AV86GXV1 = (int)(AV86GXV1+1);
         }
         /* Execute user subroutine: S112 */
         S112 ();
         // S112 can end the panel through returnInSub; in that case the rest of the start routine
         // is skipped.
         if ( returnInSub )
         {
            if ( canCleanup() )
            {
               returnInSub = true;
               cleanup();
            }
            return ;
         }
         // Records the lot that is selected at start (0 from the blank combo). The lot-change
         // event writes grid edits back into this lot before it loads the new one.
         AV59licitacao_lote_id_aux = AV16licitacao_lote_id;
         // Columns 0 to 4, 7, 8 and 10 (ids, sequence, code, description, detail, unit, quantity
         // and total) are locked. This leaves the detail image, Marca/Modelo and Valor usable,
         // plus the hidden lot and request-item columns.
         subGridcontrol4.getColumn(0).setEnabled(0);
         subGridcontrol4.getColumn(2).setEnabled(0);
         subGridcontrol4.getColumn(3).setEnabled(0);
         subGridcontrol4.getColumn(4).setEnabled(0);
         subGridcontrol4.getColumn(7).setEnabled(0);
         subGridcontrol4.getColumn(1).setEnabled(0);
         subGridcontrol4.getColumn(8).setEnabled(0);
         subGridcontrol4.getColumn(10).setEnabled(0);
         // A supplier code of 0 means no registered supplier, so name and CPF/CNPJ can be typed.
         // Any other code locks both, because they come from the input item.
         if ( 0 == AV20licitacao_part_fornecedor_cod )
         {
            edtavLicitacao_part_fornecedor_nome.setEnabled(1);
            edtavLicitacao_part_fornecedor_cpf_cnpj.setEnabled(1);
         }
         else
         {
            edtavLicitacao_part_fornecedor_nome.setEnabled(0);
            edtavLicitacao_part_fornecedor_cpf_cnpj.setEnabled(0);
         }
         // No file has been saved yet, so printing will use the input collection until Gravar
         // succeeds.
         AV11gravou_arquivo = false;
         // The grouping flag comes from the input and decides how rows are matched, so it is shown
         // but cannot be changed.
         chkavLicit_processo_compra_agrupa_item.setEnabled(0);
      }

      /// <summary>
      /// Runs when the supplier name field reports valid input and moves focus to CPF/CNPJ. These
      /// focus events together set the order name → CPF/CNPJ → Validade, and RG → CPF → telefone →
      /// conta bancária → email → lote.
      /// </summary>
      protected void E13V02( )
      {
         /* Licitacao_part_fornecedor_nome_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavLicitacao_part_fornecedor_cpf_cnpj);
      }

      protected void E14V02( )
      {
         /* Licitacao_part_fornecedor_cpf_cnpj_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavValidade);
      }

      protected void E15V02( )
      {
         /* Licitacao_part_fornecedor_rg_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavLicitacao_part_fornecedor_cpf);
      }

      protected void E16V02( )
      {
         /* Licitacao_part_fornecedor_cpf_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavLicitacao_part_fornecedor_telefone);
      }

      protected void E17V02( )
      {
         /* Licitacao_part_fornecedor_telefone_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavLicitacao_part_fornecedor_cont_banc);
      }

      protected void E18V02( )
      {
         /* Licitacao_part_fornecedor_cont_banc_Isvalid Routine */
         eventLevelContext();
         setFocus( edtavLicitacao_part_fornecedor_email);
      }

      protected void E19V02( )
      {
         /* Licitacao_part_fornecedor_email_Isvalid Routine */
         eventLevelContext();
         setFocus( cmbavLicitacao_lote_id);
      }

      /// <summary>
      /// Lot selection. The previously shown lot is AV59licitacao_lote_id_aux and the new one is
      /// AV16licitacao_lote_id. The first pass saves each grid row's brand and price (and quantity
      /// × price as total) into the matching product of the old lot in the input collection. The
      /// second pass rebuilds AV40sdt_produto from the new lot's products. Finally it records the
      /// new lot as current and refreshes the grid from the rebuilt list.
      /// </summary>
      protected void E20V02( )
      {
         /* Licitacao_lote_id_Click Routine */
         eventLevelContext();
         // The count restarts because the list is about to hold only the new lot's products.
         AV45TotalItens = 0;
         edtavTotalitens.setValue( (long)(AV45TotalItens) );
         // Walking the grid moves the shared current-row pointer and row variables, so
         // eventLevelContext is called after the walk to restore them.
         java.util.Enumeration enumerator4 = subGridcontrol4.elements();
         while ( enumerator4.hasMoreElements() )
         {
            this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)enumerator4.nextElement();
            subfileToVariables04();
            AV90GXV4 = 1;
            while ( AV90GXV4 <= AV29sdt_pregao_proposta.Count )
            {
               AV36sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV29sdt_pregao_proposta.Item(AV90GXV4));
               AV91GXV5 = 1;
               while ( AV91GXV5 <= AV36sdt_pregao_proposta_item.gxTpr_Lote.Count )
               {
                  AV37sdt_pregao_proposta_lote = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)AV36sdt_pregao_proposta_item.gxTpr_Lote.Item(AV91GXV5));
                  // Only the lot that was on screen receives the grid values. The other lots keep
                  // whatever was saved into them when they were last shown.
                  if ( AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id == AV59licitacao_lote_id_aux )
                  {
                     AV92GXV6 = 1;
                     while ( AV92GXV6 <= AV37sdt_pregao_proposta_lote.gxTpr_Produto.Count )
                     {
                        AV38sdt_pregao_proposta_lote_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem)AV37sdt_pregao_proposta_lote.gxTpr_Produto.Item(AV92GXV6));
                        // Without grouping, a row matches a lot product when both product id and
                        // request item id are equal. With grouping, the product id alone decides.
                        if ( ! AV82licit_processo_compra_agrupa_item )
                        {
                           if ( ( AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id == AV49Grid_produto_servico_id ) && ( AV38sdt_pregao_proposta_lote_produto.gxTpr_Solicitacao_item_id == AV83Grid_solicitacao_item_id ) )
                           {
                              AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca = AV52Grid_Marca;
                              AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor = AV55Grid_Valor;
                              if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                              {
                                 // The stored total is recomputed here instead of read from the
                                 // row, for example quantity 4 at price 2.5000 gives 10.0000.
                                 // Criteria 2 and 3 leave the total untouched.
                                 AV38sdt_pregao_proposta_lote_produto.gxTpr_Total = (decimal)(AV54Grid_Quantidade*AV55Grid_Valor);
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                        }
                        else
                        {
                           if ( AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id == AV49Grid_produto_servico_id )
                           {
                              AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca = AV52Grid_Marca;
                              AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor = AV55Grid_Valor;
                              if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                              {
                                 AV38sdt_pregao_proposta_lote_produto.gxTpr_Total = (decimal)(AV54Grid_Quantidade*AV55Grid_Valor);
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                        }
                        AV92GXV6 = (int)(AV92GXV6+1);
                     }
                  }
                  AV91GXV5 = (int)(AV91GXV5+1);
               }
               AV90GXV4 = (int)(AV90GXV4+1);
            }
            // Writing the row variables back and refreshing that line keeps the grid showing what
            // was just stored.
            variablesToSubfile04();
            subGridcontrol4.refreshLineValueFEL((GXSubfileElement)(this.subuwlancamento_proposta04));
         }
         eventLevelContext();
         // The grid list is emptied before the new lot's products are added, so products from
         // different lots never appear together.
         AV40sdt_produto.Clear();
         AV93GXV7 = 1;
         while ( AV93GXV7 <= AV29sdt_pregao_proposta.Count )
         {
            AV36sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV29sdt_pregao_proposta.Item(AV93GXV7));
            AV94GXV8 = 1;
            while ( AV94GXV8 <= AV36sdt_pregao_proposta_item.gxTpr_Lote.Count )
            {
               AV37sdt_pregao_proposta_lote = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)AV36sdt_pregao_proposta_item.gxTpr_Lote.Item(AV94GXV8));
               if ( AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id == AV16licitacao_lote_id )
               {
                  AV95GXV9 = 1;
                  while ( AV95GXV9 <= AV37sdt_pregao_proposta_lote.gxTpr_Produto.Count )
                  {
                     AV38sdt_pregao_proposta_lote_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem)AV37sdt_pregao_proposta_lote.gxTpr_Produto.Item(AV95GXV9));
                     AV43sdt_produto_item = new Sdtsdt_produto_sdt_produtoItem(context);
                     AV43sdt_produto_item.gxTpr_Produto_servico_id = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id;
                     AV43sdt_produto_item.gxTpr_Produto_servico_codigo = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_codigo;
                     AV43sdt_produto_item.gxTpr_Produto_servico_descricao = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_descricao;
                     AV43sdt_produto_item.gxTpr_Unidade_medida_descricao = AV38sdt_pregao_proposta_lote_produto.gxTpr_Unidade_medida_descricao;
                     AV43sdt_produto_item.gxTpr_Quantidade = AV38sdt_pregao_proposta_lote_produto.gxTpr_Quantidade;
                     AV43sdt_produto_item.gxTpr_Marca = AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca;
                     AV43sdt_produto_item.gxTpr_Valor = AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor;
                     AV43sdt_produto_item.gxTpr_Produto_servico_detalhe = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_detalhe;
                     AV43sdt_produto_item.gxTpr_Seq = AV38sdt_pregao_proposta_lote_produto.gxTpr_Seq;
                     if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                     {
                        AV43sdt_produto_item.gxTpr_Total = AV38sdt_pregao_proposta_lote_produto.gxTpr_Total;
                     }
                     // Each list entry records the new lot id, so the load routine fills the
                     // hidden lot column and saving can match rows to lots.
                     AV43sdt_produto_item.gxTpr_Licitacao_lote_id = AV16licitacao_lote_id;
                     AV43sdt_produto_item.gxTpr_Solicitacao_item_id = AV38sdt_pregao_proposta_lote_produto.gxTpr_Solicitacao_item_id;
                     AV40sdt_produto.Add(AV43sdt_produto_item, 0);
                     AV45TotalItens = (short)(AV45TotalItens+1);
                     edtavTotalitens.setValue( (long)(AV45TotalItens) );
                     AV95GXV9 = (int)(AV95GXV9+1);
                  }
               }
               AV94GXV8 = (int)(AV94GXV8+1);
            }
            AV93GXV7 = (int)(AV93GXV7+1);
         }
         // The new lot becomes the one that the next lot change will write edits back into.
         AV59licitacao_lote_id_aux = AV16licitacao_lote_id;
         subGridcontrol4.refresh();
         eventLevelResetContext();
      }

      /// <summary>
      /// Atualizar click. S122 first sets each row's total to quantity × price, then S112 adds
      /// those totals into the proposal total, so this order matters. The red instruction label is
      /// then made visible.
      /// </summary>
      protected void E21V02( )
      {
         eventLevelContext();
         /* Execute user subroutine: S122 */
         S122 ();
         if ( returnInSub )
         {
            if ( canCleanup() )
            {
               returnInSub = true;
               cleanup();
            }
            return ;
         }
         /* Execute user subroutine: S112 */
         S112 ();
         if ( returnInSub )
         {
            if ( canCleanup() )
            {
               returnInSub = true;
               cleanup();
            }
            return ;
         }
         lblLabelcontrol12.setGXVisible(1);
         eventLevelResetContext();
      }

      /// <summary>
      /// Detail click on the image column, from either the grid action or a mouse click. An empty
      /// or blank detail shows a fixed notice; otherwise the full detail text appears in a message
      /// box.
      /// </summary>
      protected void E22V02( )
      {
         /* Grid_Detalhamento_Click Routine */
         eventLevelContext();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79Grid_produto_servico_detalhe)) )
         {
            GXutil.msg( me(), "Item não possui detalhamento.");
         }
         else
         {
            GXutil.msg( me(), AV79Grid_produto_servico_detalhe);
         }
      }

      /// <summary>
      /// Gravar (save). Checks run in a fixed order, CPF/CNPJ, then Validade, then the
      /// managing-unit rule, and the first failure shows its message and stops. When the checks
      /// pass, it builds a file name, asks for a save path, merges the grid into an export copy of
      /// every proposal item, recalculates totals and writes the export as XML.
      /// </summary>
      protected void E23V02( )
      {
         /* 'Gravar' Routine */
         eventLevelContext();
         // The CPF/CNPJ only counts as filled when something is left after trimming and removing
         // "/", "." and "-". A value made only of separators is therefore treated as missing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Trim( AV21licitacao_part_fornecedor_cpf_cnpj), "/", ""), ".", ""), "-", ""))) )
         {
            // DateTime.MinValue is the empty-date value set in initialize, so a validity date that
            // was never entered blocks saving.
            if ( ! (DateTime.MinValue==AV48Validade) )
            {
               // For one specific managing-unit CNPJ, six extra supplier fields are required:
               // phone, e-mail, legal representative, RG, a CPF other than 0, and bank account.
               // For every other unit these fields are optional.
               if ( ( StringUtil.StrCmp(AV77unidade_gestora_cnpj, "24.772.287/0001-36") == 0 ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV76licitacao_part_fornecedor_telefone)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV73licitacao_part_fornecedor_email)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV74licitacao_part_fornecedor_repr_legal)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV75licitacao_part_fornecedor_rg)) ) || ( AV72licitacao_part_fornecedor_cpf == 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV71licitacao_part_fornecedor_cont_banc)) ) ) )
               {
                  GXutil.msg( me(), "Favor preencher os campos REPRESENTANTE LEGAL/RG/CPF/TELEFONE/CONTA BANCÁRIA/EMAIL");
               }
               else
               {
                  // Maps the modality code to the word used in the file name. Codes 5 and 7, which
                  // the modality combo lists, have no branch, so AV27modalidade_string keeps its
                  // previous value (empty on the first save).
                  if ( AV17licitacao_modalidade == 1 )
                  {
                     AV27modalidade_string = "CartaConvite";
                  }
                  else if ( AV17licitacao_modalidade == 2 )
                  {
                     AV27modalidade_string = "TomadaPreco";
                  }
                  else if ( AV17licitacao_modalidade == 3 )
                  {
                     AV27modalidade_string = "Concorrencia";
                  }
                  else if ( AV17licitacao_modalidade == 4 )
                  {
                     AV27modalidade_string = "Leilao";
                  }
                  else if ( AV17licitacao_modalidade == 6 )
                  {
                     AV27modalidade_string = "Pregao";
                  }
                  else if ( AV17licitacao_modalidade == 8 )
                  {
                     AV27modalidade_string = "Concurso";
                  }
                  // The separators "-", "/" and "." are removed, so only the digits of the
                  // CPF/CNPJ enter the file name.
                  AV8CPF_CNPJ = AV21licitacao_part_fornecedor_cpf_cnpj;
                  AV8CPF_CNPJ = StringUtil.StringReplace( AV8CPF_CNPJ, "-", "");
                  AV8CPF_CNPJ = StringUtil.StringReplace( AV8CPF_CNPJ, "/", "");
                  AV8CPF_CNPJ = StringUtil.StringReplace( AV8CPF_CNPJ, ".", "");
                  AV70extensoes = "xml";
                  // The name is the process number zero-padded to 8 digits, the year in 4
                  // positions, the modality and the CPF/CNPJ digits, joined by "_". For example,
                  // number 45 in modality 6 with digits 123456789 gives "00000045_" + year +
                  // "_Pregao_123456789".
                  AV28NomeArquivo = StringUtil.PadL( StringUtil.Str( (decimal)(AV18licitacao_num), 8, 0), 8, "0") + "_" + StringUtil.Str( (decimal)(AV12licitacao_ano), 4, 0) + "_" + StringUtil.Trim( AV27modalidade_string) + "_" + StringUtil.Trim( AV8CPF_CNPJ);
                  // Opens a save dialog on a fixed default folder with the built name and the
                  // "xml" extension. The chosen path comes back in AV69caminho_arquivo.
                  GxCommonDialogs.GxNewFile( out  AV69caminho_arquivo, "C:\\BrirevelProposta\\gravados\\", AV28NomeArquivo,AV70extensoes, "SALVAR COMO");
                  // An empty path means the dialog returned nothing, and in that case nothing is
                  // built or written.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69caminho_arquivo)) )
                  {
                     // The export collection is rebuilt from scratch on every save, so an earlier
                     // save leaves no items behind.
                     AV31sdt_pregao_proposta_exp.Clear();
                     AV96GXV10 = 1;
                     while ( AV96GXV10 <= AV29sdt_pregao_proposta.Count )
                     {
                        AV36sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV29sdt_pregao_proposta.Item(AV96GXV10));
                        AV32sdt_pregao_proposta_exp_item = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem(context);
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_id = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_id;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_num = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_num;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_ano = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_ano;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_modalidade = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_modalidade;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_concorrencia = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_concorrencia;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_criterio_julgamento = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_criterio_julgamento;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_entrega_data = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_entrega_data;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_participante_id = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_participante_id;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_id = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_id;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_cod = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_cod;
                        // Supplier name, CPF/CNPJ and the contact fields come from the screen
                        // variables, not from the input item, so edits made on screen reach the
                        // file. The CPF/CNPJ is stored as digits only.
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_nome = AV23licitacao_part_fornecedor_nome;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_pessoa_id = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_part_fornecedor_pessoa_id;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_cpf_cnpj = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV21licitacao_part_fornecedor_cpf_cnpj, "/", ""), ".", ""), "-", "");
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_objeto = AV36sdt_pregao_proposta_item.gxTpr_Licitacao_objeto;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Unidade_gestora_cnpj = AV36sdt_pregao_proposta_item.gxTpr_Unidade_gestora_cnpj;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Unidade_gestora_descricao = AV36sdt_pregao_proposta_item.gxTpr_Unidade_gestora_descricao;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Validade = AV48Validade;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_telefone = AV76licitacao_part_fornecedor_telefone;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_rg = AV75licitacao_part_fornecedor_rg;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_cpf = AV72licitacao_part_fornecedor_cpf;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_email = AV73licitacao_part_fornecedor_email;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_repr_legal = AV74licitacao_part_fornecedor_repr_legal;
                        AV32sdt_pregao_proposta_exp_item.gxTpr_Licitacao_part_fornecedor_cont_banc = AV71licitacao_part_fornecedor_cont_banc;
                        // In lot mode every lot of the item is exported. For each lot product, the
                        // grid rows are scanned and a matching row's brand, price and total are
                        // stored first. The grid holds only the current lot, so other lots export
                        // the values saved into them by the lot-change event.
                        if ( AV13licitacao_concorrencia == 3 )
                        {
                           AV97GXV11 = 1;
                           while ( AV97GXV11 <= AV36sdt_pregao_proposta_item.gxTpr_Lote.Count )
                           {
                              AV37sdt_pregao_proposta_lote = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem)AV36sdt_pregao_proposta_item.gxTpr_Lote.Item(AV97GXV11));
                              AV33sdt_pregao_proposta_exp_lote = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem(context);
                              AV33sdt_pregao_proposta_exp_lote.gxTpr_Licitacao_lote_id = AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id;
                              AV33sdt_pregao_proposta_exp_lote.gxTpr_Licitacao_lote_descricao = AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_descricao;
                              AV33sdt_pregao_proposta_exp_lote.gxTpr_Licitacao_lote_numero = AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_numero;
                              AV98GXV12 = 1;
                              while ( AV98GXV12 <= AV37sdt_pregao_proposta_lote.gxTpr_Produto.Count )
                              {
                                 AV38sdt_pregao_proposta_lote_produto = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem)AV37sdt_pregao_proposta_lote.gxTpr_Produto.Item(AV98GXV12));
                                 java.util.Enumeration enumerator58 = subGridcontrol4.elements();
                                 while ( enumerator58.hasMoreElements() )
                                 {
                                    this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)enumerator58.nextElement();
                                    subfileToVariables04();
                                    if ( ! AV82licit_processo_compra_agrupa_item )
                                    {
                                       // Without grouping, a row must match product id, request
                                       // item id and lot id. The lot id check keeps a product that
                                       // appears in several lots from taking another lot's values.
                                       if ( ( AV49Grid_produto_servico_id == AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id ) && ( AV83Grid_solicitacao_item_id == AV38sdt_pregao_proposta_lote_produto.gxTpr_Solicitacao_item_id ) && ( AV57Grid_licitacao_lote_id == AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id ) )
                                       {
                                          AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca = AV52Grid_Marca;
                                          AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor = AV55Grid_Valor;
                                          if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                                          {
                                             // Here the total is taken from the row as it stands,
                                             // not recomputed, so it reflects the last Atualizar
                                             // or S122 run.
                                             AV38sdt_pregao_proposta_lote_produto.gxTpr_Total = AV56Grid_Total;
                                          }
                                       }
                                    }
                                    else
                                    {
                                       if ( ( AV49Grid_produto_servico_id == AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id ) && ( AV37sdt_pregao_proposta_lote.gxTpr_Licitacao_lote_id == AV57Grid_licitacao_lote_id ) )
                                       {
                                          AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca = AV52Grid_Marca;
                                          AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor = AV55Grid_Valor;
                                          if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                                          {
                                             AV38sdt_pregao_proposta_lote_produto.gxTpr_Total = AV56Grid_Total;
                                          }
                                       }
                                    }
                                    variablesToSubfile04();
                                    subGridcontrol4.refreshLineValueFEL((GXSubfileElement)(this.subuwlancamento_proposta04));
                                 }
                                 // The grid walk moved the current-row pointer, so it is restored
                                 // before the export product is built.
                                 eventLevelContext();
                                 AV34sdt_pregao_proposta_exp_lote_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem(context);
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Seq = AV38sdt_pregao_proposta_lote_produto.gxTpr_Seq;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Produto_servico_id = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_id;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Produto_servico_codigo = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_codigo;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Produto_servico_descricao = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_descricao;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Marca = AV38sdt_pregao_proposta_lote_produto.gxTpr_Marca;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Unidade_medida_descricao = AV38sdt_pregao_proposta_lote_produto.gxTpr_Unidade_medida_descricao;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Quantidade = AV38sdt_pregao_proposta_lote_produto.gxTpr_Quantidade;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Valor = AV38sdt_pregao_proposta_lote_produto.gxTpr_Valor;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Produto_servico_detalhe = AV38sdt_pregao_proposta_lote_produto.gxTpr_Produto_servico_detalhe;
                                 AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Solicitacao_item_id = AV38sdt_pregao_proposta_lote_produto.gxTpr_Solicitacao_item_id;
                                 if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                                 {
                                    AV34sdt_pregao_proposta_exp_lote_produto.gxTpr_Total = AV38sdt_pregao_proposta_lote_produto.gxTpr_Total;
                                 }
                                 // The export product is copied field by field from the input
                                 // product just updated, so the export never shares objects with
                                 // the input collection.
                                 AV33sdt_pregao_proposta_exp_lote.gxTpr_Produto.Add(AV34sdt_pregao_proposta_exp_lote_produto, 0);
                                 AV98GXV12 = (int)(AV98GXV12+1);
                              }
                              AV32sdt_pregao_proposta_exp_item.gxTpr_Lote.Add(AV33sdt_pregao_proposta_exp_lote, 0);
                              AV97GXV11 = (int)(AV97GXV11+1);
                           }
                        }
                        else
                        {
                           // In item or global mode each grid row becomes one export product,
                           // built directly from the row variables. The export therefore follows
                           // the grid's rows, including any sort the user applied, and not the
                           // input product list.
                           java.util.Enumeration enumerator59 = subGridcontrol4.elements();
                           while ( enumerator59.hasMoreElements() )
                           {
                              this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)enumerator59.nextElement();
                              subfileToVariables04();
                              AV35sdt_pregao_proposta_exp_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem(context);
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Produto_servico_id = AV49Grid_produto_servico_id;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Produto_servico_codigo = AV50Grid_produto_servico_codigo;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Produto_servico_descricao = AV51Grid_produto_servico_descricao;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Marca = AV52Grid_Marca;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Unidade_medida_descricao = AV53Grid_unidade_medida_descricao;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Quantidade = AV54Grid_Quantidade;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Valor = AV55Grid_Valor;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Seq = AV65Grid_seq;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Produto_servico_detalhe = AV79Grid_produto_servico_detalhe;
                              AV35sdt_pregao_proposta_exp_produto.gxTpr_Solicitacao_item_id = AV83Grid_solicitacao_item_id;
                              if ( ( AV63licitacao_criterio_julgamento != 2 ) && ( AV63licitacao_criterio_julgamento != 3 ) )
                              {
                                 AV35sdt_pregao_proposta_exp_produto.gxTpr_Total = AV56Grid_Total;
                              }
                              AV32sdt_pregao_proposta_exp_item.gxTpr_Produto.Add(AV35sdt_pregao_proposta_exp_produto, 0);
                              variablesToSubfile04();
                              subGridcontrol4.refreshLineValueFEL((GXSubfileElement)(this.subuwlancamento_proposta04));
                           }
                           eventLevelContext();
                        }
                        // Each proposal item's export copy is appended once, after its lots or
                        // products are filled.
                        AV31sdt_pregao_proposta_exp.Add(AV32sdt_pregao_proposta_exp_item, 0);
                        AV96GXV10 = (int)(AV96GXV10+1);
                     }
                     /* Execute user subroutine: S122 */
                     S122 ();
                     if ( returnInSub )
                     {
                        if ( canCleanup() )
                        {
                           returnInSub = true;
                           cleanup();
                        }
                        return ;
                     }
                     /* Execute user subroutine: S112 */
                     S112 ();
                     if ( returnInSub )
                     {
                        if ( canCleanup() )
                        {
                           returnInSub = true;
                           cleanup();
                        }
                        return ;
                     }
                     // The export is serialised with "sdt_pregao_proposta" as its name and
                     // "Proposta" as its namespace, then written as raw text to the chosen path
                     // with ".xml" appended.
                     AV6ArquivoXML = "";
                     AV5Arquivo = AV69caminho_arquivo + ".xml";
                     AV6ArquivoXML = (String)(AV31sdt_pregao_proposta_exp.ToXml(true, true, "sdt_pregao_proposta", "Proposta"));
                     AV47XMLWriter.Open( AV5Arquivo ) ;
                     AV47XMLWriter.WriteRawText(AV6ArquivoXML);
                     AV47XMLWriter.Close( ) ;
                     // Marks the save as done, so the print button uses the export collection from
                     // now on.
                     AV11gravou_arquivo = true;
                     GXutil.msg( me(), "Arquivo Gravado com sucesso.");
                  }
               }
            }
            else
            {
               GXutil.msg( me(), "Validade da Proposta deve ser informada.");
            }
         }
         else
         {
            GXutil.msg( me(), "CPF/CNPJ deve ser informado.");
         }
         eventLevelResetContext();
      }

      /// <summary>
      /// Sair. It sets returnInSub and cleans up, when the panel allows cleanup, which closes the
      /// panel.
      /// </summary>
      protected void E24V02( )
      {
         /* 'Sair' Routine */
         eventLevelContext();
         if ( canCleanup() )
         {
            returnInSub = true;
            cleanup();
         }
      }

      /// <summary>
      /// Imprimir. It prints the exported collection once a file has been saved, and the input
      /// collection before that. The assignment shares the collection, it does not copy it. An
      /// empty choice shows a message instead of running the report.
      /// </summary>
      protected void E25V02( )
      {
         /* 'Imprimir' Routine */
         eventLevelContext();
         if ( AV11gravou_arquivo )
         {
            AV30sdt_pregao_proposta_aux = AV31sdt_pregao_proposta_exp;
         }
         else
         {
            AV30sdt_pregao_proposta_aux = AV29sdt_pregao_proposta;
         }
         if ( AV30sdt_pregao_proposta_aux.Count == 0 )
         {
            GXutil.msg( me(), "É preciso gravar as informações.");
         }
         else
         {
            // The report receives the chosen collection, the print order from the radio group (3
            // sequence, 1 code, 2 alphabetical), the "SCR" code and the flag for printing only
            // items that have a proposal.
            new rproposta_preco(context, remoteHandle, base.context).execute( AV30sdt_pregao_proposta_aux, AV60Order, "SCR", AV80Impressao_Itens_Proposta) ;
         }
         eventLevelResetContext();
      }

      /// <summary>
      /// Buffer step of the load producer. It takes the row variables filled by the load routine,
      /// places them in a brand-new row object and appends that to the grid. The row the panel was
      /// pointing at is then restored, so loading does not change the current-row pointer.
      /// </summary>
      public void loadToBuffer04( )
      {
         subuwlancamento_proposta04 currentSFE = this.subuwlancamento_proposta04;
         this.subuwlancamento_proposta04 = new subuwlancamento_proposta04() ;
         variablesToSubfile04();
         subGridcontrol4.addElement(this.subuwlancamento_proposta04);
         this.subuwlancamento_proposta04 = currentSFE;
      }

      #endregion

      #region Main Procedure

      /// <summary>
      /// Load routine for the grid. The row variables are cleared once and then refilled from each
      /// entry of AV40sdt_produto, with one loadCommand per entry. Fields that are not reassigned
      /// inside the loop keep their value from the previous entry.
      /// </summary>
      private void E11V02( )
      {
         /* Load Routine */
         AV65Grid_seq = 0;
         AV50Grid_produto_servico_codigo = 0;
         AV51Grid_produto_servico_descricao = "";
         AV52Grid_Marca = "";
         AV53Grid_unidade_medida_descricao = "";
         AV54Grid_Quantidade = 0;
         AV55Grid_Valor = 0;
         AV56Grid_Total = 0;
         AV101GXV13 = 1;
         while ( AV101GXV13 <= AV40sdt_produto.Count )
         {
            AV43sdt_produto_item = ((Sdtsdt_produto_sdt_produtoItem)AV40sdt_produto.Item(AV101GXV13));
            AV57Grid_licitacao_lote_id = AV43sdt_produto_item.gxTpr_Licitacao_lote_id;
            AV52Grid_Marca = AV43sdt_produto_item.gxTpr_Marca;
            AV50Grid_produto_servico_codigo = AV43sdt_produto_item.gxTpr_Produto_servico_codigo;
            AV51Grid_produto_servico_descricao = AV43sdt_produto_item.gxTpr_Produto_servico_descricao;
            AV49Grid_produto_servico_id = AV43sdt_produto_item.gxTpr_Produto_servico_id;
            AV54Grid_Quantidade = AV43sdt_produto_item.gxTpr_Quantidade;
            // Criteria 2 and 3 skip the total, so AV56Grid_Total stays at the 0 set above for
            // every row.
            if ( AV63licitacao_criterio_julgamento != 2 && AV63licitacao_criterio_julgamento != 3 )
            {
               AV56Grid_Total = AV43sdt_produto_item.gxTpr_Total;
            }
            AV53Grid_unidade_medida_descricao = AV43sdt_produto_item.gxTpr_Unidade_medida_descricao;
            AV55Grid_Valor = AV43sdt_produto_item.gxTpr_Valor;
            AV65Grid_seq = AV43sdt_produto_item.gxTpr_Seq;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43sdt_produto_item.gxTpr_Produto_servico_detalhe)) )
            {
               AV79Grid_produto_servico_detalhe = "";
            }
            else
            {
               AV79Grid_produto_servico_detalhe = AV43sdt_produto_item.gxTpr_Produto_servico_detalhe;
            }
            // With grouping the request item id is not reassigned, so every row keeps the value
            // AV83 held before loading.
            if ( ! AV82licit_processo_compra_agrupa_item )
            {
               AV83Grid_solicitacao_item_id = AV43sdt_produto_item.gxTpr_Solicitacao_item_id;
            }
            // Every row gets the same theme image in the detail column, and its click opens the
            // detail text.
            AV81VisualizarDetalhamento = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
            AV102Visualizardetalhamento_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( )));
            subGridcontrol4.loadCommand();
            AV101GXV13 = (int)(AV101GXV13+1);
         }
      }

      protected void closeCursors04()
      {
      }
      #endregion
      #region Actions

      /// <summary>
      /// Buscar. It scans the current grid list and collects every product whose description
      /// contains the trimmed search text, or whose code equals a non-zero search code. Either test
      /// is enough. Matches open in a results panel; with no match a message is shown.
      /// </summary>
      protected void E26V02( )
      {
         /* Bttbuscar_Click Routine */
         eventLevelContext();
         AV66sdt_resultado_busca.Clear();
         AV68qtd_endontrados = 0;
         AV103GXV14 = 1;
         while ( AV103GXV14 <= AV40sdt_produto.Count )
         {
            AV43sdt_produto_item = ((Sdtsdt_produto_sdt_produtoItem)AV40sdt_produto.Item(AV103GXV14));
            // StringSearch returns a 1-based position, so a value above 0 means the text was found
            // anywhere in the description. An empty description or a 0 code turns that test off,
            // so both empty returns nothing.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Pes_produto_servico_descricao)) && ( StringUtil.StringSearch( AV43sdt_produto_item.gxTpr_Produto_servico_descricao, StringUtil.Trim( AV62Pes_produto_servico_descricao), 1) > 0 ) ) || ( ( AV61Pes_produto_servico_codigo != 0 ) && ( AV43sdt_produto_item.gxTpr_Produto_servico_codigo == AV61Pes_produto_servico_codigo ) ) )
            {
               AV68qtd_endontrados = (short)(AV68qtd_endontrados+1);
               AV64sel = context.GetImagePath( "d7d55c5c-573f-46f0-95d8-c4704a719ec5", "", context.GetTheme( ));
               AV104Sel_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d7d55c5c-573f-46f0-95d8-c4704a719ec5", "", context.GetTheme( )));
               AV67sdt_resultado_busca_item = new Sdtsdt_resultado_busca_item(context);
               AV67sdt_resultado_busca_item.gxTpr_Seq = AV43sdt_produto_item.gxTpr_Seq;
               AV67sdt_resultado_busca_item.gxTpr_Item = AV43sdt_produto_item.gxTpr_Produto_servico_codigo;
               AV67sdt_resultado_busca_item.gxTpr_Descricao = AV43sdt_produto_item.gxTpr_Produto_servico_descricao;
               AV67sdt_resultado_busca_item.gxTpr_Marca = AV43sdt_produto_item.gxTpr_Marca;
               AV67sdt_resultado_busca_item.gxTpr_Unidade = AV43sdt_produto_item.gxTpr_Unidade_medida_descricao;
               AV67sdt_resultado_busca_item.gxTpr_Quantidade = AV43sdt_produto_item.gxTpr_Quantidade;
               AV67sdt_resultado_busca_item.gxTpr_Valor = AV43sdt_produto_item.gxTpr_Valor;
               AV67sdt_resultado_busca_item.gxTpr_Total = AV43sdt_produto_item.gxTpr_Total;
               AV67sdt_resultado_busca_item.gxTpr_Detalhe = AV43sdt_produto_item.gxTpr_Produto_servico_detalhe;
               AV67sdt_resultado_busca_item.gxTpr_Solicitacao_item_id = AV43sdt_produto_item.gxTpr_Solicitacao_item_id;
               AV66sdt_resultado_busca.Add(AV67sdt_resultado_busca_item, 0);
            }
            AV103GXV14 = (int)(AV103GXV14+1);
         }
         // AV68qtd_endontrados counts the matches. The results panel opens only when there is at
         // least one, and AV66sdt_resultado_busca, cleared at the top, holds exactly those
         // matches.
         if ( AV68qtd_endontrados > 0 )
         {
            new wresultado_busca(context, remoteHandle, base.context).execute( AV66sdt_resultado_busca) ;
         }
         else
         {
            GXutil.msg( me(), "Nenhum registro encontrado!");
         }
         eventLevelResetContext();
      }

      #endregion

      #region Private Routines

      /// <summary>
      /// TOTALIZARPROPOSTA. It only runs when the criterion is neither 2 nor 3. For each grid row
      /// it finds the matching entries in AV40sdt_produto, copies the row total into them and adds
      /// it to AV46TotalProposta. Rows with no matching list entry add nothing.
      /// </summary>
      protected void S112( )
      {
         /* 'TOTALIZARPROPOSTA' Routine */
         if ( AV63licitacao_criterio_julgamento != 2 && AV63licitacao_criterio_julgamento != 3 )
         {
            AV46TotalProposta = 0;
            edtavTotalproposta.setValue( AV46TotalProposta );
            java.util.Enumeration enumerator5 = subGridcontrol4.elements();
            while ( enumerator5.hasMoreElements() )
            {
               this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)enumerator5.nextElement();
               subfileToVariables04();
               AV106GXV15 = 1;
               while ( AV106GXV15 <= AV40sdt_produto.Count )
               {
                  AV43sdt_produto_item = ((Sdtsdt_produto_sdt_produtoItem)AV40sdt_produto.Item(AV106GXV15));
                  // With grouping, matching is by product id only, so a row total is added once
                  // for every list entry with that id. For example, two entries for product 10 and
                  // a row total of 50 add 100.
                  if ( ! AV82licit_processo_compra_agrupa_item )
                  {
                     if ( ( AV43sdt_produto_item.gxTpr_Produto_servico_id == AV49Grid_produto_servico_id ) && ( AV43sdt_produto_item.gxTpr_Solicitacao_item_id == AV83Grid_solicitacao_item_id ) )
                     {
                        AV43sdt_produto_item.gxTpr_Total = AV56Grid_Total;
                        AV46TotalProposta = (decimal)(AV46TotalProposta+AV56Grid_Total);
                        edtavTotalproposta.setValue( AV46TotalProposta );
                     }
                  }
                  else
                  {
                     if ( AV43sdt_produto_item.gxTpr_Produto_servico_id == AV49Grid_produto_servico_id )
                     {
                        AV43sdt_produto_item.gxTpr_Total = AV56Grid_Total;
                        AV46TotalProposta = (decimal)(AV46TotalProposta+AV56Grid_Total);
                        edtavTotalproposta.setValue( AV46TotalProposta );
                     }
                  }
                  AV106GXV15 = (int)(AV106GXV15+1);
               }
               variablesToSubfile04();
               subGridcontrol4.refreshLineValueFEL((GXSubfileElement)(this.subuwlancamento_proposta04));
            }
            // The row walk moved the current-row pointer; it is restored so that any event running
            // this routine ends on the user's row.
            eventLevelContext();
         }
      }

      /// <summary>
      /// DEFINETOTAIS. For criteria other than 2 and 3, each grid row's total becomes quantity ×
      /// price, for example 2.5 × 10.0000 = 25.0000. Nothing is summed here; S112 does that
      /// afterwards.
      /// </summary>
      protected void S122( )
      {
         /* 'DEFINETOTAIS' Routine */
         if ( AV63licitacao_criterio_julgamento != 2 && AV63licitacao_criterio_julgamento != 3 )
         {
            java.util.Enumeration enumerator6 = subGridcontrol4.elements();
            while ( enumerator6.hasMoreElements() )
            {
               this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)enumerator6.nextElement();
               subfileToVariables04();
               AV56Grid_Total = (decimal)(AV54Grid_Quantidade*AV55Grid_Valor);
               variablesToSubfile04();
               subGridcontrol4.refreshLineValueFEL((GXSubfileElement)(this.subuwlancamento_proposta04));
            }
            eventLevelContext();
         }
      }

      #endregion

      #region Controls

      /// <summary>
      /// Builds the form: header fields, supplier fields, the lot combo, the 13-column product
      /// grid, search fields, totals, print options and image buttons. Each input control is
      /// registered for focus, item or mouse events, and the dispatch methods below route those
      /// events to the E..V02 routines.
      /// </summary>
      public override void screen( )
      {
         GXPanel1 = new GXPanel( (GXWorkpanel) this,10,10,1367,769);
         this.setIBackground(UIFactory.getColor(5));
         this.setIForeground(UIFactory.getColor(8));
         GXPanel1.setPixelsPerInch(96, 96);
         GXPanel1.refreshFrame();
         edtavUnidade_gestora_descricao = new GUIObjectString(new GXEdit(300, "", UIFactory.getFont( "Verdana", 0, 8), 318, 6, 559, 40, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 318, 6, 559, 40, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV78unidade_gestora_descricao");
         ((GXEdit)edtavUnidade_gestora_descricao.getGXComponent()).setAlignment(0);
         edtavUnidade_gestora_descricao.addFocusListener(this);
         edtavUnidade_gestora_descricao.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_num = new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Verdana", 0, 8), 82, 116, 67, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 82, 116, 67, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV18licitacao_num");
         ((GXEdit)edtavLicitacao_num.getGXComponent()).setAlignment(1);
         edtavLicitacao_num.addFocusListener(this);
         edtavLicitacao_num.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_ano = new GUIObjectShort(new GXEdit(4, "ZZZ9", UIFactory.getFont( "Verdana", 0, 8), 210, 116, 39, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 210, 116, 39, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV12licitacao_ano");
         ((GXEdit)edtavLicitacao_ano.getGXComponent()).setAlignment(1);
         edtavLicitacao_ano.addFocusListener(this);
         edtavLicitacao_ano.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         // Modality values 1 to 8, as listed here, are the codes the save routine turns into
         // file-name words.
         cmbavLicitacao_modalidade = new GUIObjectShort(new GXComboBox(GXPanel1), GXPanel1, 337, 116, 149, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV17licitacao_modalidade");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(1)), "Carta Convite");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(2)), "Tomada de Preço");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(3)), "Concorrência");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(4)), "Leilão");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(5)), "Dispensa de licitação");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(6)), "Pregão");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(7)), "Inexigibilidade");
         ((GXComboBox)cmbavLicitacao_modalidade.getGXComponent()).addItem(new java.lang.Short((short)(8)), "Concurso");
         cmbavLicitacao_modalidade.addFocusListener(this);
         cmbavLicitacao_modalidade.addItemListener(this);
         cmbavLicitacao_modalidade.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         // Competition codes: 1 GLOBAL, 2 ITEM, 3 LOTE. Only 3 switches the panel into lot mode.
         cmbavLicitacao_concorrencia = new GUIObjectShort(new GXComboBox(GXPanel1), GXPanel1, 615, 116, 75, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV13licitacao_concorrencia");
         ((GXComboBox)cmbavLicitacao_concorrencia.getGXComponent()).addItem(new java.lang.Short((short)(1)), "GLOBAL");
         ((GXComboBox)cmbavLicitacao_concorrencia.getGXComponent()).addItem(new java.lang.Short((short)(2)), "ITEM");
         ((GXComboBox)cmbavLicitacao_concorrencia.getGXComponent()).addItem(new java.lang.Short((short)(3)), "LOTE");
         cmbavLicitacao_concorrencia.addFocusListener(this);
         cmbavLicitacao_concorrencia.addItemListener(this);
         cmbavLicitacao_concorrencia.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_entrega_data = new GUIObjectDatetime(new GXEdit(8, "99/99/9999", UIFactory.getFont( "Verdana", 0, 8), 821, 116, 77, 20, GXPanel1, false, 2, GXTypeConstants.DATE, false, true), GXPanel1, 821, 116, 77, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV14licitacao_entrega_data");
         ((GXEdit)edtavLicitacao_entrega_data.getGXComponent()).setAlignment(1);
         edtavLicitacao_entrega_data.addFocusListener(this);
         edtavLicitacao_entrega_data.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_cod = new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Verdana", 0, 8), 82, 145, 67, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 82, 145, 67, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV20licitacao_part_fornecedor_cod");
         ((GXEdit)edtavLicitacao_part_fornecedor_cod.getGXComponent()).setAlignment(1);
         edtavLicitacao_part_fornecedor_cod.addFocusListener(this);
         edtavLicitacao_part_fornecedor_cod.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_nome = new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Verdana", 0, 8), 155, 145, 371, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 155, 145, 371, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV23licitacao_part_fornecedor_nome");
         ((GXEdit)edtavLicitacao_part_fornecedor_nome.getGXComponent()).setAlignment(0);
         edtavLicitacao_part_fornecedor_nome.addFocusListener(this);
         edtavLicitacao_part_fornecedor_nome.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_cpf_cnpj = new GUIObjectString(new GXEdit(21, "", UIFactory.getFont( "Verdana", 0, 8), 615, 145, 137, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 615, 145, 137, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV21licitacao_part_fornecedor_cpf_cnpj");
         ((GXEdit)edtavLicitacao_part_fornecedor_cpf_cnpj.getGXComponent()).setAlignment(0);
         edtavLicitacao_part_fornecedor_cpf_cnpj.addFocusListener(this);
         edtavLicitacao_part_fornecedor_cpf_cnpj.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         // Criteria 2 and 3 hide every money total in this panel.
         cmbavLicitacao_criterio_julgamento = new GUIObjectShort(new GXComboBox(GXPanel1), GXPanel1, 821, 145, 177, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV63licitacao_criterio_julgamento");
         ((GXComboBox)cmbavLicitacao_criterio_julgamento.getGXComponent()).addItem(new java.lang.Short((short)(1)), "1 - Valor em Reais");
         ((GXComboBox)cmbavLicitacao_criterio_julgamento.getGXComponent()).addItem(new java.lang.Short((short)(2)), "2 - Maior Valor Percentual");
         ((GXComboBox)cmbavLicitacao_criterio_julgamento.getGXComponent()).addItem(new java.lang.Short((short)(3)), "3 - Maior Valor Percentual");
         cmbavLicitacao_criterio_julgamento.addFocusListener(this);
         cmbavLicitacao_criterio_julgamento.addItemListener(this);
         cmbavLicitacao_criterio_julgamento.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_cpf = new GUIObjectLong(new GXEdit(11, "ZZZZZZZZZZ9", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 860, 172, 77, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 860, 172, 77, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV72licitacao_part_fornecedor_cpf");
         ((GXEdit)edtavLicitacao_part_fornecedor_cpf.getGXComponent()).setAlignment(1);
         edtavLicitacao_part_fornecedor_cpf.addFocusListener(this);
         edtavLicitacao_part_fornecedor_cpf.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavValidade = new GUIObjectDatetime(new GXEdit(8, "99/99/9999", UIFactory.getFont( "Verdana", 0, 8), 82, 174, 77, 20, GXPanel1, false, 2, GXTypeConstants.DATE, false, true), GXPanel1, 82, 174, 77, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV48Validade");
         ((GXEdit)edtavValidade.getGXComponent()).setAlignment(1);
         edtavValidade.addFocusListener(this);
         edtavValidade.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_repr_legal = new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 289, 174, 311, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 289, 174, 311, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV74licitacao_part_fornecedor_repr_legal");
         ((GXEdit)edtavLicitacao_part_fornecedor_repr_legal.getGXComponent()).setAlignment(0);
         edtavLicitacao_part_fornecedor_repr_legal.addFocusListener(this);
         edtavLicitacao_part_fornecedor_repr_legal.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_rg = new GUIObjectString(new GXEdit(15, "", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 685, 174, 86, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 685, 174, 86, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV75licitacao_part_fornecedor_rg");
         ((GXEdit)edtavLicitacao_part_fornecedor_rg.getGXComponent()).setAlignment(1);
         edtavLicitacao_part_fornecedor_rg.addFocusListener(this);
         edtavLicitacao_part_fornecedor_rg.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_cont_banc = new GUIObjectString(new GXEdit(15, "", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 294, 201, 86, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 294, 201, 86, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV71licitacao_part_fornecedor_cont_banc");
         ((GXEdit)edtavLicitacao_part_fornecedor_cont_banc.getGXComponent()).setAlignment(0);
         edtavLicitacao_part_fornecedor_cont_banc.addFocusListener(this);
         edtavLicitacao_part_fornecedor_cont_banc.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_email = new GUIObjectString(new GXEdit(100, "", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 450, 201, 311, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 450, 201, 311, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV73licitacao_part_fornecedor_email");
         ((GXEdit)edtavLicitacao_part_fornecedor_email.getGXComponent()).setAlignment(0);
         edtavLicitacao_part_fornecedor_email.addFocusListener(this);
         edtavLicitacao_part_fornecedor_email.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavLicitacao_part_fornecedor_telefone = new GUIObjectString(new GXEdit(15, "", UIFactory.getFont( "Microsoft Sans Serif", 0, 8), 82, 202, 86, 20, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 82, 202, 86, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV76licitacao_part_fornecedor_telefone");
         ((GXEdit)edtavLicitacao_part_fornecedor_telefone.getGXComponent()).setAlignment(1);
         edtavLicitacao_part_fornecedor_telefone.addFocusListener(this);
         edtavLicitacao_part_fornecedor_telefone.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         chkavLicit_processo_compra_agrupa_item = new GUIObjectBool(new GXCheckBox(GXPanel1, "", true, false), GXPanel1, 860, 204, 31, 20, Integer.MAX_VALUE, (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV82licit_processo_compra_agrupa_item");
         chkavLicit_processo_compra_agrupa_item.addFocusListener(this);
         chkavLicit_processo_compra_agrupa_item.addItemListener(this);
         chkavLicit_processo_compra_agrupa_item.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         // The lot combo's values are lot ids; its item listener fires E20V02 whenever the
         // selection changes.
         cmbavLicitacao_lote_id = new GUIObjectInt(new GXComboBox(GXPanel1), GXPanel1, 82, 228, 451, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV16licitacao_lote_id");
         cmbavLicitacao_lote_id.addFocusListener(this);
         cmbavLicitacao_lote_id.addItemListener(this);
         cmbavLicitacao_lote_id.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         // The grid uses the load and flow adapters above. Column indexes used elsewhere: 0
         // product id, 1 Seq., 2 Item, 3 Descrição, 4 Detalhamento, 5 detail image, 6
         // Marca/Modelo, 7 Unidade, 8 Quantidade, 9 Valor, 10 Total, 11 lot id, 12 request item
         // id. Columns 0, 4, 11 and 12 are created invisible.
         addSubfile(subGridcontrol4 = new GXSubfile(new uwlancamento_proposta.WLancamento_Proposta_load04(this), new uwlancamento_proposta.WLancamento_Proposta_flow04(this), true, new GXColumnDefinition[]{
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 127, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 126, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV49Grid_produto_servico_id"), "Grid_produto_servico_id", UIFactory.getColor(8), UIFactory.getColor(15), 126, UIFactory.getFont( "Tahoma", 0, 8), false, false),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 56, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 55, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV65Grid_seq"), "Seq.", UIFactory.getColor(8), UIFactory.getColor(15), 55, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 56, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 55, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV50Grid_produto_servico_codigo"), "Item", UIFactory.getColor(8), UIFactory.getColor(15), 55, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 326, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 325, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV51Grid_produto_servico_descricao"), "Descrição", UIFactory.getColor(8), UIFactory.getColor(15), 325, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(30060, "", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 276, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 275, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV79Grid_produto_servico_detalhe"), "Detalhamento", UIFactory.getColor(8), UIFactory.getColor(15), 275, UIFactory.getFont( "Tahoma", 0, 8), false, false),
                              new GXColumnDefinition(new GUIObjectString(new SubfileImage(), null, 0, 0, 15, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV81VisualizarDetalhamento"), "", UIFactory.getColor(8), UIFactory.getColor(15), 15, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 101, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 100, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV52Grid_Marca"), "Marca/Modelo", UIFactory.getColor(8), UIFactory.getColor(15), 100, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 101, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 100, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV53Grid_unidade_medida_descricao"), "Unidade", UIFactory.getColor(8), UIFactory.getColor(15), 100, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(12, "ZZZZZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 80, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 79, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV54Grid_Quantidade"), "Quantidade", UIFactory.getColor(8), UIFactory.getColor(15), 79, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(17, "ZZZ,ZZZ,ZZZ,ZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 106, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 105, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV55Grid_Valor"), "Valor", UIFactory.getColor(8), UIFactory.getColor(15), 105, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(17, "ZZZ,ZZZ,ZZZ,ZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 106, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 105, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), true, "AV56Grid_Total"), "Total", UIFactory.getColor(8), UIFactory.getColor(15), 105, UIFactory.getFont( "Tahoma", 0, 8), true, true),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 111, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 110, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV57Grid_licitacao_lote_id"), "Grid_licitacao_lote_id", UIFactory.getColor(8), UIFactory.getColor(15), 110, UIFactory.getFont( "Tahoma", 0, 8), false, false),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 124, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 123, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV83Grid_solicitacao_item_id"), "Grid_solicitacao_item_id", UIFactory.getColor(8), UIFactory.getColor(15), 123, UIFactory.getFont( "Tahoma", 0, 8), false, false)}, 12, 19, GXPanel1, 9,255, 1030, 236, 17));
         subGridcontrol4.addActionListener(this);
         subGridcontrol4.addFocusListener(this);
         subGridcontrol4.setSortOnClick(true);
         subGridcontrol4.addItemListener(this);
         // Column 5, the detail image, gets its own action and item listeners, so clicking it
         // reaches E22V02 through actionEventDispatch.
         subGridcontrol4.getColumn(5).addActionListener(this);
         subGridcontrol4.getColumn(5).addItemListener(this);
         edtavTotalitens = new GUIObjectShort(new GXEdit(4, "ZZZ9", UIFactory.getFont( "Verdana", 0, 8), 938, 497, 77, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 938, 497, 77, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV45TotalItens");
         ((GXEdit)edtavTotalitens.getGXComponent()).setAlignment(1);
         edtavTotalitens.addFocusListener(this);
         edtavTotalitens.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavPes_produto_servico_codigo = new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Microsoft Sans Serif", 0, 9), 68, 528, 67, 22, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 68, 528, 67, 22, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 9), true, "AV61Pes_produto_servico_codigo");
         ((GXEdit)edtavPes_produto_servico_codigo.getGXComponent()).setAlignment(1);
         edtavPes_produto_servico_codigo.addFocusListener(this);
         edtavPes_produto_servico_codigo.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavPes_produto_servico_descricao = new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Microsoft Sans Serif", 0, 9), 226, 528, 311, 22, GXPanel1, false, 2, GXTypeConstants.VARCHAR, false, true), GXPanel1, 226, 528, 311, 22, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 9), true, "AV62Pes_produto_servico_descricao");
         ((GXEdit)edtavPes_produto_servico_descricao.getGXComponent()).setAlignment(0);
         edtavPes_produto_servico_descricao.addFocusListener(this);
         edtavPes_produto_servico_descricao.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         edtavTotalproposta = new GUIObjectDecimal2(new GXEdit(17, "ZZZ,ZZZ,ZZZ,ZZ9.9999", UIFactory.getFont( "Verdana", 0, 8), 865, 528, 142, 20, GXPanel1, false, 2, GXTypeConstants.NUMERIC, false, true), GXPanel1, 865, 528, 142, 20, (int)(UIFactory.getColor(5)), (int)(UIFactory.getColor(8)), UIFactory.getFont( "Verdana", 0, 8), true, "AV46TotalProposta");
         ((GXEdit)edtavTotalproposta.getGXComponent()).setAlignment(1);
         edtavTotalproposta.addFocusListener(this);
         edtavTotalproposta.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         rct54 = UIFactory.getGXRectangle(GXPanel1, 0, 619, 576, 178, 98, UIFactory.getColor(255, 255, 255), UIFactory.getColor(8), 2);
         // Radio values 3, 1 and 2 (sequence, code, alphabetical) are stored in AV60Order and
         // passed to the report as the print order.
         radavOrder = new GUIObjectShort((GXComponent) UIFactory.getGXRadioButton("", 3, rct54, GXPanel1, 619, 576, 178, 98), GXPanel1, 619, 576, 178, 98, UIFactory.getColor(255, 255, 255), UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), true, "AV60Order");
         ((IGXRadioButton) radavOrder.getGXComponent()).addButton(new java.lang.Short((short)(3)), "Sequência");
         ((IGXRadioButton) radavOrder.getGXComponent()).addButton(new java.lang.Short((short)(1)), "Código");
         ((IGXRadioButton) radavOrder.getGXComponent()).addButton(new java.lang.Short((short)(2)), "Alfabética");
         radavOrder.addFocusListener(this);
         radavOrder.addMouseListener(this);
         radavOrder.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         chkavImpressao_itens_proposta = new GUIObjectBool(new GXCheckBox(GXPanel1, "Impressão dos itens que houveram proposta", true, false), GXPanel1, 806, 578, 255, 20, Integer.MAX_VALUE, (int)(UIFactory.getColor(8)), UIFactory.getFont( "Microsoft Sans Serif", 0, 8), true, "AV80Impressao_Itens_Proposta");
         chkavImpressao_itens_proposta.addFocusListener(this);
         chkavImpressao_itens_proposta.addItemListener(this);
         chkavImpressao_itens_proposta.getGXComponent().setHelpId("HLP_WLancamento_Proposta.htm");
         bttBuscar = UIFactory.getGXButton( GXPanel1 , context.GetImagePath("e91a3560-0ee9-4c47-98da-4b78bdf8dfa3", "", context.GetTheme()),562,526,82,27);
         bttBuscar.setTooltip("Buscar");
         bttBuscar.addActionListener(this);
         // The search button does not fire the panel's standard events, and its click is handled
         // only through actionEventDispatch.
         bttBuscar.setFiresEvents( false );
         lblLabelcontrol23 = UIFactory.getLabel(GXPanel1, "Unidade Gestora:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 214, 12, 101, 14);
         lblLabelcontrol17 = UIFactory.getLabel(GXPanel1, "PROPOSTA", 0, Integer.MAX_VALUE, UIFactory.getColor(0, 100, 0), UIFactory.getFont( "Verdana", 0, 22), false, 0, 883, 23, 157, 36);
         lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Número:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 30, 119, 51, 14);
         lblLabelcontrol2 = UIFactory.getLabel(GXPanel1, "Ano:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 180, 119, 28, 14);
         lblLabelcontrol3 = UIFactory.getLabel(GXPanel1, "Modalidade:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 265, 119, 70, 14);
         lblLabelcontrol10 = UIFactory.getLabel(GXPanel1, "Concorrência:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 532, 119, 82, 14);
         lblLabelcontrol4 = UIFactory.getLabel(GXPanel1, "Prazo Entrega:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 733, 119, 86, 14);
         lblLabelcontrol5 = UIFactory.getLabel(GXPanel1, "Participante:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 8, 148, 73, 14);
         lblLabelcontrol7 = UIFactory.getLabel(GXPanel1, "CPF/CNPJ:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 552, 148, 62, 14);
         lblLabelcontrol18 = UIFactory.getLabel(GXPanel1, "Critério:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 770, 148, 49, 14);
         lblLabelcontrol20 = UIFactory.getLabel(GXPanel1, "CPF:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 831, 175, 28, 14);
         lblLabelcontrol9 = UIFactory.getLabel(GXPanel1, "Validade:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 26, 177, 54, 14);
         lblLabelcontrol14 = UIFactory.getLabel(GXPanel1, "Representante Legal:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 165, 177, 123, 14);
         lblLabelcontrol19 = UIFactory.getLabel(GXPanel1, "RG:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 661, 177, 23, 14);
         lblLabelcontrol8 = UIFactory.getLabel(GXPanel1, "Telefone:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 26, 204, 54, 14);
         lblLabelcontrol21 = UIFactory.getLabel(GXPanel1, "Conta Bancária:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 199, 204, 98, 17);
         lblLabelcontrol22 = UIFactory.getLabel(GXPanel1, "Email:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 412, 204, 37, 14);
         lblLabelcontrol6 = UIFactory.getLabel(GXPanel1, "Lote:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 51, 230, 30, 14);
         lblLabelcontrol11 = UIFactory.getLabel(GXPanel1, "Total de Itens:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 847, 500, 84, 14);
         lblLbtotproposta = UIFactory.getLabel(GXPanel1, "Total Proposta:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 771, 531, 87, 14);
         lblLabelcontrol15 = UIFactory.getLabel(GXPanel1, "Código:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 19, 532, 46, 14);
         lblLabelcontrol16 = UIFactory.getLabel(GXPanel1, "Descrição:", 0, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 0, 8), false, 0, 161, 532, 62, 14);
         lblLabelcontrol13 = UIFactory.getLabel(GXPanel1, "Ordem da Impressão", 2, Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Verdana", 1, 10), false, 0, 619, 554, 154, 17);
         lblLabelcontrol12 = UIFactory.getLabel(GXPanel1, "Para correto funcionamento da atualização de valores e impressão, é necessário", 0, Integer.MAX_VALUE, UIFactory.getColor(255, 0, 0), UIFactory.getFont( "Verdana", 1, 10), false, 0, 19, 556, 588, 17);
         lblLabelcontrol24 = UIFactory.getLabel(GXPanel1, "Atualizar e posteriormente Gravar.", 0, Integer.MAX_VALUE, UIFactory.getColor(255, 0, 0), UIFactory.getFont( "Verdana", 1, 10), false, 0, 19, 578, 254, 17);
         rctLinecontrol3 = UIFactory.getGXRectangle(GXPanel1, 2, 619, 571, 178, 1, UIFactory.getColor(255, 255, 255), UIFactory.getColor(128, 128, 128), 0);
         // These images serve as buttons: print, update, exit and save. mouseEventDispatch maps
         // each one to its routine, and only when the modifier is 1.
         imgImgimprimir = UIFactory.getGXImage(GXPanel1, context.GetImagePath("199eb631-7f71-4765-956c-601efd2f13b4", "", context.GetTheme()), 806, 604, 161, 41);
         imgImgimprimir.addMouseListener(this);
         imgImgatualizar = UIFactory.getGXImage(GXPanel1, context.GetImagePath("c97e67ab-1db4-415b-b02a-b8937172a4ea", "", context.GetTheme()), 66, 603, 161, 41);
         imgImgatualizar.addMouseListener(this);
         imgImagecontrol4 = UIFactory.getGXImage(GXPanel1, context.GetImagePath("367ed277-8e4a-4224-81ab-3e79ebd899cc", "", context.GetTheme()), 390, 604, 121, 41);
         imgImagecontrol4.addMouseListener(this);
         imgImggravar = UIFactory.getGXImage(GXPanel1, context.GetImagePath("8af216b1-f136-4cd5-af4b-d5763505ee96", "", context.GetTheme()), 248, 604, 121, 41);
         imgImggravar.addMouseListener(this);
         imgImagecontrol5 = UIFactory.getGXImage(GXPanel1, context.GetImagePath("3ee578e5-ba97-4ed8-8332-d818a3252c63", "", context.GetTheme()), 0, 82, 1042, 26);
         rctLinecontrol1 = UIFactory.getGXRectangle(GXPanel1, 2, 13, 520, 999, 1, UIFactory.getColor(255, 255, 255), UIFactory.getColor(128, 128, 128), 0);
         imgImagecontrol1 = UIFactory.getGXImage(GXPanel1, context.GetImagePath("1c9b0314-091b-4662-bc5c-5ac9f6fe961f", "", context.GetTheme()), 0, -47, 101, 34);
         rctRectcontrol1 = UIFactory.getGXRectangle(GXPanel1, 1, 2, 255, 1040, 236, Integer.MAX_VALUE, UIFactory.getColor(169, 169, 169), 1);
         imgImagecontrol8 = UIFactory.getGXImage(GXPanel1, context.GetImagePath("208d0d8e-9620-4c97-85cf-fa50e090522b", "", context.GetTheme()), 0, 0, 203, 81);
         // The focus manager moves through the controls in this order. The supplier fields' focus
         // events then override parts of it.
         focusManager.setControlList(new IFocusableControl[]{edtavUnidade_gestora_descricao, edtavLicitacao_num, edtavLicitacao_ano, cmbavLicitacao_modalidade, cmbavLicitacao_concorrencia, edtavLicitacao_entrega_data, edtavLicitacao_part_fornecedor_cod, edtavLicitacao_part_fornecedor_nome, edtavLicitacao_part_fornecedor_cpf_cnpj, cmbavLicitacao_criterio_julgamento, edtavLicitacao_part_fornecedor_cpf, edtavValidade, edtavLicitacao_part_fornecedor_repr_legal, edtavLicitacao_part_fornecedor_rg, edtavLicitacao_part_fornecedor_cont_banc, edtavLicitacao_part_fornecedor_email, edtavLicitacao_part_fornecedor_telefone, chkavLicit_processo_compra_agrupa_item, cmbavLicitacao_lote_id, subGridcontrol4, edtavTotalitens, edtavPes_produto_servico_codigo, edtavPes_produto_servico_descricao, edtavTotalproposta, radavOrder, chkavImpressao_itens_proposta, bttBuscar});
      }

      public override void setFocusFirst( )
      {
         // Focus starts in the product grid, so the user can begin entering brand and price.
         setFocus(this.subGridcontrol4, true );
      }

      public override void reloadDynamicLists(int id)
      {
      }

      #endregion

      #region Current Control Values

      /// <summary>
      /// Copies the shared row variables into the current row object, narrowing the numeric ids,
      /// sequence and code to int. It must follow subfileToVariables04 or a load, because otherwise
      /// the row receives whatever another row left in the variables.
      /// </summary>
      protected void variablesToSubfile04()
      {
         this.subuwlancamento_proposta04.setVGrid_produto_servico_id( AV49Grid_produto_servico_id );
         this.subuwlancamento_proposta04.setVGrid_seq( (int)(AV65Grid_seq) );
         this.subuwlancamento_proposta04.setVGrid_produto_servico_codigo( (int)(AV50Grid_produto_servico_codigo) );
         this.subuwlancamento_proposta04.setVGrid_produto_servico_descricao( AV51Grid_produto_servico_descricao );
         this.subuwlancamento_proposta04.setVGrid_produto_servico_detalhe( AV79Grid_produto_servico_detalhe );
         this.subuwlancamento_proposta04.setVVisualizarDetalhamento( AV81VisualizarDetalhamento );
         this.subuwlancamento_proposta04.setVGrid_Marca( AV52Grid_Marca );
         this.subuwlancamento_proposta04.setVGrid_unidade_medida_descricao( AV53Grid_unidade_medida_descricao );
         this.subuwlancamento_proposta04.setVGrid_Quantidade( AV54Grid_Quantidade );
         this.subuwlancamento_proposta04.setVGrid_Valor( AV55Grid_Valor );
         this.subuwlancamento_proposta04.setVGrid_Total( AV56Grid_Total );
         this.subuwlancamento_proposta04.setVGrid_licitacao_lote_id( (int)(AV57Grid_licitacao_lote_id) );
         this.subuwlancamento_proposta04.setVGrid_solicitacao_item_id( (int)(AV83Grid_solicitacao_item_id) );
      }

      /// <summary>
      /// Copies the current row object into the shared row variables. Every routine that reads or
      /// changes a row calls this first.
      /// </summary>
      protected void subfileToVariables04()
      {
         AV49Grid_produto_servico_id = this.subuwlancamento_proposta04.getVGrid_produto_servico_id() ;
         AV65Grid_seq = (int)(this.subuwlancamento_proposta04.getVGrid_seq()) ;
         AV50Grid_produto_servico_codigo = (int)(this.subuwlancamento_proposta04.getVGrid_produto_servico_codigo()) ;
         AV51Grid_produto_servico_descricao = this.subuwlancamento_proposta04.getVGrid_produto_servico_descricao() ;
         AV79Grid_produto_servico_detalhe = this.subuwlancamento_proposta04.getVGrid_produto_servico_detalhe() ;
         AV81VisualizarDetalhamento = this.subuwlancamento_proposta04.getVVisualizarDetalhamento() ;
         AV52Grid_Marca = this.subuwlancamento_proposta04.getVGrid_Marca() ;
         AV53Grid_unidade_medida_descricao = this.subuwlancamento_proposta04.getVGrid_unidade_medida_descricao() ;
         AV54Grid_Quantidade = this.subuwlancamento_proposta04.getVGrid_Quantidade() ;
         AV55Grid_Valor = this.subuwlancamento_proposta04.getVGrid_Valor() ;
         AV56Grid_Total = this.subuwlancamento_proposta04.getVGrid_Total() ;
         AV57Grid_licitacao_lote_id = (int)(this.subuwlancamento_proposta04.getVGrid_licitacao_lote_id()) ;
         AV83Grid_solicitacao_item_id = (int)(this.subuwlancamento_proposta04.getVGrid_solicitacao_item_id()) ;
      }

      /// <summary>
      /// Pushes the header and search variables to their controls. Grid rows are handled
      /// separately. After cleanup it does nothing, because the controls may be gone.
      /// </summary>
      public override void VariablesToControls( )
      {
         if ( cleanedUp )
         {
            return  ;
         }
         edtavLicitacao_num.setValue( (long)(AV18licitacao_num) );
         edtavLicitacao_ano.setValue( (long)(AV12licitacao_ano) );
         cmbavLicitacao_modalidade.setValue( (long)(AV17licitacao_modalidade) );
         edtavLicitacao_entrega_data.setValue( AV14licitacao_entrega_data );
         edtavLicitacao_part_fornecedor_cod.setValue( (long)(AV20licitacao_part_fornecedor_cod) );
         edtavLicitacao_part_fornecedor_nome.setValue( AV23licitacao_part_fornecedor_nome );
         edtavUnidade_gestora_descricao.setValue( AV78unidade_gestora_descricao );
         edtavTotalproposta.setValue( AV46TotalProposta );
         cmbavLicitacao_concorrencia.setValue( (long)(AV13licitacao_concorrencia) );
         edtavLicitacao_part_fornecedor_cpf_cnpj.setValue( AV21licitacao_part_fornecedor_cpf_cnpj );
         edtavTotalitens.setValue( (long)(AV45TotalItens) );
         edtavValidade.setValue( AV48Validade );
         cmbavLicitacao_lote_id.setValue( (long)(AV16licitacao_lote_id) );
         radavOrder.setValue( (long)(AV60Order) );
         edtavPes_produto_servico_codigo.setValue( (long)(AV61Pes_produto_servico_codigo) );
         edtavPes_produto_servico_descricao.setValue( AV62Pes_produto_servico_descricao );
         cmbavLicitacao_criterio_julgamento.setValue( (long)(AV63licitacao_criterio_julgamento) );
         edtavLicitacao_part_fornecedor_telefone.setValue( AV76licitacao_part_fornecedor_telefone );
         edtavLicitacao_part_fornecedor_rg.setValue( AV75licitacao_part_fornecedor_rg );
         edtavLicitacao_part_fornecedor_cpf.setValue( AV72licitacao_part_fornecedor_cpf );
         edtavLicitacao_part_fornecedor_email.setValue( AV73licitacao_part_fornecedor_email );
         edtavLicitacao_part_fornecedor_repr_legal.setValue( AV74licitacao_part_fornecedor_repr_legal );
         edtavLicitacao_part_fornecedor_cont_banc.setValue( AV71licitacao_part_fornecedor_cont_banc );
         chkavImpressao_itens_proposta.setValue( AV80Impressao_Itens_Proposta );
         chkavLicit_processo_compra_agrupa_item.setValue( AV82licit_processo_compra_agrupa_item );
      }

      /// <summary>
      /// Reads every non-grid control into its variable and writes the value straight back. The
      /// control then shows the value as cast to the variable's type, such as short for the year or
      /// int for the lot id. After cleanup it does nothing.
      /// </summary>
      public override void ControlsToVariables( )
      {
         if ( cleanedUp )
         {
            return  ;
         }
         AV18licitacao_num = (int)(edtavLicitacao_num.getValue());
         edtavLicitacao_num.setValue( (long)(AV18licitacao_num) );
         AV12licitacao_ano = (short)(edtavLicitacao_ano.getValue());
         edtavLicitacao_ano.setValue( (long)(AV12licitacao_ano) );
         AV17licitacao_modalidade = (short)(cmbavLicitacao_modalidade.getValue());
         cmbavLicitacao_modalidade.setValue( (long)(AV17licitacao_modalidade) );
         AV14licitacao_entrega_data = edtavLicitacao_entrega_data.getValue();
         edtavLicitacao_entrega_data.setValue( AV14licitacao_entrega_data );
         AV20licitacao_part_fornecedor_cod = (int)(edtavLicitacao_part_fornecedor_cod.getValue());
         edtavLicitacao_part_fornecedor_cod.setValue( (long)(AV20licitacao_part_fornecedor_cod) );
         AV23licitacao_part_fornecedor_nome = edtavLicitacao_part_fornecedor_nome.getValue();
         edtavLicitacao_part_fornecedor_nome.setValue( AV23licitacao_part_fornecedor_nome );
         AV78unidade_gestora_descricao = edtavUnidade_gestora_descricao.getValue();
         edtavUnidade_gestora_descricao.setValue( AV78unidade_gestora_descricao );
         AV46TotalProposta = edtavTotalproposta.getValue();
         edtavTotalproposta.setValue( AV46TotalProposta );
         AV13licitacao_concorrencia = (short)(cmbavLicitacao_concorrencia.getValue());
         cmbavLicitacao_concorrencia.setValue( (long)(AV13licitacao_concorrencia) );
         AV21licitacao_part_fornecedor_cpf_cnpj = edtavLicitacao_part_fornecedor_cpf_cnpj.getValue();
         edtavLicitacao_part_fornecedor_cpf_cnpj.setValue( AV21licitacao_part_fornecedor_cpf_cnpj );
         AV45TotalItens = (short)(edtavTotalitens.getValue());
         edtavTotalitens.setValue( (long)(AV45TotalItens) );
         AV48Validade = edtavValidade.getValue();
         edtavValidade.setValue( AV48Validade );
         AV16licitacao_lote_id = (int)(cmbavLicitacao_lote_id.getValue());
         cmbavLicitacao_lote_id.setValue( (long)(AV16licitacao_lote_id) );
         AV60Order = (short)(radavOrder.getValue());
         radavOrder.setValue( (long)(AV60Order) );
         AV61Pes_produto_servico_codigo = (int)(edtavPes_produto_servico_codigo.getValue());
         edtavPes_produto_servico_codigo.setValue( (long)(AV61Pes_produto_servico_codigo) );
         AV62Pes_produto_servico_descricao = edtavPes_produto_servico_descricao.getValue();
         edtavPes_produto_servico_descricao.setValue( AV62Pes_produto_servico_descricao );
         AV63licitacao_criterio_julgamento = (short)(cmbavLicitacao_criterio_julgamento.getValue());
         cmbavLicitacao_criterio_julgamento.setValue( (long)(AV63licitacao_criterio_julgamento) );
         AV76licitacao_part_fornecedor_telefone = edtavLicitacao_part_fornecedor_telefone.getValue();
         edtavLicitacao_part_fornecedor_telefone.setValue( AV76licitacao_part_fornecedor_telefone );
         AV75licitacao_part_fornecedor_rg = edtavLicitacao_part_fornecedor_rg.getValue();
         edtavLicitacao_part_fornecedor_rg.setValue( AV75licitacao_part_fornecedor_rg );
         AV72licitacao_part_fornecedor_cpf = (long)(edtavLicitacao_part_fornecedor_cpf.getValue());
         edtavLicitacao_part_fornecedor_cpf.setValue( AV72licitacao_part_fornecedor_cpf );
         AV73licitacao_part_fornecedor_email = edtavLicitacao_part_fornecedor_email.getValue();
         edtavLicitacao_part_fornecedor_email.setValue( AV73licitacao_part_fornecedor_email );
         AV74licitacao_part_fornecedor_repr_legal = edtavLicitacao_part_fornecedor_repr_legal.getValue();
         edtavLicitacao_part_fornecedor_repr_legal.setValue( AV74licitacao_part_fornecedor_repr_legal );
         AV71licitacao_part_fornecedor_cont_banc = edtavLicitacao_part_fornecedor_cont_banc.getValue();
         edtavLicitacao_part_fornecedor_cont_banc.setValue( AV71licitacao_part_fornecedor_cont_banc );
         AV80Impressao_Itens_Proposta = chkavImpressao_itens_proposta.getValue();
         chkavImpressao_itens_proposta.setValue( AV80Impressao_Itens_Proposta );
         AV82licit_processo_compra_agrupa_item = chkavLicit_processo_compra_agrupa_item.getValue();
         chkavLicit_processo_compra_agrupa_item.setValue( AV82licit_processo_compra_agrupa_item );
      }

      #endregion

      #region Event Triggering

      /// <summary>
      /// Used by the start event, which has no current grid row to load and only needs the screen
      /// values.
      /// </summary>
      protected void eventNoLevelContext( )
      {
         this.ControlsToVariables();
      }

      /// <summary>
      /// Run at the start of almost every event. It reads the screen and then loads the row
      /// variables from the grid's current row. When no row is valid, a blank row object is used
      /// instead, so the row variables hold empty values rather than another row's data.
      /// </summary>
      public override void eventLevelContext( )
      {
         this.ControlsToVariables();
         if ( subGridcontrol4.inValidElement() )
         {
            this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)(subGridcontrol4.getCurrentElement()) ;
         }
         else
         {
            this.subuwlancamento_proposta04 = new subuwlancamento_proposta04 ();
         }
         subfileToVariables04();
      }

      /// <summary>
      /// The closing step of an event. It writes the possibly changed row variables into the
      /// current row and refreshes only that line.
      /// </summary>
      protected void eventLevelResetContext( )
      {
         variablesToSubfile04();
         subGridcontrol4.refreshLineValue(this.subuwlancamento_proposta04);
      }

      /// <summary>
      /// Same row reload as eventLevelContext, without reading the header controls.
      /// </summary>
      protected void reloadGridRow( )
      {
         if ( subGridcontrol4.inValidElement() )
         {
            this.subuwlancamento_proposta04 = (subuwlancamento_proposta04)(subGridcontrol4.getCurrentElement()) ;
         }
         else
         {
            this.subuwlancamento_proposta04 = new subuwlancamento_proposta04 ();
         }
         subfileToVariables04();
      }

      /// <summary>
      /// Button and grid actions. Buscar runs the search; an action on the grid itself is ignored;
      /// an action on the detail image column shows the detail.
      /// </summary>
      public override void actionEventDispatch( Object eventSource )
      {
         if ( bttBuscar.isEventSource(eventSource) )
         {
            /* Execute user event: e26V02 */
            E26V02 ();
         }
         else if ( subGridcontrol4.isEventSource(eventSource) )
         {
            return  ;
         }
         else if ( subGridcontrol4.getColumn(5).isEventSource(eventSource) )
         {
            /* Execute user event: e22V02 */
            E22V02 ();
         }
      }

      /// <summary>
      /// Hands the panel the cursor of whichever input control raised the event; other sources
      /// change nothing.
      /// </summary>
      public override void setCurrentGXCursor( Object eventSource )
      {
         if ( edtavLicitacao_num.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_num.getGXCursor() );
         }
         else if ( edtavLicitacao_ano.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_ano.getGXCursor() );
         }
         else if ( cmbavLicitacao_modalidade.isEventSource(eventSource) )
         {
            setGXCursor( cmbavLicitacao_modalidade.getGXCursor() );
         }
         else if ( edtavLicitacao_entrega_data.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_entrega_data.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_cod.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_cod.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_nome.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_nome.getGXCursor() );
         }
         else if ( edtavUnidade_gestora_descricao.isEventSource(eventSource) )
         {
            setGXCursor( edtavUnidade_gestora_descricao.getGXCursor() );
         }
         else if ( edtavTotalproposta.isEventSource(eventSource) )
         {
            setGXCursor( edtavTotalproposta.getGXCursor() );
         }
         else if ( cmbavLicitacao_concorrencia.isEventSource(eventSource) )
         {
            setGXCursor( cmbavLicitacao_concorrencia.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_cpf_cnpj.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_cpf_cnpj.getGXCursor() );
         }
         else if ( edtavTotalitens.isEventSource(eventSource) )
         {
            setGXCursor( edtavTotalitens.getGXCursor() );
         }
         else if ( edtavValidade.isEventSource(eventSource) )
         {
            setGXCursor( edtavValidade.getGXCursor() );
         }
         else if ( cmbavLicitacao_lote_id.isEventSource(eventSource) )
         {
            setGXCursor( cmbavLicitacao_lote_id.getGXCursor() );
         }
         else if ( radavOrder.isEventSource(eventSource) )
         {
            setGXCursor( radavOrder.getGXCursor() );
         }
         else if ( edtavPes_produto_servico_codigo.isEventSource(eventSource) )
         {
            setGXCursor( edtavPes_produto_servico_codigo.getGXCursor() );
         }
         else if ( edtavPes_produto_servico_descricao.isEventSource(eventSource) )
         {
            setGXCursor( edtavPes_produto_servico_descricao.getGXCursor() );
         }
         else if ( cmbavLicitacao_criterio_julgamento.isEventSource(eventSource) )
         {
            setGXCursor( cmbavLicitacao_criterio_julgamento.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_telefone.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_telefone.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_rg.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_rg.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_cpf.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_cpf.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_email.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_email.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_repr_legal.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_repr_legal.getGXCursor() );
         }
         else if ( edtavLicitacao_part_fornecedor_cont_banc.isEventSource(eventSource) )
         {
            setGXCursor( edtavLicitacao_part_fornecedor_cont_banc.getGXCursor() );
         }
         else if ( chkavImpressao_itens_proposta.isEventSource(eventSource) )
         {
            setGXCursor( chkavImpressao_itens_proposta.getGXCursor() );
         }
         else if ( chkavLicit_processo_compra_agrupa_item.isEventSource(eventSource) )
         {
            setGXCursor( chkavLicit_processo_compra_agrupa_item.getGXCursor() );
         }
      }

      public override void gotFocusEventDispatch( Object eventSource )
      {
      }

      /// <summary>
      /// Focus-leave events for the supplier fields, each of which moves focus to the next field in
      /// the fixed order set by E13V02 to E19V02.
      /// </summary>
      public override void focusEventDispatch( Object eventSource )
      {
         if ( edtavLicitacao_part_fornecedor_nome.isEventSource(eventSource) )
         {
            /* Execute user event: e13V02 */
            E13V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_cpf_cnpj.isEventSource(eventSource) )
         {
            /* Execute user event: e14V02 */
            E14V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_rg.isEventSource(eventSource) )
         {
            /* Execute user event: e15V02 */
            E15V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_cpf.isEventSource(eventSource) )
         {
            /* Execute user event: e16V02 */
            E16V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_telefone.isEventSource(eventSource) )
         {
            /* Execute user event: e17V02 */
            E17V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_cont_banc.isEventSource(eventSource) )
         {
            /* Execute user event: e18V02 */
            E18V02 ();
         }
         else if ( edtavLicitacao_part_fornecedor_email.isEventSource(eventSource) )
         {
            /* Execute user event: e19V02 */
            E19V02 ();
         }
      }

      /// <summary>
      /// Updates only the variable of the control that raised the event; all other variables keep
      /// their values.
      /// </summary>
      public override void updateAttributes( Object eventSource )
      {
         if ( edtavLicitacao_num.isEventSource(eventSource) )
         {
            AV18licitacao_num = (int)(edtavLicitacao_num.getValue());
         }
         else if ( edtavLicitacao_ano.isEventSource(eventSource) )
         {
            AV12licitacao_ano = (short)(edtavLicitacao_ano.getValue());
         }
         else if ( cmbavLicitacao_modalidade.isEventSource(eventSource) )
         {
            AV17licitacao_modalidade = (short)(cmbavLicitacao_modalidade.getValue());
         }
         else if ( edtavLicitacao_entrega_data.isEventSource(eventSource) )
         {
            AV14licitacao_entrega_data = edtavLicitacao_entrega_data.getValue();
         }
         else if ( edtavLicitacao_part_fornecedor_cod.isEventSource(eventSource) )
         {
            AV20licitacao_part_fornecedor_cod = (int)(edtavLicitacao_part_fornecedor_cod.getValue());
         }
         else if ( edtavLicitacao_part_fornecedor_nome.isEventSource(eventSource) )
         {
            AV23licitacao_part_fornecedor_nome = edtavLicitacao_part_fornecedor_nome.getValue();
         }
         else if ( edtavUnidade_gestora_descricao.isEventSource(eventSource) )
         {
            AV78unidade_gestora_descricao = edtavUnidade_gestora_descricao.getValue();
         }
         else if ( edtavTotalproposta.isEventSource(eventSource) )
         {
            AV46TotalProposta = edtavTotalproposta.getValue();
         }
         else if ( cmbavLicitacao_concorrencia.isEventSource(eventSource) )
         {
            AV13licitacao_concorrencia = (short)(cmbavLicitacao_concorrencia.getValue());
         }
         else if ( edtavLicitacao_part_fornecedor_cpf_cnpj.isEventSource(eventSource) )
         {
            AV21licitacao_part_fornecedor_cpf_cnpj = edtavLicitacao_part_fornecedor_cpf_cnpj.getValue();
         }
         else if ( edtavTotalitens.isEventSource(eventSource) )
         {
            AV45TotalItens = (short)(edtavTotalitens.getValue());
         }
         else if ( edtavValidade.isEventSource(eventSource) )
         {
            AV48Validade = edtavValidade.getValue();
         }
         else if ( cmbavLicitacao_lote_id.isEventSource(eventSource) )
         {
            AV16licitacao_lote_id = (int)(cmbavLicitacao_lote_id.getValue());
         }
         else if ( radavOrder.isEventSource(eventSource) )
         {
            AV60Order = (short)(radavOrder.getValue());
         }
         else if ( edtavPes_produto_servico_codigo.isEventSource(eventSource) )
         {
            AV61Pes_produto_servico_codigo = (int)(edtavPes_produto_servico_codigo.getValue());
         }
         else if ( edtavPes_produto_servico_descricao.isEventSource(eventSource) )
         {
            AV62Pes_produto_servico_descricao = edtavPes_produto_servico_descricao.getValue();
         }
         else if ( cmbavLicitacao_criterio_julgamento.isEventSource(eventSource) )
         {
            AV63licitacao_criterio_julgamento = (short)(cmbavLicitacao_criterio_julgamento.getValue());
         }
         else if ( edtavLicitacao_part_fornecedor_telefone.isEventSource(eventSource) )
         {
            AV76licitacao_part_fornecedor_telefone = edtavLicitacao_part_fornecedor_telefone.getValue();
         }
         else if ( edtavLicitacao_part_fornecedor_rg.isEventSource(eventSource) )
         {
            AV75licitacao_part_fornecedor_rg = edtavLicitacao_part_fornecedor_rg.getValue();
         }
         else if ( edtavLicitacao_part_fornecedor_cpf.isEventSource(eventSource) )
         {
            AV72licitacao_part_fornecedor_cpf = (long)(edtavLicitacao_part_fornecedor_cpf.getValue());
         }
         else if ( edtavLicitacao_part_fornecedor_email.isEventSource(eventSource) )
         {
            AV73licitacao_part_fornecedor_email = edtavLicitacao_part_fornecedor_email.getValue();
         }
         else if ( edtavLicitacao_part_fornecedor_repr_legal.isEventSource(eventSource) )
         {
            AV74licitacao_part_fornecedor_repr_legal = edtavLicitacao_part_fornecedor_repr_legal.getValue();
         }
         else if ( edtavLicitacao_part_fornecedor_cont_banc.isEventSource(eventSource) )
         {
            AV71licitacao_part_fornecedor_cont_banc = edtavLicitacao_part_fornecedor_cont_banc.getValue();
         }
         else if ( chkavImpressao_itens_proposta.isEventSource(eventSource) )
         {
            AV80Impressao_Itens_Proposta = chkavImpressao_itens_proposta.getValue();
         }
         else if ( chkavLicit_processo_compra_agrupa_item.isEventSource(eventSource) )
         {
            AV82licit_processo_compra_agrupa_item = chkavLicit_processo_compra_agrupa_item.getValue();
         }
      }

      /// <summary>
      /// A change in the lot combo is the only item event that runs code.
      /// </summary>
      public override void itemEventDispatch( Object eventSource )
      {
         if ( cmbavLicitacao_lote_id.isEventSource(eventSource) )
         {
            /* Execute user event: e20V02 */
            E20V02 ();
         }
      }

      /// <summary>
      /// Mouse clicks on the image buttons and on the detail column run their routine only when the
      /// modifier is 1. Any other modifier is ignored.
      /// </summary>
      public override void mouseEventDispatch( Object eventSource ,
                                               int modifier )
      {
         if ( imgImgatualizar.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               /* Execute user event: e21V02 */
               E21V02 ();
            }
         }
         else if ( subGridcontrol4.getColumn(5).isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               /* Execute user event: e22V02 */
               E22V02 ();
            }
         }
         else if ( imgImggravar.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               /* Execute user event: e23V02 */
               E23V02 ();
            }
         }
         else if ( imgImagecontrol4.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               /* Execute user event: e24V02 */
               E24V02 ();
            }
         }
         else if ( imgImgimprimir.isEventSource(eventSource) )
         {
            if ( modifier == 1 )
            {
               /* Execute user event: e25V02 */
               E25V02 ();
            }
         }
      }

      /// <summary>
      /// The Enter key goes to the panel's standard handling; any other key reports the event as
      /// not handled.
      /// </summary>
      public override bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         if ( triggerEventEnter(eventSource, keyCode) )
         {
            return true ;
         }
         return false ;
      }

      public override  bool  contextItemDispatch(Object eventSource, String action)
      {
         return false;
      }

      public override bool menuActionPerformed( String action )
      {
         return false ;
      }

      public void refreshArray( String array )
      {
      }

      public void refreshSDT( String name )
      {
      }

      /// <summary>
      /// Marks the panel as exited, which makes runLoad_load04 return early from then on. It then
      /// stops the panel's threads and releases the base panel. Database connections are closed
      /// only when this panel created its own context (IsMain), and finally the application is told
      /// the panel is gone.
      /// </summary>
      public override void cleanup( )
      {
         if ( this.exitExecuted != true )
         {
            this.exitExecuted = true;
         }
         stopThreads();
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         com.elderen.Application.cleanup(base.context, this, this.remoteHandle);
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every string to empty, both dates to DateTime.MinValue, and creates the working
      /// collections, item objects and the XML writer. It then locks the header fields that come
      /// from the input. The start event decides the supplier name and CPF/CNPJ lock separately,
      /// from the supplier code.
      /// </summary>
      public override void initialize( )
      {
         this.subuwlancamento_proposta04 = new subuwlancamento_proposta04();
         AV36sdt_pregao_proposta_item = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem(context);
         AV78unidade_gestora_descricao = "";
         AV77unidade_gestora_cnpj = "";
         AV19licitacao_objeto = "";
         AV14licitacao_entrega_data = DateTime.MinValue;
         AV23licitacao_part_fornecedor_nome = "";
         AV76licitacao_part_fornecedor_telefone = "";
         AV75licitacao_part_fornecedor_rg = "";
         AV73licitacao_part_fornecedor_email = "";
         AV74licitacao_part_fornecedor_repr_legal = "";
         AV71licitacao_part_fornecedor_cont_banc = "";
         AV21licitacao_part_fornecedor_cpf_cnpj = "";
         GXt_char1 = "";
         AV48Validade = DateTime.MinValue;
         AV37sdt_pregao_proposta_lote = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem(context);
         AV39sdt_pregao_proposta_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem(context);
         AV43sdt_produto_item = new Sdtsdt_produto_sdt_produtoItem(context);
         // The grid's backing list. It is filled at start in item mode or on each lot change in
         // lot mode, and it is read by the load routine, by the totals and by the search.
         AV40sdt_produto = new GxObjectCollection( context, "sdt_produto.sdt_produtoItem", "Proposta", "Sdtsdt_produto_sdt_produtoItem", "EldeRen.Programs");
         AV38sdt_pregao_proposta_lote_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem(context);
         AV52Grid_Marca = "";
         AV79Grid_produto_servico_detalhe = "";
         AV27modalidade_string = "";
         AV8CPF_CNPJ = "";
         AV70extensoes = "";
         AV28NomeArquivo = "";
         AV69caminho_arquivo = "";
         AV31sdt_pregao_proposta_exp = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
         AV32sdt_pregao_proposta_exp_item = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem(context);
         AV33sdt_pregao_proposta_exp_lote = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem(context);
         AV34sdt_pregao_proposta_exp_lote_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem(context);
         AV35sdt_pregao_proposta_exp_produto = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem(context);
         AV51Grid_produto_servico_descricao = "";
         AV53Grid_unidade_medida_descricao = "";
         AV6ArquivoXML = "";
         AV5Arquivo = "";
         // The writer is rooted at the context's physical path; the save routine opens it on the
         // full chosen path.
         AV47XMLWriter = new GXXMLWriter(context.GetPhysicalPath( ));
         AV30sdt_pregao_proposta_aux = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
         AV81VisualizarDetalhamento = "";
         AV102Visualizardetalhamento_GXI = "";
         AV66sdt_resultado_busca = new GxObjectCollection( context, "sdt_resultado_busca.item", "Proposta", "Sdtsdt_resultado_busca_item", "EldeRen.Programs");
         AV62Pes_produto_servico_descricao = "";
         AV64sel = "";
         AV104Sel_GXI = "";
         AV67sdt_resultado_busca_item = new Sdtsdt_resultado_busca_item(context);
         reloadDynamicLists(0) ;
         // Clears the context's error code before the panel starts.
         context.Gx_err = 0 ;
         edtavLicitacao_num.setEnabled(0);
         edtavLicitacao_ano.setEnabled(0);
         cmbavLicitacao_modalidade.setEnabled(0);
         edtavLicitacao_entrega_data.setEnabled(0);
         edtavLicitacao_part_fornecedor_cod.setEnabled(0);
         edtavLicitacao_part_fornecedor_nome.setEnabled(0);
         edtavUnidade_gestora_descricao.setEnabled(0);
         edtavTotalproposta.setEnabled(0);
         cmbavLicitacao_concorrencia.setEnabled(0);
         edtavTotalitens.setEnabled(0);
         cmbavLicitacao_criterio_julgamento.setEnabled(0);
      }

      #endregion

      #region Class Members

      protected int AV20licitacao_part_fornecedor_cod ;
      protected int AV16licitacao_lote_id ;
      /// <summary>
      /// The lot whose products are on screen, kept so the lot-change event can write grid edits
      /// back into it before it switches.
      /// </summary>
      protected int AV59licitacao_lote_id_aux ;
      protected int AV15licitacao_id ;
      protected int AV18licitacao_num ;
      protected int AV49Grid_produto_servico_id ;
      protected int AV61Pes_produto_servico_codigo ;
      protected int AV83Grid_solicitacao_item_id ;
      protected int AV57Grid_licitacao_lote_id ;
      protected int AV50Grid_produto_servico_codigo ;
      protected int AV65Grid_seq ;
      /// <summary>
      /// 1-based loop counters, one for each collection loop in the event and load routines.
      /// </summary>
      protected int AV86GXV1 ;
      protected int AV87GXV2 ;
      protected int AV88GXV3 ;
      protected int AV90GXV4 ;
      protected int AV91GXV5 ;
      protected int AV92GXV6 ;
      protected int AV93GXV7 ;
      protected int AV94GXV8 ;
      protected int AV95GXV9 ;
      protected int AV96GXV10 ;
      protected int AV97GXV11 ;
      protected int AV98GXV12 ;
      protected int AV101GXV13 ;
      protected int AV103GXV14 ;
      protected int AV106GXV15 ;
      protected long AV72licitacao_part_fornecedor_cpf ;
      protected decimal AV55Grid_Valor ;
      protected decimal AV54Grid_Quantidade ;
      protected decimal AV56Grid_Total ;
      protected decimal AV46TotalProposta ;
      /// <summary>
      /// Type code passed to execute. Only 1 and 2 carry existing brand, price and total into the
      /// grid list in item mode.
      /// </summary>
      protected short AV44Tipo ;
      protected short AV12licitacao_ano ;
      protected short AV17licitacao_modalidade ;
      protected short AV13licitacao_concorrencia ;
      /// <summary>
      /// Judging criterion. Values 2 and 3 turn off every total computation, total field and Total
      /// column.
      /// </summary>
      protected short AV63licitacao_criterio_julgamento ;
      protected short AV45TotalItens ;
      protected short AV60Order ;
      protected short AV68qtd_endontrados ;
      /// <summary>
      /// Holds the CPF/CNPJ being masked. It goes to the masking procedure in slot 1 of args and
      /// receives the result from there.
      /// </summary>
      protected String GXt_char1 ;
      protected DateTime AV14licitacao_entrega_data ;
      protected DateTime AV48Validade ;
      protected bool gxIsRefreshing ;
      /// <summary>
      /// Set when a routine wants the panel closed; callers check it after each subroutine and
      /// clean up.
      /// </summary>
      protected bool returnInSub ;
      /// <summary>
      /// Grouping flag from the input item. When true, rows are matched by product id only and
      /// request item ids are set to 0.
      /// </summary>
      protected bool AV82licit_processo_compra_agrupa_item ;
      /// <summary>
      /// True after a successful XML save. Printing then uses the export collection instead of the
      /// input.
      /// </summary>
      protected bool AV11gravou_arquivo ;
      protected bool AV80Impressao_Itens_Proposta ;
      protected String AV78unidade_gestora_descricao ;
      protected String AV77unidade_gestora_cnpj ;
      protected String AV19licitacao_objeto ;
      protected String AV23licitacao_part_fornecedor_nome ;
      protected String AV76licitacao_part_fornecedor_telefone ;
      protected String AV75licitacao_part_fornecedor_rg ;
      protected String AV73licitacao_part_fornecedor_email ;
      protected String AV74licitacao_part_fornecedor_repr_legal ;
      protected String AV71licitacao_part_fornecedor_cont_banc ;
      protected String AV21licitacao_part_fornecedor_cpf_cnpj ;
      protected String AV52Grid_Marca ;
      protected String AV79Grid_produto_servico_detalhe ;
      protected String AV27modalidade_string ;
      protected String AV8CPF_CNPJ ;
      protected String AV70extensoes ;
      protected String AV28NomeArquivo ;
      protected String AV69caminho_arquivo ;
      protected String AV51Grid_produto_servico_descricao ;
      protected String AV53Grid_unidade_medida_descricao ;
      protected String AV6ArquivoXML ;
      protected String AV5Arquivo ;
      protected String AV102Visualizardetalhamento_GXI ;
      protected String AV62Pes_produto_servico_descricao ;
      protected String AV104Sel_GXI ;
      protected String AV81VisualizarDetalhamento ;
      protected String AV64sel ;
      protected IGxContext context ;
      protected bool IsMain ;
      protected subuwlancamento_proposta04 subuwlancamento_proposta04 ;
      /// <summary>
      /// Argument array reused for the by-name procedure call; the procedure's output is read back
      /// from it.
      /// </summary>
      protected Object[] args ;
      protected GXXMLWriter AV47XMLWriter ;
      protected GXPanel GXPanel1 ;
      protected GXSubfile subGridcontrol4 ;
      protected GUIObjectString edtavUnidade_gestora_descricao ;
      protected GUIObjectInt edtavLicitacao_num ;
      protected GUIObjectShort edtavLicitacao_ano ;
      protected GUIObjectShort cmbavLicitacao_modalidade ;
      protected GUIObjectShort cmbavLicitacao_concorrencia ;
      protected GUIObjectDatetime edtavLicitacao_entrega_data ;
      protected GUIObjectInt edtavLicitacao_part_fornecedor_cod ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_nome ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_cpf_cnpj ;
      protected GUIObjectShort cmbavLicitacao_criterio_julgamento ;
      protected GUIObjectLong edtavLicitacao_part_fornecedor_cpf ;
      protected GUIObjectDatetime edtavValidade ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_repr_legal ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_rg ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_cont_banc ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_email ;
      protected GUIObjectString edtavLicitacao_part_fornecedor_telefone ;
      protected GUIObjectBool chkavLicit_processo_compra_agrupa_item ;
      protected GUIObjectInt cmbavLicitacao_lote_id ;
      protected GUIObjectShort edtavTotalitens ;
      protected GUIObjectInt edtavPes_produto_servico_codigo ;
      protected GUIObjectString edtavPes_produto_servico_descricao ;
      protected GUIObjectDecimal2 edtavTotalproposta ;
      protected GUIObjectShort radavOrder ;
      protected IGXRectangle rct54 ;
      protected GUIObjectBool chkavImpressao_itens_proposta ;
      protected IGXButton bttBuscar ;
      protected ILabel lblLabelcontrol23 ;
      protected ILabel lblLabelcontrol17 ;
      protected ILabel lblLabelcontrol1 ;
      protected ILabel lblLabelcontrol2 ;
      protected ILabel lblLabelcontrol3 ;
      protected ILabel lblLabelcontrol10 ;
      protected ILabel lblLabelcontrol4 ;
      protected ILabel lblLabelcontrol5 ;
      protected ILabel lblLabelcontrol7 ;
      protected ILabel lblLabelcontrol18 ;
      protected ILabel lblLabelcontrol20 ;
      protected ILabel lblLabelcontrol9 ;
      protected ILabel lblLabelcontrol14 ;
      protected ILabel lblLabelcontrol19 ;
      protected ILabel lblLabelcontrol8 ;
      protected ILabel lblLabelcontrol21 ;
      protected ILabel lblLabelcontrol22 ;
      protected ILabel lblLabelcontrol6 ;
      protected ILabel lblLabelcontrol11 ;
      protected ILabel lblLbtotproposta ;
      protected ILabel lblLabelcontrol15 ;
      protected ILabel lblLabelcontrol16 ;
      protected ILabel lblLabelcontrol13 ;
      protected ILabel lblLabelcontrol12 ;
      protected ILabel lblLabelcontrol24 ;
      protected IGXRectangle rctLinecontrol3 ;
      protected IGXImage imgImgimprimir ;
      protected IGXImage imgImgatualizar ;
      protected IGXImage imgImagecontrol4 ;
      protected IGXImage imgImggravar ;
      protected IGXImage imgImagecontrol5 ;
      protected IGXRectangle rctLinecontrol1 ;
      protected IGXImage imgImagecontrol1 ;
      protected IGXRectangle rctRectcontrol1 ;
      protected IGXImage imgImagecontrol8 ;
      [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
      protected IGxCollection AV29sdt_pregao_proposta ;
      [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
      protected IGxCollection AV31sdt_pregao_proposta_exp ;
      [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
      protected IGxCollection AV30sdt_pregao_proposta_aux ;
      [ObjectCollection(ItemType=typeof( Sdtsdt_produto_sdt_produtoItem ))]
      protected IGxCollection AV40sdt_produto ;
      [ObjectCollection(ItemType=typeof( Sdtsdt_resultado_busca_item ))]
      protected IGxCollection AV66sdt_resultado_busca ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem AV36sdt_pregao_proposta_item ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem AV32sdt_pregao_proposta_exp_item ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem AV37sdt_pregao_proposta_lote ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem AV33sdt_pregao_proposta_exp_lote ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem AV38sdt_pregao_proposta_lote_produto ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_loteItem_produtoItem AV34sdt_pregao_proposta_exp_lote_produto ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem AV39sdt_pregao_proposta_produto ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem AV35sdt_pregao_proposta_exp_produto ;
      protected Sdtsdt_produto_sdt_produtoItem AV43sdt_produto_item ;
      protected Sdtsdt_resultado_busca_item AV67sdt_resultado_busca_item ;

      #endregion
   }

}
