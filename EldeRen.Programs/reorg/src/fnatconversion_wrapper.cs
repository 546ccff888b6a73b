/*
 * Declares a window class for the fnat conversion that adds no members and passes its remote
 * handle and model context to GXJWin.
 */
using EldeRen.Windows;
using ModelContext = com.elderen.ModelContext;

namespace EldeRen.Programs {
   public class fnatconversion_wrapper : GXJWin
   {
      public fnatconversion_wrapper( int remoteHandle ,
                                     ModelContext context ) : base( remoteHandle ,
                                                                    context )
      {
      }

   }

}
