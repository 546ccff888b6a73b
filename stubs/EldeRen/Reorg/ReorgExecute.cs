// Stand-in for the EldeRen .NET runtime: runs the blocks a reorganization registers (public
// methods of it, by name) in the order of their numbers, a block registered as coming after
// another only once that one ran. A block the program holds no method for is told by name and
// skipped; a block that fails is told and stops the run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace EldeRen.Reorg
{
	public class ReorgExecute
	{
		private readonly GXReorganization reorganization;
		private readonly SortedDictionary<int, string> blocks = new SortedDictionary<int, string>();
		private readonly Dictionary<int, string> messages = new Dictionary<int, string>();
		private readonly Dictionary<string, string> before = new Dictionary<string, string>();
		private readonly List<string> done = new List<string>();
		private readonly List<string> missing = new List<string>();
		private Exception failure;

		public ReorgExecute(GXReorganization reorganization)
		{
			this.reorganization = reorganization;
		}

		/// <summary>The blocks the program holds no method for, in the order they came up.</summary>
		public List<string> Missing
		{
			get { return missing; }
		}

		/// <summary>The error that stopped the run, if one did.</summary>
		public Exception Failure
		{
			get { return failure; }
		}

		public void SetMsg(int n, string message)
		{
			messages[n] = message;
		}

		public void RegisterBlockForSubmit(int n, string block)
		{
			blocks[n] = block;
		}

		public void RegisterPrecedence(string first, string then)
		{
			before[then] = first;
		}

		public void SubmitAll()
		{
			foreach (KeyValuePair<int, string> block in blocks)
			{
				if (!Run(block.Key, block.Value))
				{
					break;
				}
			}
		}

		private bool Run(int n, string block)
		{
			if (done.Contains(block))
			{
				return true;
			}
			string first;
			if (before.TryGetValue(block, out first) && !done.Contains(first))
			{
				foreach (KeyValuePair<int, string> other in blocks)
				{
					if (other.Value == first && !Run(other.Key, first))
					{
						return false;
					}
				}
			}
			done.Add(block);
			string message;
			if (messages.TryGetValue(n, out message))
			{
				reorganization.ReorgReader.NotifyMessage(message, null);
			}
			MethodInfo method = reorganization.GetType().GetMethod(block, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (method == null)
			{
				missing.Add(block);
				reorganization.ReorgReader.NotifyMessage("Block " + n + " " + block + ": this program holds no such method; not run", null);
				return true;
			}
			try
			{
				method.Invoke(reorganization, null);
				return true;
			}
			catch (TargetInvocationException e)
			{
				failure = e.InnerException;
				reorganization.ReorgReader.NotifyMessage("Block " + n + " " + block + " failed: " + failure.Message.Replace(Environment.NewLine, " ").Replace("\n", " "), null);
				return false;
			}
		}
	}
}
