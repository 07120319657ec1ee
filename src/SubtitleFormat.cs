using System.Drawing;

namespace Veldatra
{
	//Variables - Some need to made persistent and saved and some (such as open windows) should not be
	public class SubtitleFormat
	{
		//Vertical Text Align
		public int VerticalAlign;
		/// <summary>
		/// The fields below have no initialisers. The constructor alone supplies their starting
		/// values.
		/// </summary>
		public int VerticalAlignPos;

		//Font sizes
		public int FontSize1;	//SecondLine
		public int FontSize2;	//Can be different for Interlacing differenting with FontSize1
		public string FontName1;
		public string FontName2;
		public Color FontShadowColour;
		public Color FontOutlineColour;
		public int FontShadowDepth;
		public int FontOutlineWidth;

		//Colours
		public Color FontColour1;  //Font Colour - used as main colour for Unicode
		public Color FontColour2;
		public Color ScreenColour1;  //Same as the normal database screen2 colour

		public int UseShadowFont;
		public int UseOutlineFont;

		/// <summary>
		/// Subtitle defaults are size 20 white text on blue, with shadow and outline switched off.
		/// The depth and width are still preset to 2 so that switching either on gives a visible
		/// effect.
		/// </summary>
		public SubtitleFormat()
		{

			//Vertical Align
			VerticalAlign = 0;
			VerticalAlignPos = 20;

			//Font parameters - used by first and second lines regardless of format - Middle Aligned, unbold - other than vertical align
			FontSize1 = 20;
			FontSize2 = 20;
			FontName1 = "";
			FontName2 = "";
			FontShadowDepth = 2;
			FontOutlineWidth = 2;
			FontShadowColour = Color.Black;
			FontOutlineColour = Color.Gray;
			FontColour1 = Color.White;
			FontColour2 = Color.White;
			ScreenColour1 = Color.Blue;
			UseShadowFont = 0;
			UseOutlineFont = 0;
		}
	}
}
