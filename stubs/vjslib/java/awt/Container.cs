// Stand-in for the Java-on-.NET class library: java.awt.Container, a component holding others, laid out by its layout manager.
namespace java.awt
{
	using System.Collections.Generic;
	using Forms = System.Windows.Forms;

	/// <summary>
	/// The children's controls sit inside this container's control; the layout manager sets the
	/// children's bounds when the container is validated.
	/// </summary>
	public class Container : Component
	{
		private readonly List<Component> components = new List<Component>();
		private LayoutManager layoutMgr;

		public Container()
		{
		}

		internal Container(Forms.Control control)
			: base(control)
		{
		}

		public virtual int getComponentCount()
		{
			lock (getTreeLock()) return components.Count;
		}

		public virtual Component getComponent(int n)
		{
			lock (getTreeLock())
			{
				if (n < 0 || n >= components.Count) throw new System.IndexOutOfRangeException("No such child: " + n);
				return components[n];
			}
		}

		public virtual Component[] getComponents()
		{
			lock (getTreeLock()) return components.ToArray();
		}

		public virtual Insets getInsets()
		{
			return insets();
		}

		public virtual Insets insets()
		{
			return new Insets(0, 0, 0, 0);
		}

		public virtual Component add(Component comp)
		{
			addImpl(comp, null, -1);
			return comp;
		}

		public virtual Component add(string name, Component comp)
		{
			addImpl(comp, name, -1);
			return comp;
		}

		public virtual Component add(Component comp, int index)
		{
			addImpl(comp, null, index);
			return comp;
		}

		public virtual void add(Component comp, object constraints)
		{
			addImpl(comp, constraints, -1);
		}

		public virtual void add(Component comp, object constraints, int index)
		{
			addImpl(comp, constraints, index);
		}

		/// <summary>Index 0 is the front of the z-order, as with Windows Forms controls.</summary>
		protected virtual void addImpl(Component comp, object constraints, int index)
		{
			lock (getTreeLock())
			{
				if (comp is Window) throw new System.ArgumentException("adding a window to a container");
				if (comp.parent != null) comp.parent.remove(comp);
				if (index < 0 || index > components.Count) index = components.Count;
				components.Insert(index, comp);
				comp.parent = this;
				control.Controls.Add(comp.control);
				stack();
				comp.applyBounds();
				if (layoutMgr is LayoutManager2) ((LayoutManager2)layoutMgr).addLayoutComponent(comp, constraints);
				else if (layoutMgr != null && constraints is string) layoutMgr.addLayoutComponent((string)constraints, comp);
				invalidate();
			}
		}

		/// <summary>
		/// The z-order of the children's controls: the first child in front, as in Java, and the
		/// lightweight ones (plain components and containers) behind all the others.
		/// </summary>
		private void stack()
		{
			int z = 0;
			foreach (Component c in components)
				if (!c.lightweight) control.Controls.SetChildIndex(c.control, z++);
			foreach (Component c in components)
				if (c.lightweight) control.Controls.SetChildIndex(c.control, z++);
		}

		public virtual void remove(int index)
		{
			remove(getComponent(index));
		}

		public virtual void remove(Component comp)
		{
			lock (getTreeLock())
			{
				if (comp.parent != this) return;
				if (layoutMgr != null) layoutMgr.removeLayoutComponent(comp);
				components.Remove(comp);
				control.Controls.Remove(comp.control);
				comp.parent = null;
				invalidate();
			}
		}

		public virtual void removeAll()
		{
			foreach (Component c in getComponents()) remove(c);
		}

		public virtual LayoutManager getLayout()
		{
			return layoutMgr;
		}

		public virtual void setLayout(LayoutManager mgr)
		{
			layoutMgr = mgr;
			invalidate();
		}

		public override void doLayout()
		{
			layout();
		}

		public override void layout()
		{
			if (layoutMgr != null) layoutMgr.layoutContainer(this);
		}

		/// <summary>Lays this container out, then each child container, top down.</summary>
		public override void validate()
		{
			lock (getTreeLock())
			{
				if (valid) return;
				control.SuspendLayout();
				doLayout();
				foreach (Component c in components)
				{
					if (c is Container) c.valid = false;
					c.validate();
				}
				control.ResumeLayout(false);
				valid = true;
			}
		}

		public override Dimension preferredSize()
		{
			if (layoutMgr != null) return layoutMgr.preferredLayoutSize(this);
			return base.preferredSize();
		}

		public override Dimension minimumSize()
		{
			if (layoutMgr != null) return layoutMgr.minimumLayoutSize(this);
			return base.minimumSize();
		}

		public virtual Component getComponentAt(int x, int y)
		{
			if (!contains(x, y)) return null;
			foreach (Component c in getComponents())
				if (c.visible && c.contains(x - c.x, y - c.y)) return c;
			return this;
		}

		public virtual Component getComponentAt(Point p)
		{
			return getComponentAt(p.x, p.y);
		}

		public override void paint(Graphics g)
		{
		}
	}
}
