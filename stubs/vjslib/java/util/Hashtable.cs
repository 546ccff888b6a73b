// Stand-in for the Java-on-.NET class library: java.util.Hashtable and Properties over a Dictionary.
namespace java.util
{
	using System.Collections.Generic;

	public class Hashtable
	{
		private Dictionary<object, object> map;

		public Hashtable()
		{
			map = new Dictionary<object, object>();
		}

		public Hashtable(int initialCapacity)
		{
			map = new Dictionary<object, object>(initialCapacity);
		}

		public virtual int size()
		{
			lock (this)
				return map.Count;
		}

		public virtual bool isEmpty()
		{
			return size() == 0;
		}

		/// <summary>The value for key, or null; a null key throws NullPointerException as in Java.</summary>
		public virtual object get(object key)
		{
			if (key == null)
				throw new java.lang.NullPointerException();
			lock (this)
			{
				object v;
				return map.TryGetValue(key, out v) ? v : null;
			}
		}

		/// <summary>Stores value under key and returns the value it replaces, or null.</summary>
		public virtual object put(object key, object value)
		{
			if (key == null || value == null)
				throw new java.lang.NullPointerException();
			lock (this)
			{
				object old;
				map.TryGetValue(key, out old);
				map[key] = value;
				return old;
			}
		}

		public virtual object remove(object key)
		{
			if (key == null)
				throw new java.lang.NullPointerException();
			lock (this)
			{
				object old;
				if (!map.TryGetValue(key, out old))
					return null;
				map.Remove(key);
				return old;
			}
		}

		public virtual bool containsKey(object key)
		{
			if (key == null)
				throw new java.lang.NullPointerException();
			lock (this)
				return map.ContainsKey(key);
		}

		public virtual bool contains(object value)
		{
			if (value == null)
				throw new java.lang.NullPointerException();
			lock (this)
				return map.ContainsValue(value);
		}

		public virtual void clear()
		{
			lock (this)
				map.Clear();
		}

		public virtual Enumeration keys()
		{
			lock (this)
				return new ListEnumeration(map.Keys);
		}

		public virtual Enumeration elements()
		{
			lock (this)
				return new ListEnumeration(map.Values);
		}

		/// <summary>Java's clone: a new table with the same keys and values.</summary>
		public new virtual object MemberwiseClone()
		{
			lock (this)
			{
				Hashtable h = (Hashtable)base.MemberwiseClone();
				h.map = new Dictionary<object, object>(map);
				return h;
			}
		}

		public override string ToString()
		{
			lock (this)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
				bool first = true;
				foreach (KeyValuePair<object, object> e in map)
				{
					if (!first)
						sb.Append(", ");
					first = false;
					sb.Append(e.Key).Append('=').Append(e.Value);
				}
				return sb.Append('}').ToString();
			}
		}
	}

	public class Properties : Hashtable
	{
		protected Properties defaults;

		public Properties()
		{
		}

		public Properties(Properties defaults)
		{
			this.defaults = defaults;
		}

		public virtual string getProperty(string key)
		{
			string v = get(key) as string;
			return v == null && defaults != null ? defaults.getProperty(key) : v;
		}

		public virtual string getProperty(string key, string defaultValue)
		{
			string v = getProperty(key);
			return v == null ? defaultValue : v;
		}

		public virtual object setProperty(string key, string value)
		{
			return put(key, value);
		}
	}
}
