// Stand-in for the Java-on-.NET Windows toolkit: com.ms.wfc.core events and their handlers.
namespace com.ms.wfc.core
{
	public class Event : System.EventArgs
	{
		public static readonly Event EMPTY = new Event();
	}

	public class CancelEvent : Event
	{
		public bool cancel;

		public CancelEvent()
		{
		}

		public CancelEvent(bool cancel)
		{
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// A handler is either a delegate or a target with the name of one of its methods (any
	/// visibility) that takes the sender and the event.
	/// </summary>
	public abstract class Handler
	{
		private readonly object target;
		private readonly System.Reflection.MethodInfo method;
		private readonly System.Delegate callback;

		protected Handler(object target, string name, System.Type eventType)
		{
			if (target == null || name == null)
				throw new System.ArgumentNullException(target == null ? "target" : "name");
			this.target = target;
			for (System.Type t = target.GetType(); t != null && method == null; t = t.BaseType)
			{
				foreach (System.Reflection.MethodInfo m in t.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					System.Reflection.ParameterInfo[] p = m.GetParameters();
					if (m.Name == name && p.Length == 2 && p[1].ParameterType.IsAssignableFrom(eventType))
					{
						method = m;
						break;
					}
				}
			}
			if (method == null)
				throw new System.MissingMethodException(target.GetType().FullName, name);
		}

		protected Handler(System.Delegate callback)
		{
			this.callback = callback;
			target = callback.Target;
			method = callback.Method;
		}

		protected internal void call(object sender, Event e)
		{
			try
			{
				if (callback != null)
					callback.DynamicInvoke(sender, e);
				else
					method.Invoke(target, new object[] { sender, e });
			}
			catch (System.Reflection.TargetInvocationException x)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(x.InnerException).Throw();
			}
		}

		public override bool Equals(object o)
		{
			Handler h = o as Handler;
			return h != null && h.GetType() == GetType() && object.ReferenceEquals(h.target, target) && h.method == method;
		}

		public override int GetHashCode()
		{
			return (target == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(target)) ^ method.GetHashCode();
		}
	}

	public sealed class EventHandler : Handler
	{
		public EventHandler(object target, string name) : base(target, name, typeof(Event))
		{
		}

		public EventHandler(System.Action<object, Event> callback) : base(callback)
		{
		}

		public void invoke(object sender, Event e)
		{
			call(sender, e);
		}
	}

	public sealed class CancelEventHandler : Handler
	{
		public CancelEventHandler(object target, string name) : base(target, name, typeof(CancelEvent))
		{
		}

		public CancelEventHandler(System.Action<object, CancelEvent> callback) : base(callback)
		{
		}

		public void invoke(object sender, CancelEvent e)
		{
			call(sender, e);
		}
	}
}
