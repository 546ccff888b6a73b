/*
 * Lists a collection of result items in a modal grid and closes when 'Sair' is pressed. execute
 * stores the caller's collection in AV1sdt_resultado_busca and then calls start(). The nested load
 * producer forwards the grid's load requests to two routines. runLoad_load01 walks the collection
 * and sets AV3sdt_resultado_busca_item to one entry at a time. loadToBuffer01 copies that entry's
 * eight fields into a new grid row. That shared field is the only link between the two routines,
 * so a row is always built from the item the loop selected last. cleanup sets exitExecuted, after
 * which a new load adds nothing.
 */
using System;
using System.Collections;
using EldeRen.Application;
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
   /// Modal work panel that lists the products the proposal entry screen's search found, one grid
   /// row per entry of the collection it is given, in collection order. It only shows them; 'Sair'
   /// or closing the window returns to the caller.
   /// </summary>
   public class wresultado_busca : GXWorkpanel
   {
      /// <summary>
      /// The context goes to this class's own field, while hnd and jContext go to the GXWorkpanel
      /// base; IsMain false agrees with isMainProgram returning false.
      /// </summary>
      public wresultado_busca( IGxContext context ,
                               int hnd ,
                               ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public override System.String getObjectName( )
      {
         return "WResultado_Busca";
      }

      public override System.String getFrmTitle( )
      {
         return "BRIREVEL - Resultado da Busca" ;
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
         return 800 ;
      }

      public override int getFrmHeight( )
      {
         return 360 ;
      }

      public override int getFrmTop( )
      {
         return 0 ;
      }

      public override int getFrmBackground( )
      {
         // Colour indexes 5 and 8 are the same pair that screen() applies to the panel and to
         // every grid cell, so change them together to keep form and grid matching.
         return UIFactory.getColor( 5) ;
      }

      public override int getFrmForeground( )
      {
         return UIFactory.getColor( 8) ;
      }

      public override bool isMainProgram( )
      {
         return false ;
      }

      public override bool isModal( )
      {
         return true ;
      }

      public override int getRefreshTimeout( )
      {
         return 0 ;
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
         return false ;
      }

      public override bool getMinButton( )
      {
         return false ;
      }

      public override bool getCtrlBox( )
      {
         return true ;
      }

      public override bool getShowInTaskbar( )
      {
         return false ;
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
      /// Public entry. aP0 holds the results (Sdtsdt_resultado_busca_item entries).
      /// </summary>
      public void execute( IGxCollection aP0_sdt_resultado_busca )
      {
         // The collection must be stored before start(), because runLoad_load01 reads
         // AV1sdt_resultado_busca when the grid loads; the field holds the caller's own collection
         // object.
         this.AV1sdt_resultado_busca = aP0_sdt_resultado_busca;
         start( ) ;
      }

      public override void standAlone( )
      {
      }

      #region Load
      /// <summary>
      /// Connects the grid to this panel: runLoad goes to runLoad_load01 and loadToBuffer goes to
      /// loadToBuffer01. closeCursors is empty because the rows come from the in-memory collection,
      /// not from a database cursor.
      /// </summary>
      public class WResultado_Busca_load01 : GXLoadProducerAll
      {
         public WResultado_Busca_load01(wresultado_busca uType )
         {
            _sf = uType;
         }
         override public void loadToBuffer()
         {
            _sf.loadToBuffer01();
         }
         override public void runLoad()
         {
            // The load is skipped once the panel's window is disposed, so no rows are added to a
            // grid that is already gone.
            if ( ! UIFactory.isDisposed( _sf.getIPanel( )) )
            {
               _sf.runLoad_load01();
            }
         }
         override public void closeCursors()
         {
         }
         private wresultado_busca _sf;
      }

      /// <summary>
      /// Grid behaviour hooks. isLoadAtStartup returns true, so the grid asks for its load when it
      /// starts. getNewSubfileElement must return the same row type that loadToBuffer01 builds.
      /// refreshScreen goes to VariablesToControls, which is empty here.
      /// </summary>
      public class WResultado_Busca_flow01 : GXSubfileFlow
      {
         public WResultado_Busca_flow01(wresultado_busca uType )
         {
            _sf = uType;
         }
         public bool isLoadAtStartup()
         {
            return true;
         }
         public void autoRefresh( GXSubfile subfile , bool loadedFirstTime )
         {
         }
         public bool getSearch()
         {
            return false;
         }
         public void resetSubfileConditions()
         {
         }
         public void resetSearchConditions( bool defaults )
         {
         }
         public GXSubfileElement getNewSubfileElement()
         {
            return new subwresultado_busca01();
         }
         public void refreshScreen()
         {
            _sf.VariablesToControls();
         }
         public bool getSearch( GXSubfileElement subfileElement )
         {
            return true;
         }
         public void setConditionalColor( GUIObject comp , GXSubfileElement element )
         {
         }
         public bool getNoaccept( int col , GXSubfileElement element , bool enabled )
         {
            // Returns true for every column and row whatever enabled says; no cell depends on the
            // element or its column.
            return true;
         }
         public void refresh()
         {
         }
         private wresultado_busca _sf;
      }

      /// <summary>
      /// Load routine: one row per result, in collection order.
      /// </summary>
      public void runLoad_load01( )
      {
         // After cleanup has run, exitExecuted is true and the routine returns before touching the
         // collection. The check is made only here, so a loop already under way is not stopped by
         // it.
         if ( this.exitExecuted )
         {
            return ;
         }
         // The collection is read with 1-based indexes. With Count 3, Item(1), Item(2) and Item(3)
         // are read, and the loop ends when AV2GXV1 becomes 4. With Count 0 the body never runs
         // and the grid stays empty.
         AV2GXV1 = 1;
         while ( AV2GXV1 <= AV1sdt_resultado_busca.Count )
         {
            // Each entry must be a Sdtsdt_resultado_busca_item, otherwise the cast throws
            // InvalidCastException. The item is left in the shared field for loadToBuffer01, which
            // takes no argument.
            AV3sdt_resultado_busca_item = ((Sdtsdt_resultado_busca_item)AV1sdt_resultado_busca.Item(AV2GXV1));
            // One loadCommand per entry, so the grid gets exactly one row per collection item, in
            // index order.
            subgrid01.loadCommand();
            AV2GXV1 = (int)(AV2GXV1+1);
         }
      }

      /// <summary>
      /// Builds the row from AV3sdt_resultado_busca_item, so it depends on runLoad_load01 having
      /// set that field first. The setter order matches grid columns 0 to 7. A fresh row object is
      /// made on each call, so earlier rows keep their own values after the field moves to the next
      /// item.
      /// </summary>
      public void loadToBuffer01( )
      {
         subwresultado_busca01 row = new subwresultado_busca01() ;
         row.setVSeq( AV3sdt_resultado_busca_item.gxTpr_Seq );
         row.setVItem( AV3sdt_resultado_busca_item.gxTpr_Item );
         row.setVDescricao( AV3sdt_resultado_busca_item.gxTpr_Descricao );
         row.setVUnidade( AV3sdt_resultado_busca_item.gxTpr_Unidade );
         row.setVQuantidade( AV3sdt_resultado_busca_item.gxTpr_Quantidade );
         row.setVMarca( AV3sdt_resultado_busca_item.gxTpr_Marca );
         row.setVValor( AV3sdt_resultado_busca_item.gxTpr_Valor );
         row.setVTotal( AV3sdt_resultado_busca_item.gxTpr_Total );
         subgrid01.addElement(row);
      }

      public override void GXRefresh( )
      {
         // Refreshing only redraws the grid; refreshEvent is empty, so a refresh re-reads nothing
         // from the collection.
         subgrid01.refresh();
      }

      public override void refreshEvent( )
      {
      }
      #endregion

      #region Events
      public override void GXStart( )
      {
      }

      /// <summary>
      /// Handler for 'Sair'. Nothing is closed unless canCleanup allows it. returnInSub is set
      /// before cleanup, and cleanup then sets exitExecuted so a later load adds no rows.
      /// </summary>
      protected void E11R01( )
      {
         if ( canCleanup() )
         {
            returnInSub = true;
            cleanup();
         }
      }
      #endregion

      #region Controls
      public override void screen( )
      {
         // The panel is 800 by 360, the same size getFrmWidth and getFrmHeight give the form,
         // placed 10 pixels in from the top-left.
         GXPanel1 = new GXPanel( (GXWorkpanel) this,10,10,800,360);
         this.setIBackground(UIFactory.getColor(5));
         this.setIForeground(UIFactory.getColor(8));
         // Layout figures are given for 96 pixels per inch in both directions, and refreshFrame
         // applies them before controls are added.
         GXPanel1.setPixelsPerInch(96, 96);
         GXPanel1.refreshFrame();
         // Grid columns by index: 0 seq, 1 code, 2 description, 3 unit, 4 quantity, 5 brand,
         // 6 value, 7 total.
         addSubfile(subgrid01 = new GXSubfile(new wresultado_busca.WResultado_Busca_load01(this), new wresultado_busca.WResultado_Busca_flow01(this), true, new GXColumnDefinition[]{
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 41, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 40, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVSeq"), "Seq", UIFactory.getColor(8), UIFactory.getColor(15), 40, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectInt(new GXEdit(8, "ZZZZZZZ9", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 61, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 60, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVItem"), "Código", UIFactory.getColor(8), UIFactory.getColor(15), 60, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 241, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 240, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVDescricao"), "Descrição", UIFactory.getColor(8), UIFactory.getColor(15), 240, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 61, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 60, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVUnidade"), "Unidade", UIFactory.getColor(8), UIFactory.getColor(15), 60, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(12, "ZZZZZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 80, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 79, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVQuantidade"), "Quantidade", UIFactory.getColor(8), UIFactory.getColor(15), 79, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectString(new GXEdit(100, "@!", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 101, 18, GXPanel1, false, 0, GXTypeConstants.VARCHAR, false, false), null, 0, 0, 100, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVMarca"), "Marca/Modelo", UIFactory.getColor(8), UIFactory.getColor(15), 100, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(17, "ZZZ,ZZZ,ZZZ,ZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 106, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 105, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVValor"), "Valor", UIFactory.getColor(8), UIFactory.getColor(15), 105, UIFactory.getFont( "Tahoma", 0, 8), false, true),
                              new GXColumnDefinition(new GUIObjectDecimal2(new GXEdit(17, "ZZZ,ZZZ,ZZZ,ZZ9.9999", UIFactory.getFont( "Tahoma", 0, 8), 10, 10, 106, 18, GXPanel1, false, 0, GXTypeConstants.NUMERIC, false, false), null, 0, 0, 105, 17, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont( "Tahoma", 0, 8), false, "AVTotal"), "Total", UIFactory.getColor(8), UIFactory.getColor(15), 105, UIFactory.getFont( "Tahoma", 0, 8), false, true)}, 8, 19, GXPanel1, 9, 12, 770, 260, 17));
         // The panel receives the grid's action and focus events. actionEventDispatch reacts only
         // to the button, and focusEventDispatch is empty.
         subgrid01.addActionListener(this);
         subgrid01.addFocusListener(this);
         subgrid01.setSortOnClick(true);
         // The button sits at 690,285 and is 89 by 27, so it spans up to x 779 and y 312. That
         // places it below the grid, which starts at y 12 with height 260 and so ends at y 272.
         bttSair = UIFactory.getGXButton( GXPanel1 , "Sair", 690, 285, 89, 27, UIFactory.getFont( "Verdana", 0, 8));
         bttSair.addActionListener(this);
         // Tab order is grid first, then 'Sair'; setFocusFirst also starts on the grid.
         focusManager.setControlList(new IFocusableControl[]{subgrid01, bttSair});
      }

      public override void setFocusFirst( )
      {
         setFocus(this.subgrid01, true );
      }

      public override void reloadDynamicLists(int id)
      {
      }
      #endregion

      #region Event Triggering
      public override void VariablesToControls( )
      {
      }

      public override void ControlsToVariables( )
      {
      }

      public override void eventLevelContext( )
      {
      }

      public override void actionEventDispatch( Object eventSource )
      {
         // Only the 'Sair' button has an action here; any other event source is ignored.
         if ( bttSair.isEventSource(eventSource) )
         {
            E11R01 ();
         }
      }

      public override void setCurrentGXCursor( Object eventSource )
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

      public override bool keyEventDispatch( Object eventSource ,
                                             int keyCode )
      {
         // Key presses are passed on to triggerEventEnter, and its result is returned unchanged.
         return triggerEventEnter(eventSource, keyCode);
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
      /// exitExecuted is set first so runLoad_load01 refuses any later load. Threads are then
      /// stopped before the base cleanup and the application-level cleanup with this panel's
      /// remoteHandle.
      /// </summary>
      public override void cleanup( )
      {
         this.exitExecuted = true;
         stopThreads();
         base.cleanup();
         com.elderen.Application.cleanup(base.context, this, this.remoteHandle);
      }

      public override void initialize( )
      {
         // Gives the shared item field an empty object before any load, and clears context.Gx_err
         // to 0.
         AV3sdt_resultado_busca_item = new Sdtsdt_resultado_busca_item(context);
         context.Gx_err = 0 ;
      }
      #endregion

      #region Class Members
      /// <summary>
      /// Loop index of runLoad_load01, running from 1 to Count; it has no meaning outside that
      /// loop.
      /// </summary>
      protected int AV2GXV1 ;
      protected IGxCollection AV1sdt_resultado_busca ;
      /// <summary>
      /// Current entry, written by runLoad_load01 and read by loadToBuffer01 for the row being
      /// added.
      /// </summary>
      protected Sdtsdt_resultado_busca_item AV3sdt_resultado_busca_item ;
      protected GXPanel GXPanel1 ;
      protected GXSubfile subgrid01 ;
      protected IGXButton bttSair ;
      protected bool IsMain ;
      /// <summary>
      /// Becomes true in cleanup and is never reset in this class, so once the panel is cleaned up
      /// it does not load again.
      /// </summary>
      protected bool exitExecuted ;
      protected bool returnInSub ;
      protected IGxContext context ;
      #endregion
   }
}
