/*
 * Provides four standard AWT colors as packed RGB ints through IColorConstants. The values are
 * computed once, when the class is initialized, and shared by every instance.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt;

namespace com.elderen.uifactory.awt
{
    public class AWTColorConstants : IColorConstants
    {
        /// <summary>
        /// getRGB packs alpha, red, green and blue into one int, so these values compare directly
        /// with the RGB ints used by the widget classes.
        /// </summary>
        private static int white = Color.white.getRGB();
        private static int lightGray = Color.lightGray.getRGB();
        private static int gray = Color.gray.getRGB();
        private static int black = Color.black.getRGB();

        public virtual int getWhite()
        {
            return white;
        }

        public virtual int getLightGray()
        {
            return lightGray;
        }

        public virtual int getBlack()
        {
            return black;
        }

        public virtual int getGray()
        {
            return gray;
        }

        public AWTColorConstants()
        {
        }

        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
