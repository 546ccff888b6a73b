/*
 * A modal work panel that keeps an in-memory list of bid entries read from XML proposal files and
 * shows it in a six-column grid. The 'Carregar' button parses a chosen file into
 * AV9sdt_pregao_proposta and appends entries to AV11col. The grid's load adapter runs E11V03,
 * which walks AV11col and calls loadCommand once per entry, and loadToBuffer10 turns the current
 * variables into a row. Before a button or grid-column event, eventLevelContext copies the
 * selected row into AV12colItem, which Selecionar and Excluir then read. AV12colItem is shared
 * state: the load loop, Carregar and each event overwrite it.
 */
using System;
using System.Collections;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Data.NTier;
using EldeRen.Metadata;
using EldeRen.Utils;
using EldeRen.Windows;
using com.elderen;
using com.elderen.ui;
using com.elderen.uifactory;
namespace EldeRen.Programs
{
   /// <summary>
   /// Work panel that loads saved proposal files (the XML that 'Gravar' of uwlancamento_proposta
   /// writes: root sdt_pregao_proposta, namespace Proposta). Each bid of a loaded file is one grid
   /// row (id, number, year, path). Selecionar opens the row's proposal in uwlancamento_proposta,
   /// Excluir takes the row out of the grid; the file itself is left alone.
   /// </summary>
   public class uwcarregar_arquivo : GXWorkpanel
   {
      /// <summary>
      /// Standalone constructor, the one the launcher reaches with a handle and model context: it
      /// builds its own GxContext, loads the data stores into it and marks the panel as main, so
      /// cleanup later closes that context's connections.
      /// </summary>
      public uwcarregar_arquivo( int hnd ,
                                 ModelContext jContext ) : base(hnd, jContext)
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EldeRenX");
      }

      /// <summary>
      /// Constructor for a call from another program (wcarregar_arquivo). The caller's context is
      /// reused and IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public uwcarregar_arquivo( IGxContext context ,
                                 int hnd ,
                                 ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The overrides from here to getAutocenter return constant form settings for the base class;
      /// none depends on state, and screen passes its own 716 by 400 frame, so changing the size
      /// here alone does not resize the panel.
      /// </summary>
      public override System.String getObjectName( )
      {
         return "WCarregar_Arquivo";
      }

      public override System.String getFrmTitle( )
      {
         return "BRIREVEL - Carregar Arquivo" ;
      }

      public override GXMenuBar getMenuBar( )
      {
         return (null) ;
      }

      public override int getFrmLeft( )
      {
         return 0 ;
      }

      public override int getFrmWidth( )
      {
         return 716 ;
      }

      public override int getFrmHeight( )
      {
         return 400 ;
      }

      public override int getFrmTop( )
      {
         return 0 ;
      }

      public override System.String getHelpId( )
      {
         return "HLP_WCarregar_Arquivo.htm";
      }

      public override int getFrmBackground( )
      {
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
         return true ;
      }

      protected bool hasDBAccess()
      {
         return false ;
      }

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
      /// Public entry; the panel takes no parameters and starts with an empty grid.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate()
      {
         start( ) ;
      }

      /// <summary>
      /// Left empty, but GXRefreshCommand still calls it between reading and writing controls, so
      /// code placed here runs on every refresh.
      /// </summary>
      public override void standAlone( )
      {
      }

      #region Load
      /// <summary>
      /// Adapter the grid calls to load, buffer and close its rows.
      /// </summary>
      public class WCarregar_Arquivo_load10 : GXLoadProducerAll
      {
         public WCarregar_Arquivo_load10(uwcarregar_arquivo uType )
         {
            _sf = uType;
         }
         override public void loadToBuffer()
         {
            _sf.loadToBuffer10();
         }
         override public void runLoad()
         {
            // Loading is skipped once the panel's window has been disposed, so a late grid load
            // does not touch a closed form.
            if ( ! UIFactory.isDisposed( _sf.getIPanel( )) )
            {
               _sf.runLoad_load10();
            }
         }
         override public void closeCursors()
         {
            _sf.closeCursors10();
         }
         private uwcarregar_arquivo _sf;
      }

      /// <summary>
      /// Adapter that answers the grid's flow questions from the panel's *_flow10 methods.
      /// </summary>
      public class WCarregar_Arquivo_flow10 : GXSubfileFlow
      {
         public WCarregar_Arquivo_flow10(uwcarregar_arquivo uType )
         {
            _sf = uType;
         }
         public bool isLoadAtStartup()
         {
            return _sf.isLoadAtStartup_flow10();
         }
         public void autoRefresh( GXSubfile subfile , bool loadedFirstTime )
         {
            _sf.autoRefresh_flow10(subfile, loadedFirstTime);
         }
         public bool getSearch()
         {
            return _sf.getSearch_flow10();
         }
         public void resetSubfileConditions()
         {
            _sf.resetSubfileConditions_flow10();
         }
         public void resetSearchConditions( bool defaults )
         {
            _sf.resetSearchConditions_flow10(defaults);
         }
         public GXSubfileElement getNewSubfileElement()
         {
            return _sf.getNewSubfileElement_flow10();
         }
         public void refreshScreen()
         {
            _sf.VariablesToControls();
         }
         public bool getSearch( GXSubfileElement subfileElement )
         {
            return _sf.getSearch_flow10(subfileElement);
         }
         public void setConditionalColor( GUIObject comp , GXSubfileElement element )
         {
            _sf.setConditionalColor_flow10(comp, element);
         }
         public bool getNoaccept( int col , GXSubfileElement element , bool enabled )
         {
            return _sf.getNoaccept_flow10(col, element, enabled);
         }
         public void refresh()
         {
            _sf.refresh_flow10();
         }
         private uwcarregar_arquivo _sf;
      }

      /// <summary>
      /// Runs on each grid load: it stops once cleanup has set exitExecuted, resets the current row
      /// element and runs E11V03, which adds the rows.
      /// </summary>
      public void runLoad_load10( )
      {
         if ( this.exitExecuted )
         {
            return ;
         }
         this.subuwcarregar_arquivo10 = new subuwcarregar_arquivo10 ();
         /* Execute user event: e11V03 */
         E11V03 ();
      }

      /// <summary>
      /// Reads controls, then runs the guarded refresh, which reads them again.
      /// </summary>
      public override void GXRefresh( )
      {
         this.ControlsToVariables();
         this.GXRefreshCommand();
      }

      /// <summary>
      /// gxIsRefreshing drops any refresh that starts while one is already running, such as one
      /// that subGridcontrol10.refresh() could lead back into.
      /// </summary>
      protected void GXRefreshCommand( )
      {
         if ( gxIsRefreshing == false )
         {
            gxIsRefreshing = true;
            this.ControlsToVariables();
            standAlone( ) ;
            this.VariablesToControls();
            subGridcontrol10.refresh();
            gxIsRefreshing = false;
         }
      }

      public override void refreshEvent( )
      {
      }

      /// <summary>
      /// Returning true makes the grid run its load when the panel starts.
      /// </summary>
      public bool isLoadAtStartup_flow10()
      {
         return true;
      }

      public void autoRefresh_flow10( GXSubfile subfile , bool loadedFirstTime )
      {
         if ( loadedFirstTime == false && this.isLoadAtStartup_flow10() == false )
         {
            subfile.refresh(); /* do not parse data's records */
            this.resetSubfileConditions_flow10();
         }
      }

      public bool getSearch_flow10()
      {
         return false ;
      }

      public void resetSubfileConditions_flow10( )
      {
      }

      public void resetSearchConditions_flow10(bool defaults )
      {
      }

      public GXSubfileElement getNewSubfileElement_flow10()
      {
         return new subuwcarregar_arquivo10();
      }

      public bool getSearch_flow10( GXSubfileElement subfileElement )
      {
         return true;
      }

      public void setConditionalColor_flow10(GUIObject comp, GXSubfileElement element )
      {
      }

      /// <summary>
      /// A column takes input only while enabled: the grid asks whether to refuse input, and the
      /// answer is the negation of enabled.
      /// </summary>
      public bool getNoaccept_flow10( int col, GXSubfileElement element, bool enabled )
      {
         return (!enabled);
      }

      /// <summary>
      /// Only reads controls; it does not reload rows.
      /// </summary>
      public void refresh_flow10()
      {
         this.GXRefreshCommand10( ) ;
      }

      protected void GXRefreshCommand10( )
      {
         this.ControlsToVariables();
      }

      #endregion

      #region Events

      /// <summary>
      /// The start event only reads controls through eventNoLevelContext; the grid starts empty
      /// because AV11col does.
      /// </summary>
      public override void GXStart( )
      {
         /* Execute user event: e12V03 */
         E12V03 ();
      }

      protected void E12V03( )
      {
         /* Start Routine */
         eventNoLevelContext();
      }

      /// <summary>
      /// 'Carregar'. Asks for a proposal file in the folder 'Gravar' saves to and adds one row per
      /// bid the file holds. A file that is not a proposal file adds nothing and is told.
      /// </summary>
      protected void E13V03( )
      {
         /* 'Carregar' Routine */
         eventLevelContext();
         // The filter given to the file dialog, so only .xml files are offered.
         AV7extensoes = "xml";
         // GXv_char2 is the one-slot array gxselfile writes the chosen path into; it is blanked
         // before the call.
         GXv_char2[0] = "";
         // Any result other than 1 from the dialog leaves the grid and all variables untouched.
         if ( GXCommonDialogs.gxselfile( GXv_char2, "C:\\BrirevelProposta\\gravados\\", AV7extensoes, "ABRIR", "Abrir", 0) == 1 )
         {
            AV6caminho_arquivo = GXv_char2[0];
            AV5ArquivoXML = System.IO.File.ReadAllText( AV6caminho_arquivo);
            // FromXml reports whether the text parsed as a collection with root
            // sdt_pregao_proposta in namespace Proposta; rows are added only then.
            if ( AV9sdt_pregao_proposta.FromXml(AV5ArquivoXML, "sdt_pregao_proposta", "Proposta") )
            {
               // Collections are 1-based, so the loop runs from index 1 through Count. Each item
               // becomes its own row, with no grouping and no check of AV11col for existing
               // entries, so two items with one Licitacao_id give two rows and loading the same
               // file twice doubles its rows. All rows from this file get the same path, which
               // Selecionar later reopens.
               AV15GXV1 = 1;
               while ( AV15GXV1 <= AV9sdt_pregao_proposta.Count )
               {
                  AV10sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV9sdt_pregao_proposta.Item(AV15GXV1));
                  // A new entry is made per item, so no two rows share an object; Excluir tells
                  // rows apart by comparing them with !=.
                  AV12colItem = new Sdtsdt_licitacao_sdt_licitacaoItem();
                  AV12colItem.gxTpr_Licitacao_id = AV10sdt_pregao_proposta_item.gxTpr_Licitacao_id;
                  AV12colItem.gxTpr_Licitacao_num = AV10sdt_pregao_proposta_item.gxTpr_Licitacao_num;
                  AV12colItem.gxTpr_Licitacao_ano = AV10sdt_pregao_proposta_item.gxTpr_Licitacao_ano;
                  AV12colItem.gxTpr_Caminho = AV6caminho_arquivo;
                  AV11col.Add(AV12colItem, 0);
                  AV15GXV1 = (int)(AV15GXV1+1);
               }
               // The grid shows AV11col only through its load routine, so this refresh is what
               // makes the new entries visible.
               subGridcontrol10.refresh();
            }
            else
            {
               // Nothing is added when parsing fails; AV11col keeps its earlier rows.
               GXutil.msg( me(), "Arquivo inválido.");
            }
         }
      }

      /// <summary>
      /// Selecionar. Reads the row's file again and opens its bid (the file's items with the row's
      /// id) in the proposal screen, with the brand and values saved in it (Tipo 2).
      /// </summary>
      protected void E14V03( )
      {
         /* Selecionar_Click Routine */
         eventLevelContext();
         // AV12colItem holds the selected row, set by eventLevelContext; the path is checked
         // because the file may have been moved or deleted since it was loaded.
         if ( System.IO.File.Exists( AV12colItem.gxTpr_Caminho) )
         {
            AV5ArquivoXML = System.IO.File.ReadAllText( AV12colItem.gxTpr_Caminho);
            // The file passed FromXml when Carregar loaded it; the return value is not checked on
            // this second read.
            AV9sdt_pregao_proposta.FromXml(AV5ArquivoXML, "sdt_pregao_proposta", "Proposta");
            // Cleared so that items from an earlier Selecionar are not passed on.
            AV13sdt_pregao_proposta_sel.Clear();
            AV16GXV2 = 1;
            while ( AV16GXV2 <= AV9sdt_pregao_proposta.Count )
            {
               AV10sdt_pregao_proposta_item = ((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)AV9sdt_pregao_proposta.Item(AV16GXV2));
               // Only items whose Licitacao_id equals the row's go into the selection; for
               // example, a file with items of ids 5, 5 and 7 and a row of id 5 passes two items.
               if ( AV10sdt_pregao_proposta_item.gxTpr_Licitacao_id == AV12colItem.gxTpr_Licitacao_id )
               {
                  AV13sdt_pregao_proposta_sel.Add(AV10sdt_pregao_proposta_item, 0);
               }
               AV16GXV2 = (int)(AV16GXV2+1);
            }
            // The proposal screen is built on this panel's context and handle rather than on a
            // fresh context.
            new uwlancamento_proposta(context, remoteHandle, base.context).execute( AV13sdt_pregao_proposta_sel, 2) ;
         }
         else
         {
            GXutil.msg( me(), "Arquivo não encontrado.");
         }
      }

      /// <summary>
      /// Excluir. Keeps every row but the current one and reloads the grid.
      /// </summary>
      protected void E15V03( )
      {
         /* Excluir_Click Routine */
         eventLevelContext();
         // Two passes: AV14col_aux first gets every entry except the selected one, then AV11col is
         // cleared and refilled from it in the same order. For entries A, B, C with B selected,
         // AV14col_aux becomes A, C and so does AV11col. If AV12colItem matches no entry, every
         // entry is kept.
         AV14col_aux.Clear();
         AV17GXV3 = 1;
         while ( AV17GXV3 <= AV11col.Count )
         {
            if ( AV11col.Item(AV17GXV3) != AV12colItem )
            {
               AV14col_aux.Add(AV11col.Item(AV17GXV3), 0);
            }
            AV17GXV3 = (int)(AV17GXV3+1);
         }
         AV11col.Clear();
         AV18GXV4 = 1;
         while ( AV18GXV4 <= AV14col_aux.Count )
         {
            AV11col.Add(AV14col_aux.Item(AV18GXV4), 0);
            AV18GXV4 = (int)(AV18GXV4+1);
         }
         // The refresh rebuilds the rows from the shortened AV11col.
         subGridcontrol10.refresh();
      }

      /// <summary>
      /// Called through the load adapter. The current row element is set aside, a fresh element is
      /// filled from AV12colItem and the two image paths and appended to the grid, then the saved
      /// element is put back so loading does not change the panel's current row.
      /// </summary>
      public void loadToBuffer10( )
      {
         subuwcarregar_arquivo10 currentSFE = this.subuwcarregar_arquivo10;
         this.subuwcarregar_arquivo10 = new subuwcarregar_arquivo10() ;
         variablesToSubfile10();
         subGridcontrol10.addElement(this.subuwcarregar_arquivo10);
         this.subuwcarregar_arquivo10 = currentSFE;
      }

      #endregion

      #region Main Procedure

      /// <summary>
      /// Load routine: one grid row per entry of AV11col, in collection order.
      /// </summary>
      private void E11V03( )
      {
         /* Load Routine */
         AV19GXV5 = 1;
         // Each pass sets AV12colItem and both image variables before loadCommand, because
         // loadToBuffer10 builds the new row from exactly these fields. An empty AV11col gives no
         // rows, and after the loop AV12colItem is left on the last entry.
         while ( AV19GXV5 <= AV11col.Count )
         {
            AV12colItem = ((Sdtsdt_licitacao_sdt_licitacaoItem)AV11col.Item(AV19GXV5));
            // Selecionar shows the select image of the proposal screen's search results; no image
            // of the project's own is known for Excluir, so its id names it (a blank placeholder).
            AV20Selecionar = context.GetImagePath( "d7d55c5c-573f-46f0-95d8-c4704a719ec5", "", context.GetTheme( ));
            // Both images are resolved against the current theme on every pass, so all rows get
            // the same values.
            AV21ExcluirGrid = context.GetImagePath( "excluir", "", context.GetTheme( ));
            subGridcontrol10.loadCommand();
            AV19GXV5 = (int)(AV19GXV5+1);
         }
      }

      protected void closeCursors10()
      {
      }
      #endregion

      #region Controls

      /// <summary>
      /// Grid columns by index: 0 id, 1 number, 2 year, 3 path, 4 Selecionar image, 5 Excluir
      /// image, as subuwcarregar_arquivo10 numbers them.
      /// </summary>
      public override void screen( )
      {
         // The frame uses the same 716 by 400 as getFrmWidth and getFrmHeight; the two are set
         // separately, so a size change needs both.
         GXPanel1 = new GXPanel( (GXWorkpanel) this,10,10,716,400);
         this.setIBackground(UIFactory.getColor(5));
         this.setIForeground(UIFactory.getColor(8));
         GXPanel1.setPixelsPerInch(96, 96);
         GXPanel1.refreshFrame();
         // Column order here fixes the indices 4 and 5 that actionEventDispatch tests, so
         // inserting or moving a column changes which click runs Selecionar or Excluir. The last
         // two columns are image cells bound to AV20Selecionar and AV21ExcluirGrid.
         addSubfile(subGridcontrol10 = new GXSubfile(new uwcarregar_arquivo.WCarregar_Arquivo_load10(this), new uwcarregar_arquivo.WCarregar_Arquivo_flow10(this), true, new GXColumnDefinition[]{
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 80, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 79, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "GXV10B"), "licitacao_id", UIFactory.getColor(8), UIFactory.getColor(15), 79, UIFactory.getFont( "Tahoma", 0, 8), false, false),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 66, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 65, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "GXV10C"), "Número", UIFactory.getColor(8), UIFactory.getColor(15), 65, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectShort(new GXEdit(4, "ZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 46, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 45, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "GXV10D"), "Ano", UIFactory.getColor(8), UIFactory.getColor(15), 45, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(1000, "", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 406, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 405, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "GXV10E"), "Arquivo", UIFactory.getColor(8), UIFactory.getColor(15), 405, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new SubfileImage(), null, 0, 0, 60, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV20Selecionar"), "Selecionar", UIFactory.getColor(8), UIFactory.getColor(15), 60, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new SubfileImage(), null, 0, 0, 50, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AV21ExcluirGrid"), "Excluir", UIFactory.getColor(8), UIFactory.getColor(15), 50, UIFactory.getFont( "Tahoma", 0, 8), false, true)}, 15, 19, GXPanel1, 9, 10, 690, 310, 17));
         subGridcontrol10.addActionListener(this);
         subGridcontrol10.addFocusListener(this);
         subGridcontrol10.addItemListener(this);
         // Only the two image columns get their own action listeners; clicks there are what reach
         // E14V03 and E15V03.
         subGridcontrol10.getColumn(4).addActionListener(this);
         subGridcontrol10.getColumn(5).addActionListener(this);
         bttCarregar = UIFactory.getGXButton(GXPanel1, "Carregar Arquivo", 9, 330, 121, 27, UIFactory.getFont( "Verdana", 0, 8));
         bttCarregar.setTooltip("Carregar Arquivo");
         bttCarregar.addActionListener(this);
         // Tab order is the grid, then the Carregar button.
         focusManager.setControlList(new IFocusableControl[]{subGridcontrol10, bttCarregar});
      }

      public override void setFocusFirst( )
      {
         setFocus(this.subGridcontrol10, true );
      }

      public override void reloadDynamicLists(int id)
      {
      }

      #endregion

      #region Current Control Values

      /// <summary>
      /// Copies into the current row element; it is called only by loadToBuffer10, on a fresh
      /// element.
      /// </summary>
      protected void variablesToSubfile10()
      {
         this.subuwcarregar_arquivo10.setVcolItem( AV12colItem );
         this.subuwcarregar_arquivo10.setVselecionar( AV20Selecionar );
         this.subuwcarregar_arquivo10.setVexcluirgrid( AV21ExcluirGrid );
      }

      /// <summary>
      /// The reverse copy, used by eventLevelContext, so events see the selected row's item and
      /// image paths.
      /// </summary>
      protected void subfileToVariables10()
      {
         AV12colItem = this.subuwcarregar_arquivo10.getVcolItem() ;
         AV20Selecionar = this.subuwcarregar_arquivo10.getVselecionar() ;
         AV21ExcluirGrid = this.subuwcarregar_arquivo10.getVexcluirgrid() ;
      }

      public override void VariablesToControls( )
      {
      }

      /// <summary>
      /// Empty because the panel has no edit controls outside the grid, so every
      /// ControlsToVariables call made before events and refreshes does nothing.
      /// </summary>
      public override void ControlsToVariables( )
      {
      }

      #endregion

      #region Event Triggering

      protected void eventNoLevelContext( )
      {
         this.ControlsToVariables();
      }

      /// <summary>
      /// Before an event: loads the selected grid row into AV12colItem, or a blank row when no
      /// valid row is selected.
      /// </summary>
      public override void eventLevelContext( )
      {
         this.ControlsToVariables();
         // inValidElement decides whether the grid's current element can be used; otherwise a new
         // empty element is created, so subfileToVariables10 always has an element to read.
         if ( subGridcontrol10.inValidElement() )
         {
            this.subuwcarregar_arquivo10 = (subuwcarregar_arquivo10)(subGridcontrol10.getCurrentElement()) ;
         }
         else
         {
            this.subuwcarregar_arquivo10 = new subuwcarregar_arquivo10 ();
         }
         subfileToVariables10();
      }

      /// <summary>
      /// Checks the Carregar button first, then the grid itself, whose own action events are
      /// ignored, then the two image columns; an event from any other source does nothing.
      /// </summary>
      public override void actionEventDispatch( Object eventSource )
      {
         if ( bttCarregar.isEventSource(eventSource) )
         {
            /* Execute user event: e13V03 */
            E13V03 ();
         }
         else if ( subGridcontrol10.isEventSource(eventSource) )
         {
            return  ;
         }
         else if ( subGridcontrol10.getColumn(4).isEventSource(eventSource) )
         {
            /* Execute user event: e14V03 */
            E14V03 ();
         }
         else if ( subGridcontrol10.getColumn(5).isEventSource(eventSource) )
         {
            /* Execute user event: e15V03 */
            E15V03 ();
         }
      }

      public override void setCurrentGXCursor( Object eventSource )
      {
      }

      public override void gotFocusEventDispatch( Object eventSource )
      {
      }

      public override void focusEventDispatch( Object eventSource )
      {
      }

      public override void updateAttributes( Object eventSource )
      {
      }

      public override void itemEventDispatch( Object eventSource )
      {
      }

      public override void mouseEventDispatch( Object eventSource ,
                                               int modifier )
      {
      }

      /// <summary>
      /// Returns true only when triggerEventEnter handles the key; other keys are left to the
      /// caller.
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

      /// <summary>
      /// exitExecuted is set first, so a grid load that runs after this point returns at once in
      /// runLoad_load10. Connections are closed only when IsMain, that is, when the first
      /// constructor created the context; a panel that reuses a caller's context leaves them to the
      /// caller. The application-level cleanup runs last in either case.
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
      /// Creates every collection and working variable before use; all collections use the Proposta
      /// namespace that file parsing expects. GXv_char2 gets exactly one slot because gxselfile
      /// returns the path in element 0.
      /// </summary>
      public override void initialize( )
      {
         this.subuwcarregar_arquivo10 = new subuwcarregar_arquivo10();
         AV5ArquivoXML = "";
         AV6caminho_arquivo = "";
         AV7extensoes = "";
         GXv_char2 = new String [1] ;
         AV9sdt_pregao_proposta = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
         AV10sdt_pregao_proposta_item = new Sdtsdt_pregao_proposta_sdt_pregao_propostaItem(context);
         AV11col = new GxObjectCollection( context, "sdt_licitacao.sdt_licitacaoItem", "Proposta", "Sdtsdt_licitacao_sdt_licitacaoItem", "EldeRen.Programs");
         AV12colItem = new Sdtsdt_licitacao_sdt_licitacaoItem();
         AV13sdt_pregao_proposta_sel = new GxObjectCollection( context, "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
         AV14col_aux = new GxObjectCollection( context, "sdt_licitacao.sdt_licitacaoItem", "Proposta", "Sdtsdt_licitacao_sdt_licitacaoItem", "EldeRen.Programs");
         AV20Selecionar = "";
         AV21ExcluirGrid = "";
         reloadDynamicLists(0) ;
         context.Gx_err = 0 ;
      }

      #endregion

      #region Class Members

      /// <summary>
      /// Loop counters, one per loop: AV15GXV1 for Carregar, AV16GXV2 for Selecionar, AV17GXV3 and
      /// AV18GXV4 for the two Excluir passes, and AV19GXV5 for the load routine.
      /// </summary>
      protected int AV15GXV1 ;
      protected int AV16GXV2 ;
      protected int AV17GXV3 ;
      protected int AV18GXV4 ;
      protected int AV19GXV5 ;
      /// <summary>
      /// Set only while GXRefreshCommand runs.
      /// </summary>
      protected bool gxIsRefreshing ;
      protected String AV5ArquivoXML ;
      protected String AV6caminho_arquivo ;
      protected String AV7extensoes ;
      protected String AV20Selecionar ;
      protected String AV21ExcluirGrid ;
      protected String[] GXv_char2 ;
      protected IGxContext context ;
      /// <summary>
      /// True when the first constructor created the context; cleanup closes connections only then.
      /// </summary>
      protected bool IsMain ;
      /// <summary>
      /// The current grid row element: eventLevelContext sets it to the selected row, and
      /// loadToBuffer10 swaps it out only for the duration of a row build.
      /// </summary>
      protected subuwcarregar_arquivo10 subuwcarregar_arquivo10 ;
      protected GXPanel GXPanel1 ;
      protected GXSubfile subGridcontrol10 ;
      protected IGXButton bttCarregar ;
      /// <summary>
      /// Bids of the loaded files, one per grid row.
      /// </summary>
      [ObjectCollection(ItemType=typeof( Sdtsdt_licitacao_sdt_licitacaoItem ))]
      protected IGxCollection AV11col ;
      /// <summary>
      /// Scratch list for Excluir, filled and emptied within E15V03.
      /// </summary>
      [ObjectCollection(ItemType=typeof( Sdtsdt_licitacao_sdt_licitacaoItem ))]
      protected IGxCollection AV14col_aux ;
      /// <summary>
      /// Parse target for both Carregar and Selecionar, so it holds whatever file was read last.
      /// </summary>
      [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
      protected IGxCollection AV9sdt_pregao_proposta ;
      /// <summary>
      /// Items sent to the proposal screen, rebuilt on each Selecionar.
      /// </summary>
      [ObjectCollection(ItemType=typeof( Sdtsdt_pregao_proposta_sdt_pregao_propostaItem ))]
      protected IGxCollection AV13sdt_pregao_proposta_sel ;
      protected Sdtsdt_pregao_proposta_sdt_pregao_propostaItem AV10sdt_pregao_proposta_item ;
      /// <summary>
      /// Shared current entry: the load loop sets it for each row, Carregar sets it to each new
      /// item and eventLevelContext sets it to the selected row, so its value depends on which of
      /// these ran last.
      /// </summary>
      protected Sdtsdt_licitacao_sdt_licitacaoItem AV12colItem ;

      #endregion
   }

}
