/*
 * Keeps process-wide values in static properties, so every dialog and form shares one copy without
 * passing an instance around. Nothing here sets defaults: the ints start at 0, Right_Left at false
 * and the Status strings at null until some code assigns them.
 */
namespace printer_test
{
	/// <summary>
	/// Values the dialogs set and Form1 reads back when it sends a command or shows a status.
	/// </summary>
	public class PrinterSettings
	{
		public static int Density { get; set; }

		public static int Space { get; set; }

		public static int Window_execute { get; set; }

		public static bool Right_Left { get; set; }

		public static int Barcode_Height { get; set; }

		public static int Barcode_Horizontal { get; set; }

		public static int Barcode_Position { get; set; }

		public static int Barcode_System { get; set; }

		/// <summary>
		/// Status1 to Status14 are plain strings, and nothing here checks their length or format.
		/// </summary>
		public static string Status1 { get; set; }

		public static string Status2 { get; set; }

		public static string Status3 { get; set; }

		public static string Status4 { get; set; }

		public static string Status5 { get; set; }

		public static string Status6 { get; set; }

		public static string Status7 { get; set; }

		public static string Status8 { get; set; }

		public static string Status9 { get; set; }

		public static string Status10 { get; set; }

		public static string Status11 { get; set; }

		public static string Status12 { get; set; }

		public static string Status13 { get; set; }

		public static string Status14 { get; set; }
	}
}
