/*
 * Reads an image stream into a java.awt.Image, either at its own size or scaled to a given width
 * and height.
 */
namespace com.elderen.uifactory
{
	public interface IBitmapsReader
	{
		java.awt.Image getImage(java.io.InputStream imageStream);
		java.awt.Image getImage(java.io.InputStream imageStream, int scaledWidth, int scaledHeight);
	}
}
