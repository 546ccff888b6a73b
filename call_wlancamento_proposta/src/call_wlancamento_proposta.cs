/*
 * Entry point passes a fixed notice to PrivateUtilities.msgBox and returns, ignoring args.
 */
using System;
using com.elderen;
public class call_wlancamento_proposta {
   [STAThread]
   public static void Main(string[] args) {
      PrivateUtilities.msgBox("Command line using complex types not supported.");
   }

   public call_wlancamento_proposta( ) {
   }

}
