// Stand-in for the Java-on-.NET class library: java.lang.Throwable over System.Exception.
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		private readonly string message;

		public Throwable() : base()
		{
		}

		public Throwable(string message) : base(message)
		{
			this.message = message;
		}

		public Throwable(string message, global::System.Exception cause) : base(message, cause)
		{
			this.message = message;
		}

		public virtual string getMessage()
		{
			return message;
		}

		public virtual string getLocalizedMessage()
		{
			return getMessage();
		}

		public virtual void printStackTrace()
		{
			// StackTrace is null until the exception is thrown, so an unthrown one prints no
			// frames here, unlike Java, which records them at creation.
			global::System.Console.Error.WriteLine(ToString() + global::System.Environment.NewLine + StackTrace);
		}

		public virtual void printStackTrace(java.io.PrintStream s)
		{
			s.println(ToString() + global::System.Environment.NewLine + StackTrace);
		}

		public virtual void printStackTrace(java.io.PrintWriter s)
		{
			s.println(ToString() + global::System.Environment.NewLine + StackTrace);
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			string m = getLocalizedMessage();
			return m == null ? GetType().FullName : GetType().FullName + ": " + m;
		}
	}
}
