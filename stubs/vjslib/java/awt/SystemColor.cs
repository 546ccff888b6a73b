// Stand-in for the Java-on-.NET class library: java.awt.SystemColor, the desktop's colours from System.Drawing.SystemColors.
namespace java.awt
{
	using SC = System.Drawing.SystemColors;

	public sealed class SystemColor : Color
	{
		public static readonly SystemColor desktop = new SystemColor(SC.Desktop);
		public static readonly SystemColor activeCaption = new SystemColor(SC.ActiveCaption);
		public static readonly SystemColor activeCaptionText = new SystemColor(SC.ActiveCaptionText);
		public static readonly SystemColor activeCaptionBorder = new SystemColor(SC.ActiveBorder);
		public static readonly SystemColor inactiveCaption = new SystemColor(SC.InactiveCaption);
		public static readonly SystemColor inactiveCaptionText = new SystemColor(SC.InactiveCaptionText);
		public static readonly SystemColor inactiveCaptionBorder = new SystemColor(SC.InactiveBorder);
		public static readonly SystemColor window = new SystemColor(SC.Window);
		public static readonly SystemColor windowBorder = new SystemColor(SC.WindowFrame);
		public static readonly SystemColor windowText = new SystemColor(SC.WindowText);
		public static readonly SystemColor menu = new SystemColor(SC.Menu);
		public static readonly SystemColor menuText = new SystemColor(SC.MenuText);
		public static readonly SystemColor text = new SystemColor(SC.Window);
		public static readonly SystemColor textText = new SystemColor(SC.WindowText);
		public static readonly SystemColor textHighlight = new SystemColor(SC.Highlight);
		public static readonly SystemColor textHighlightText = new SystemColor(SC.HighlightText);
		public static readonly SystemColor textInactiveText = new SystemColor(SC.GrayText);
		public static readonly SystemColor control = new SystemColor(SC.Control);
		public static readonly SystemColor controlText = new SystemColor(SC.ControlText);
		public static readonly SystemColor controlHighlight = new SystemColor(SC.ControlLight);
		public static readonly SystemColor controlLtHighlight = new SystemColor(SC.ControlLightLight);
		public static readonly SystemColor controlShadow = new SystemColor(SC.ControlDark);
		public static readonly SystemColor controlDkShadow = new SystemColor(SC.ControlDarkDark);
		public static readonly SystemColor scrollbar = new SystemColor(SC.ScrollBar);
		/// <summary>
		/// Java's SystemColor also has infoText, the text drawn on info, which this stub does not
		/// have.
		/// </summary>
		public static readonly SystemColor info = new SystemColor(SC.Info);

		private SystemColor(System.Drawing.Color c)
			: base(c)
		{
		}
	}
}
