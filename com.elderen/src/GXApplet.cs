namespace com.elderen
{
	/// <summary>
	/// A main object that starts either from the command line (main, then executeCmdLine) or
	/// from a hosting page (init).
	/// </summary>
	public abstract class GXApplet
	{
		protected int remoteHandle;
		protected ModelContext context;
		protected string location;

		public GXApplet()
		{
		}

		public GXApplet(int remoteHandle, ModelContext context, string location)
		{
			this.remoteHandle = remoteHandle;
			this.context = context;
			this.location = location;
		}

		/// <summary>
		/// The start a hosting page makes.
		/// </summary>
		public virtual void init()
		{
		}

		public abstract void initialize();

		/// <summary>
		/// A parameter of the hosting page; a program started on its own has none.
		/// </summary>
		public virtual string getParameter(string name)
		{
			return null;
		}

		/// <summary>
		/// Hands the command-line arguments to the applet's execute(String[]); that array has at
		/// least one element, an empty string where no argument was given.
		/// </summary>
		public virtual void executeCmdLine(string[] args)
		{
			System.Reflection.MethodInfo execute = GetType().GetMethod("execute", new System.Type[] { typeof(string[]) });
			if (execute == null)
			{
				throw new System.InvalidOperationException(GetType().FullName + " has no execute(String[])");
			}
			string[] parameters = new string[System.Math.Max(1, args.Length)];
			for (int i = 0; i < parameters.Length; i++)
			{
				parameters[i] = i < args.Length ? args[i] : "";
			}
			try
			{
				execute.Invoke(this, new object[] { parameters });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
