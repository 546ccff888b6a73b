// Stand-in for the EldeRen .NET runtime: the base of a program's database reorganization. It
// tells its progress on the console, and takes "-recordcount" (only count the records) and
// "-resume" (a rerun after a stop: no counts) from the program's command line.
using System;
using EldeRen.Application;

namespace EldeRen.Reorg
{
	public interface IReorgReader
	{
		void NotifyMessage(string message, object data);
	}

	public class ConsoleReorgReader : IReorgReader
	{
		public void NotifyMessage(string message, object data)
		{
			Console.WriteLine(message);
		}
	}

	public class GXReorganization
	{
		protected IGxContext context;
		protected bool IsMain;
		protected IReorgReader _ReorgReader = new ConsoleReorgReader();
		protected ReorgExecute ReorgExecute;

		public GXReorganization()
		{
			ReorgExecute = new ReorgExecute(this);
		}

		public IReorgReader ReorgReader
		{
			get { return _ReorgReader; }
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		protected bool IsResumeMode()
		{
			return Array.IndexOf(Environment.GetCommandLineArgs(), "-resume") > 0;
		}

		protected bool PrintOnlyRecordCount()
		{
			return Array.IndexOf(Environment.GetCommandLineArgs(), "-recordcount") > 0;
		}

		protected void PrintRecordCount(string table, int count)
		{
			_ReorgReader.NotifyMessage(table + ": " + count + " records", null);
		}

		/// <summary>The message told when block number n starts.</summary>
		protected void SetMsg(int n, string message)
		{
			ReorgExecute.SetMsg(n, message);
		}
	}
}
