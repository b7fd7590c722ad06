/*
 * Static, process-wide text formatting settings such as font choice, sizes, bold, underline and
 * alignment, which any code can read or set; they start at their type defaults.
 */
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;

namespace printer_test
{
	public class character_visible
	{
		public static bool fontA { get; set; }

		public static bool fontB { get; set; }

		public static int font_v { get; set; }

		public static int font_h { get; set; }

		/// <summary>
		/// Forwards to the Underline field, so both names share one list.
		/// </summary>
		public static ArrayList underline
		{
			get
			{
				return character_visible.Underline;
			}
			set
			{
				character_visible.Underline = value;
			}
		}

		public static bool bold { get; set; }

		public static bool doublestrike { get; set; }

		public static bool rotate { get; set; }

		public static bool inverse { get; set; }

		public static bool reverse { get; set; }

		public static ArrayList align
		{
			get
			{
				return character_visible.Align;
			}
			set
			{
				character_visible.Align = value;
			}
		}

		/// <summary>
		/// Capacity 3 only presizes; the list starts empty and can grow.
		/// </summary>
		public static ArrayList Underline = new ArrayList(3);

		public static ArrayList Align = new ArrayList(3);
	}
}
