// Stand-in for the Java-on-.NET class library: the java.awt.event listener interfaces and their empty adapters.
namespace java.awt.@event
{
	public interface ActionListener
	{
		void actionPerformed(ActionEvent e);
	}

	public interface AdjustmentListener
	{
		void adjustmentValueChanged(AdjustmentEvent e);
	}

	public interface ItemListener
	{
		void itemStateChanged(ItemEvent e);
	}

	public interface TextListener
	{
		void textValueChanged(TextEvent e);
	}

	public interface FocusListener
	{
		void focusGained(FocusEvent e);

		void focusLost(FocusEvent e);
	}

	public interface KeyListener
	{
		void keyTyped(KeyEvent e);

		void keyPressed(KeyEvent e);

		void keyReleased(KeyEvent e);
	}

	public interface MouseListener
	{
		void mouseClicked(MouseEvent e);

		void mousePressed(MouseEvent e);

		void mouseReleased(MouseEvent e);

		void mouseEntered(MouseEvent e);

		void mouseExited(MouseEvent e);
	}

	public interface MouseMotionListener
	{
		void mouseDragged(MouseEvent e);

		void mouseMoved(MouseEvent e);
	}

	/// <summary>
	/// Java's WindowListener also declares windowIconified and windowDeiconified. They are absent
	/// here, so minimizing or restoring reaches no listener.
	/// </summary>
	public interface WindowListener
	{
		void windowOpened(WindowEvent e);

		void windowClosing(WindowEvent e);

		void windowClosed(WindowEvent e);

		void windowActivated(WindowEvent e);

		void windowDeactivated(WindowEvent e);
	}

	public abstract class KeyAdapter : KeyListener
	{
		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public virtual void keyTyped(KeyEvent e)
		{
		}

		public virtual void keyPressed(KeyEvent e)
		{
		}

		public virtual void keyReleased(KeyEvent e)
		{
		}
	}

	public abstract class MouseAdapter : MouseListener
	{
		public virtual void mouseClicked(MouseEvent e)
		{
		}

		public virtual void mousePressed(MouseEvent e)
		{
		}

		public virtual void mouseReleased(MouseEvent e)
		{
		}

		public virtual void mouseEntered(MouseEvent e)
		{
		}

		public virtual void mouseExited(MouseEvent e)
		{
		}
	}

	/// <summary>
	/// Like the interface, this adapter lacks Java's windowIconified and windowDeiconified.
	/// </summary>
	public abstract class WindowAdapter : WindowListener
	{
		public virtual void windowOpened(WindowEvent e)
		{
		}

		public virtual void windowClosing(WindowEvent e)
		{
		}

		public virtual void windowClosed(WindowEvent e)
		{
		}

		public virtual void windowActivated(WindowEvent e)
		{
		}

		public virtual void windowDeactivated(WindowEvent e)
		{
		}
	}
}
