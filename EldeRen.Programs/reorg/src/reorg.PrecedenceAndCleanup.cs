/*
 * Part of the reorg class for this reorganization: it fills numbered status messages for each
 * table step, registers one ordering rule between two steps, runs the reorganization sequence, and
 * routes cleanup through a cursor-closing hook. ExecuteReorganization does nothing unless ErrCode
 * is zero. It counts tables first, then stops if only a record count is wanted; otherwise it calls
 * FirstActions, SetPrecedence and ExecuteTablesReorganization in that order. UtilsCleanup and
 * cleanup both end in CloseOpenCursors, whose body is empty.
 */
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Procedure;
using EldeRen.Reorg;
using EldeRen.Resources;
using EldeRen.Utils;
namespace EldeRen.Programs
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Fills message slots 1 through 79 with localized text, one slot per table, numbered in
      /// sequence with no gaps. Slots 1 to 46 use the GXM_fileupdate template and slots 47 to 79
      /// use GXM_filecrea. Each call formats its template with the table name and an empty string
      /// as the two arguments. The method also registers one precedence pair partway through the
      /// list.
      /// </summary>
      private void SetPrecedencetables( )
      {
         SetMsg(1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"calan", ""})) ;
         SetMsg(2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"caped", ""})) ;
         SetMsg(3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"cbxlan", ""})) ;
         SetMsg(4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"demp", ""})) ;
         SetMsg(5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"dcli", ""})) ;
         SetMsg(6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"dfor", ""})) ;
         SetMsg(7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"dusr", ""})) ;
         SetMsg(8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"fnat", ""})) ;
         SetMsg(9, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mgr", ""})) ;
         SetMsg(10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mpro", ""})) ;
         // The only precedence registered here. It links the step for mpro (message slot 10) to
         // the step for mproANP (slot 46), and RegisterPrecedence decides the order between them.
         // It sits between slots 10 and 11, but the slot numbers do not set run order.
         ReorgExecute.RegisterPrecedence("Reorganizempro", "ReorganizemproANP");
         SetMsg(11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mum", ""})) ;
         SetMsg(12, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"rdoc", ""})) ;
         SetMsg(13, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"rfat", ""})) ;
         SetMsg(14, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"rpag", ""})) ;
         SetMsg(15, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"rtit", ""})) ;
         SetMsg(16, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"lfgia", ""})) ;
         SetMsg(17, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"lflan", ""})) ;
         SetMsg(18, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"pdvCFG", ""})) ;
         SetMsg(19, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mestPP", ""})) ;
         SetMsg(20, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpPolP", ""})) ;
         SetMsg(21, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mGrade", ""})) ;
         SetMsg(22, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpTan", ""})) ;
         SetMsg(23, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLan", ""})) ;
         SetMsg(24, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLR", ""})) ;
         SetMsg(25, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLT", ""})) ;
         SetMsg(26, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLM", ""})) ;
         SetMsg(27, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"capedP", ""})) ;
         SetMsg(28, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"fnota", ""})) ;
         SetMsg(29, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mlote", ""})) ;
         SetMsg(30, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"dest", ""})) ;
         SetMsg(31, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"tabtmp", ""})) ;
         SetMsg(32, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLC", ""})) ;
         SetMsg(33, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mkar", ""})) ;
         SetMsg(34, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"MICROdoc", ""})) ;
         SetMsg(35, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mkarPP", ""})) ;
         SetMsg(36, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"fnotaC", ""})) ;
         SetMsg(37, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"fnotaP", ""})) ;
         SetMsg(38, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"fnotaPP", ""})) ;
         SetMsg(39, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLD", ""})) ;
         SetMsg(40, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"gpLanLA", ""})) ;
         SetMsg(41, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"lflanPro", ""})) ;
         SetMsg(42, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"dcliFrota", ""})) ;
         SetMsg(43, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"MDFe", ""})) ;
         SetMsg(44, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"MDFeIDF", ""})) ;
         SetMsg(45, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"MDFeMRVP", ""})) ;
         // Slot 46 holds the message for mproANP, the second step named in the precedence above.
         // It is also the last slot that uses the update template.
         SetMsg(46, GXResourceManager.GetMessage("GXM_fileupdate", new   object[] {"mproANP", ""})) ;
         // From slot 47 on, the messages use GXM_filecrea instead of GXM_fileupdate. So slots 47
         // to 79 label tables this reorganization creates, while the earlier slots label tables it
         // updates.
         SetMsg(47, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"LFLANNSU", ""})) ;
         SetMsg(48, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"MDFeSeg", ""})) ;
         SetMsg(49, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"MDFePerigosos", ""})) ;
         SetMsg(50, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"lflanproPP", ""})) ;
         SetMsg(51, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"capedPP", ""})) ;
         SetMsg(52, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"capedC", ""})) ;
         SetMsg(53, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"PedidoSDSRVitem", ""})) ;
         SetMsg(54, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"PedidoSDSRV", ""})) ;
         SetMsg(55, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"pedidoSDitem", ""})) ;
         SetMsg(56, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"pedidoSD", ""})) ;
         SetMsg(57, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"fnotaG", ""})) ;
         SetMsg(58, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"lflanC", ""})) ;
         SetMsg(59, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeVN", ""})) ;
         SetMsg(60, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUTUCL", ""})) ;
         SetMsg(61, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUTUC", ""})) ;
         SetMsg(62, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUTL", ""})) ;
         SetMsg(63, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUT", ""})) ;
         SetMsg(64, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUCL", ""})) ;
         SetMsg(65, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeUC", ""})) ;
         SetMsg(66, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTEseg", ""})) ;
         SetMsg(67, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTePerigosos", ""})) ;
         SetMsg(68, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeVP", ""})) ;
         SetMsg(69, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTELacres", ""})) ;
         SetMsg(70, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeInfQ", ""})) ;
         SetMsg(71, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTEinfDoc", ""})) ;
         SetMsg(72, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeEventoInf", ""})) ;
         SetMsg(73, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeEvento", ""})) ;
         SetMsg(74, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeDP", ""})) ;
         SetMsg(75, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeDAP", ""})) ;
         SetMsg(76, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeDAE", ""})) ;
         SetMsg(77, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTeDocAnt", ""})) ;
         SetMsg(78, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"CTe", ""})) ;
         SetMsg(79, GXResourceManager.GetMessage("GXM_filecrea", new   object[] {"mlotePreco", ""})) ;
      }

      /// <summary>
      /// Has an empty body, so a call to it registers no precedence and sets no messages.
      /// </summary>
      private void SetPrecedenceris( )
      {
      }

      /// <summary>
      /// Runs the reorganization only when ErrCode is zero. The steps run in a fixed order: count,
      /// check whether only a record count was requested, first actions, register precedence, then
      /// reorganize the tables.
      /// </summary>
      private void ExecuteReorganization( )
      {
         // With a nonzero ErrCode the whole method is skipped, including the table count.
         if ( ErrCode == 0 )
         {
            // Counting comes before the count-only check, so a count-only run still gets its
            // counts.
            TablesCount();
            // When PrintOnlyRecordCount returns true, the method stops after counting and changes
            // no tables.
            if ( ! PrintOnlyRecordCount() )
            {
               // FirstActions runs before the precedences are registered, and the table steps run
               // after both.
               FirstActions();
               // Precedences must be registered before ExecuteTablesReorganization, since the
               // execution order of the table steps depends on them.
               SetPrecedence();
               ExecuteTablesReorganization();
            }
         }
      }

      /// <summary>
      /// Public entry point that only forwards to cleanup.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      /// <summary>
      /// Overrides the base cleanup and only closes open cursors; it does not call the base method.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      /// <summary>
      /// Has an empty body, so the chain from UtilsCleanup through cleanup ends here without
      /// releasing anything.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }
}
