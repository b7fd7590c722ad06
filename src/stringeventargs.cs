using System;

namespace printer_test
{
	/// <summary>
	/// Carries the characters the printer sent to PrinterController.evt_receivechar subscribers.
	/// </summary>
	public class stringeventargs : EventArgs
	{
		private string receive;

		public stringeventargs(string receive)
		{
			this.receive = receive;
		}

		public string Get_string
		{
			get
			{
				return receive;
			}
		}
	}
}
