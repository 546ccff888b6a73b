/*
 * Launches the proposal-file panel on its own: it loads the objects assembly, finds the panel type
 * by name, initializes the application and a model context with it, then creates the panel by
 * reflection and calls its execute method.
 */
using System;
using EldeRen.Application;
using EldeRen.Http;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Utils;
namespace EldeRen.Programs {
   public class call_wcarregar_arquivo
   {
      [STAThread]
      public static void Main( string[] args )
      {
         Object[] argsRealMain = new Object[]{} ;
         String assemblyName = "objects";
         java.lang.Class screenClass = java.lang.Class.FromType(System.Reflection.Assembly.Load(assemblyName).GetType("EldeRen.Programs.uwcarregar_arquivo"));
         com.elderen.Application.init(screenClass);
         com.elderen.ModelContext context = new com.elderen.ModelContext(screenClass);
         // The two arguments select the panel's (handle, ModelContext) constructor.
         Object realMainProgram = ClassLoader.GetInstance(assemblyName, "EldeRen.Programs.uwcarregar_arquivo", new Object[]{ -1 , context});
         com.elderen.Application.realMainProgram = realMainProgram;
         ClassLoader.ExecuteRef(realMainProgram, "execute", argsRealMain);

      }

   }

}
