/*
 * An off-screen drawing buffer. getGraphics makes a fresh image the size of the component and
 * returns a graphics object for it, and paint copies that image onto a target graphics at the
 * origin. Call getGraphics before paint, and call dispose when drawing is finished.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.awt;
namespace com.elderen.uifactory.awt
{
	public class GraphicBuffer
	{
		private Image bufferImage;
		private Graphics bufferGraphics;
		public GraphicBuffer()
		{
		}
		public virtual Graphics getGraphics(Component comp)
		{
			int width = comp.getBounds().width;
			int height = comp.getBounds().height;
			// A new image is made on every call. If createImage returns null, as AWT does for a
			// component that is not yet displayable, the previous graphics is returned.
			bufferImage = comp.createImage(width, height);
			if (bufferImage != null)
			{
				// Releases the graphics of the previous image before it is replaced.
				dispose();
				bufferGraphics = bufferImage.getGraphics();
			}
			return bufferGraphics;
		}
		public virtual void paint(Graphics g)
		{
			g.drawImage(bufferImage, 0, 0, null);
		}
		public virtual void dispose()
		{
			if (bufferGraphics != null)
			{
				bufferGraphics.dispose();
			}
		}
		private static void print(string text)
		{
			{
				global::java.lang.System.err.println(text);
			}
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
