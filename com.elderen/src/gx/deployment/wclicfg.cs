/*
 * Starts the client configuration program, either from the command line through main() or as an
 * applet through init(). It passes a one-element string array, whose element holds the ini file
 * value, to uclicfg. After uclicfg.execute returns it reads element 0 again and, in cleanup(),
 * writes that value back and releases the program's context registration.
 */
using System;
using com.elderen;

namespace com.elderen.gx.deployment
{
	public sealed class wclicfg : GXApplet
	{
		private short Gx_err;
		private String AV2IniFile;
		private String[] aP0;

		public static void main( String[] args )
		{
			Application.init(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.GXcfg)));
			wclicfg program;
			// A remote handle of -1 is used for the command-line start; the applet path instead
			// asks Application for a new handle.
			program = new wclicfg(-1);
			Application.realMainProgram = program;
			program.executeCmdLine(args);
		}

		public override void init()
		{
			Application.setApplet(this);
			ApplicationContext.getInstance().setCurrentLocation("");
			ClientPreferences.resetPreferences();
			Application.init(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.GXcfg)));
			ModelContext context = new ModelContext(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.wclicfg)));
			remoteHandle =Application.getNewRemoteHandle(context);
			com.elderen.ui.ViewFactory.getInstance().setFactoryType(com.elderen.ui.ViewFactory.WEB_FACTORY);
			String[] parameters;
			parameters = new String[1] ;
			// The ini value comes from the applet parameter named "aP0".
			parameters[0]=((com.elderen.GXApplet)this).getParameter("aP0");
			execute(parameters);
		}

		public wclicfg()
		{
		}

		public wclicfg(int remoteHandle) : base(remoteHandle, new ModelContext(java.lang.Class.FromType(typeof(com.elderen.gx.deployment.wclicfg))), "")
		{
		}

		public wclicfg(int remoteHandle, ModelContext context) : base(remoteHandle, context, "")
		{
		}

		public void execute(String[] aP0)
		{
			wclicfg applet;
			applet = this;
			applet.execute_int(aP0);
		}

		private void execute_int(String[] aP0)
		{
			AV2IniFile = aP0[0];
			this.aP0 = aP0;
			initialize();
			new uclicfg(remoteHandle,  context ).execute( aP0) ;
			// Rereads element 0 so that any value uclicfg left in the shared array is the one
			// cleanup() writes back.
			AV2IniFile = aP0[0];
			cleanup();
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public void cleanup()
		{
			aP0[0] = AV2IniFile;
			Application.cleanup(context, this, remoteHandle);
		}

		public override void initialize()
		{
			Gx_err = 0;
		}
	}
}
