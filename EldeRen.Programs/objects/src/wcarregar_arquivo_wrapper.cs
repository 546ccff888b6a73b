/*
 * Window wrapper that just forwards the handle and model context to the GXJWin base constructor.
 */
using EldeRen.Data;
using EldeRen.Application;
namespace EldeRen.Programs {
   public class @wcarregar_arquivo_wrapper : EldeRen.Windows.GXJWin
   {
      public wcarregar_arquivo_wrapper( int    hnd ,
                                        com.elderen.ModelContext          jContext )
                   : base( (int)hnd, jContext )
      {
      }
   }
}
