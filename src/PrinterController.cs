/*
 * Builds printer control byte sequences and sends them over either a USB bulk endpoint pair or a
 * serial port, and passes bytes the printer sends back to whoever subscribed to evt_receivechar.
 * The static flag usb_or_serial picks the transport for every command method. The USB path needs
 * device_reg_current set and Init_local_usbport called so that the write and read endpoints exist.
 * The serial path needs Init_serialport and an opened Serialport. Command methods turn int
 * arguments into bytes with Convert.ToByte, which throws OverflowException outside 0 to 255, and
 * send nothing when the chosen link is absent or closed. Text glyphs and bitmaps are drawn with
 * System.Drawing and packed column by column into 8-pixel bytes before they follow their
 * registration headers.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Drawing;
using System.IO;
using System.Collections;
using LibUsbDotNet;
using LibUsbDotNet.Main;
using System.Windows;
using System.Drawing.Imaging;

namespace printer_test
{
	/// <summary>
	/// Connection state lives in static fields, so every instance shares one transport choice, one
	/// serial port and one pair of USB endpoints; only the receive handlers and bytesWritten belong
	/// to each instance.
	/// </summary>
	public class PrinterController
	{
		/// <summary>
		/// True routes every command through the USB writer and false through the serial port; it
		/// starts as true, so USB is used until a caller switches it.
		/// </summary>
		static private bool               usb_or_serial = true	;
		/// <summary>
		/// Created unopened; the serial branch of each command checks IsOpen, so nothing goes out
		/// until a caller configures and opens this port.
		/// </summary>
		static SerialPort				  serialPort1   = new SerialPort();
		public  static UsbEndpointList    endpoint_list =      null;
		/// <summary>
		/// Assigned by Init_local_usbport; the USB branch of each command tests device_reg_current
		/// rather than this field, so Init_local_usbport must have run before any USB command is
		/// issued.
		/// </summary>
		public static UsbEndpointWriter   write         =     null ;
		/// <summary>
		/// Also assigned by Init_local_usbport, which hooks its DataReceived event to
		/// read_DataReceived and turns delivery on.
		/// </summary>
		public static UsbEndpointReader	  read          =     null ;

		/// <summary>
		/// Read by One_string_conv_to_byte together with fontindex to choose the glyph font; it
		/// must be assigned before any downloaded character is drawn.
		/// </summary>
		public static FontFamily[] fontFamilies;
		public static FontFamily[] privatefontFamilies;
		/// <summary>
		/// Indexes fontFamilies first and then runs on into privatefontFamilies: with 10 system
		/// families, an index of 12 selects privatefontFamilies[2].
		/// </summary>
		public static int fontindex;
		/// <summary>
		/// Only Write(string) stores its byte count here; the other command methods use a local of
		/// the same name and discard it.
		/// </summary>
		private int bytesWritten;
		
		/// <summary>
		/// Multicast delegate assembled by the evt_receivechar accessors; it stays null until the
		/// first subscription and returns to null when the last one is removed.
		/// </summary>
		private string_hander receivechar_handlers;
		public delegate void string_hander(object s, stringeventargs e);
		/// <summary>
		/// Explicit accessors keep the handlers in receivechar_handlers, where do_transmission can
		/// inspect the delegate's Target before invoking.
		/// </summary>
		public event string_hander evt_receivechar
		{
			add
			{
				this.receivechar_handlers += value;
			}
			remove
			{
				this.receivechar_handlers -= value;
			}
		}
		/// <summary>
		/// Passes a received string to the subscribers. It posts the string to the subscriber's
		/// thread when the delegate target is an ISynchronizeInvoke that reports InvokeRequired,
		/// and otherwise calls the handlers on the receiving thread.
		/// </summary>
		public void do_transmission(string receive)
		{
			// Throws if no handler has subscribed, because receivechar_handlers is still null. Both
			// receive paths catch that exception. The handlers are the subscribing window's, and run
			// on its thread.
			System.ComponentModel.ISynchronizeInvoke window = receivechar_handlers.Target as System.ComponentModel.ISynchronizeInvoke;
			// Target belongs to the last delegate in the invocation list, so only that subscriber
			// decides whether to marshal; BeginInvoke returns before the handlers have run.
			if (window != null && window.InvokeRequired)
				window.BeginInvoke(receivechar_handlers, new object[] { this, new stringeventargs(receive) });
			else
				receivechar_handlers(this, (new stringeventargs(receive)));
		}
		
		/// <summary>
		/// Static, so switching transport changes the route of every later command on every
		/// PrinterController instance.
		/// </summary>
		public static bool Usb_or_serial
		{
			get
			{
				return PrinterController.usb_or_serial;
			}
			set
			{
				PrinterController.usb_or_serial = value;
			}
		}
		/// <summary>
		/// Replacing the port here does not carry over the DataReceived subscription made by
		/// Init_serialport; call that method again so the new port delivers replies.
		/// </summary>
		public static SerialPort Serialport
		{
			get
			{
				return PrinterController.serialPort1;
			}
			set
			{
				PrinterController.serialPort1 = value;
			}
		}
		
		private static UsbDevice local_usb;
		public static UsbDevice Local_usb
		{
			get
			{
				return local_usb ;
			}
			set
			{
				local_usb =value ;
			}
		}
		
		private static UsbRegistry device_reg_current;
		/// <summary>
		/// A non-null value enables the USB branch of every command; Hardware_Reset sets it back to
		/// null, after which USB commands are skipped until a registry is assigned again.
		/// </summary>
		public static UsbRegistry Device_reg_current
		{
			get
			{
				return device_reg_current;
			}
			set
			{
				device_reg_current =value ;
			}
		}

	
		
        /// <summary>
        /// use _serial_DataReceived event to receive charactor
        /// you have to call this funcation once before print setting
        /// </summary>
		public void Init_serialport()
		{
			// Each call adds another subscription to the port currently held, so calling it twice
			// hands every received chunk to do_transmission twice.
			serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);
		}
		/// <summary>
		/// init the usb device setting with local_usb
		/// </summary>
		public void Init_local_usbport()
		{
			byte bConfig_num  ;
			// When GetConfiguration fails, the configuration and interface steps are skipped, but
			// the endpoints below are still opened.
			bool status = device_reg_current.Device.GetConfiguration(out bConfig_num);
			if (status)
			{
			   // Any current configuration other than 1 is switched straight to 1.
			   if (bConfig_num != (byte )1)
			   {
				   device_reg_current.Device.SetConfiguration((byte )1);
			   }
			   else
			   {
				   // When the device already reports configuration 1, it is set to 0 first, so the
				   // SetConfiguration(1) that follows is a real change rather than a repeat of the
				   // current value.
				   device_reg_current.Device.SetConfiguration((byte )0);
				   device_reg_current.Device.SetConfiguration((byte )1);
			   }
			   // Interface 0 is claimed only when the device is a LibUsbDevice; the claim result
			   // replaces status.
			   if (device_reg_current.Device is LibUsbDotNet.LibUsb.LibUsbDevice)
			       status = ((LibUsbDotNet.LibUsb.LibUsbDevice )(device_reg_current.Device)).ClaimInterface(0);
			}
			
		    // Commands leave on endpoint 1 and replies arrive on endpoint 2, both on the device
		    // held by device_reg_current.
		    write=device_reg_current.Device.OpenEndpointWriter(WriteEndpointID.Ep01 );
		    read =device_reg_current.Device.OpenEndpointReader (ReadEndpointID.Ep02);
			// The handler is attached before DataReceivedEnabled starts delivery; each call opens
			// a new reader, which gets its own subscription.
			read.DataReceived += new EventHandler<EndpointDataEventArgs>(read_DataReceived);
		    read.DataReceivedEnabled = true;
		}
		/// <summary>
		/// use read_DataReceived event to receive charactor
		/// you have to call this funcation once before print steeing
		/// </summary>
		private void read_DataReceived(object sender, EndpointDataEventArgs e)
		{
			// Any exception, including the NullReferenceException that do_transmission raises when
			// nobody has subscribed, is swallowed here, so that chunk is dropped without notice.
			try
			{				
				string receive ="";
				// Only the first e.Count bytes of the buffer hold received data; they are decoded
				// with Encoding.Default.
				receive = Encoding.Default.GetString(e.Buffer, 0, e.Count);
				// A chunk that decodes to an empty string, such as a zero-length read, is not
				// forwarded.
				if (receive!="")
				{
					do_transmission(receive);
				}
			}
			catch{ }
		}
		/// <summary>
		/// receive character
		/// </summary>
		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				string receive = null;
				// ReadExisting drains whatever the port has buffered and decodes it with the
				// port's Encoding, so one printer reply may arrive split over several events.
				receive = serialPort1.ReadExisting();
				// Forwarded even when empty; the USB path filters empty strings out.
				do_transmission(receive);
			}
			catch{ }
		}
		
		/// <summary>
		/// line feed
		/// </summary>
		public void Line_Feed()
		{
			// Single-byte command. A USB write ends after at most 1000 ms and the method returns
			// however many bytes went out; on serial nothing is sent when the port is closed.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if ((device_reg_current != null))
			    {                       
                        write.Write(new byte[] { (byte)0x0a }, 0, 1, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if  (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x0a},0,1);
					}
			}
		}
		/// <summary>
		/// Marked-Paper Print & Form Feed
		/// </summary>
		public void Marked_Paper_Print_and_Form_Feed()
	    {
			// One-byte command with the same routing as Line_Feed.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if ((device_reg_current != null))
			    {
                        write.Write(new byte[] { (byte)0x0c}, 0, 1, 1000, out bytesWritten);
           	    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
				    serialPort1.Write(new byte[] {(byte)0x0c},0,1);
			    }
			}
		}
		/// <summary>
		/// Page Mode Data Print & Form Feed
		/// </summary>
		public void Page_Mode_Data_Print()
	    {
		    // Fixed two-byte command with no argument; on serial, the same two bytes are built
		    // into command2.
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			  if ((device_reg_current != null))
			  {
                       write.Write(new byte[] { (byte)0x1b, (byte)0x0c },0,2, 1000, out bytesWritten);                     
			   } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
                    byte[] command2 = new byte[] { (byte)0x1b,(byte)0x0c }; 
                    serialPort1.Write(command2, 0, 2);
                  
			    }
			}
		}
		/// <summary>
		/// Print & Feed Forward
		/// </summary>
		/// <param name="x">feed foward amount</param>
        public void Print_and_Feed_Forward(int x)
        {
            
            // x becomes the third byte, so it must lie in 0 to 255; outside that range
            // Convert.ToByte throws before anything is written.
            int bytesWritten;
            if (usb_or_serial == true)
            {               
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { 0x1b, (byte)0x4a, Convert.ToByte(x) },0, 3, 1000, out bytesWritten);
                }
            }
			else
			{
			   if (serialPort1.IsOpen)	
				{
			       byte[] command3 = new byte[] {(byte)0x1b,(byte)0x4a, Convert.ToByte(x)  }; 
                   serialPort1.Write(command3,0,3);
			     
			    }
			}
	    }
		/// <summary>
		/// Print & "n" line Feed Forward
		/// </summary>
		/// <param name="x">line amount</param>
		public void Print_and_n_Lines_Feed_Forward(int  x)
	    {
            
            // The same three-byte layout as Print_and_Feed_Forward with a different second byte; x
            // is limited to 0 to 255.
            int bytesWritten;
            if (usb_or_serial == true)
            {                               
                if (device_reg_current != null)
                {
                    write.Write(new byte[] {(byte)0x1b,(byte)0x64, Convert.ToByte(x) }, 0,3,1000, out bytesWritten);
                }
            }
			else
			{
			   if (serialPort1.IsOpen)	
				{
			       byte[] command4 = new byte[] {(byte)0x1b,(byte)0x64, Convert.ToByte(x)  }; 
                   serialPort1.Write(command4,0,3);
			     
			    }
			}
	    }
		/// <summary>
		///Print Data Cancel in Page Mode
		/// </summary>
		public void Print_Data_Cancel_in_Page_Mode()
	    {
			// One-byte command; it takes no argument and sends the same byte on both transports.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {
                    write.Write(new byte[] { (byte)0x18 },0,1, 1000, out bytesWritten);  
			    } 
			}
			else
			{
			     if (serialPort1.IsOpen)	
				 {
				    serialPort1.Write(new byte[] {(byte)0x18},0,1);
				    
			     }
			}
		}
		/// <summary>
		/// Line Spacing Set
		///default line : 30 point
		/// </summary>
		/// <param name="x">point</param>
		public void Line_Spacing_init(int x)
	    {
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                 
                     write.Write(new byte[] { (byte)0x1b,(byte)0x32 },0,2, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x32},0,2);
				   
			    }
			}
		}
		/// <summary>
		/// Line Spacing Set
		/// </summary>
		/// <param name="x">point</param>
	    public void Line_Spacing_Set(int x)
	    {
			// Three bytes: the two-byte header and x as one byte, so 30 is sent as 30 and 256
			// throws OverflowException.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                      
                    write.Write(new byte[] {(byte)0x1b,(byte)0x33,Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }
			} 
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x33,Convert.ToByte(x)},0,3);
				   
			    }
			}
		}
		/// <summary>
		/// Character Right-Space Amount Set
		/// </summary>
		/// <param name="x">amount</param>
	    public void Character_Right_Space_Amount_Set(int x)
	    {
			// x is sent as one byte after the header; any value from 0 to 255 is passed through
			// unchecked.
			int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x1b, (byte)0x20, Convert.ToByte(x) },0 ,3, 1000, out bytesWritten);
                }
            }
			else
			{
                if (serialPort1.IsOpen)	
				{
                    serialPort1.Write(new byte[] { (byte)0x1b,(byte)0x20, Convert.ToByte(x) },0,3);
			    }
			}
	    }
		/// <summary>
		/// Print Mode Select
		/// </summary>
		/// <param name="x">
		/// number from 0 to 3
		/// 0=Character Font A           ;
		/// 1=Character Font B           ;
		/// 4=Emphasizes printing        ;
		/// 8=Printing in 90-degree cw direction (Kanji fonts excluded)
		/// </param>
		public void Print_Mode_Select(int x)
	    {
			// x is sent as a single byte, so the documented values can be added together, for
			// example 1 + 4 = 5 combines the first font with emphasis.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                      
                       write.Write(new byte[] { (byte)0x1b,(byte)0x21, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x21,Convert.ToByte(x)},0,3);
				    
			    }
			}
		}
		/// <summary>
		/// Character Font Select
		/// </summary>
		/// <param name="x">
		/// number from 0 to 2
		/// 1=Standard
		/// 0=Font A
		/// 1=Font B
		/// </param>
		public void Character_Font_Select(int x)
	    {
			// The font number is sent as a single byte; values from 0 to 255 other than the
			// documented ones pass through unchanged.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                     
                        write.Write(new byte[] {(byte)0x1b,(byte)0x4d, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                }
            }
			else
			{
			   if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x4d,Convert.ToByte(x)},0,3);
				   
			    }
			}
		}
		/// <summary>
		/// Character Size Specify
		/// </summary>
		/// <param name="x">
		/// number from 0 to 255
		/// .....bit7 = always 0
		/// .....bit6 = Height 0=x1 / 1=x2
		/// .....bit5 = Height 0=x1 / 1=x3
		/// .....bit4 = Height 0=x1 / 1=x4
		/// .....bit3 = always 0
		/// .....bit2 = Width 0=x1 / 1=x2
		/// .....bit1 = Width 0=x1 / 1=x3
		/// .....bit0 = Width 0=x1 / 1=x4
		/// </param>
		public void Character_Size_Specify(int x)
	    {
		// Height and width factors share one byte: bit 4 together with bit 0 gives 0x11, which is
		// 17 here.
		int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                     
                        write.Write(new byte[] {(byte)0x1d,(byte)0x21, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x21,Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Underline Settings
		/// </summary>
	    public void Underline_Settings(int x)
	    {
			// x is the third byte; only the 0 to 255 range is enforced, and that only by
			// Convert.ToByte.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                    
                       write.Write(new byte[] {(byte)0x1b,(byte)0x2d, Convert.ToByte(x) },0 ,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1b, (byte)0x2d, Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Bold Print Specify & Cancel
		/// </summary>
		/// <param name="x">
		/// 0 or 1
		/// 0 = cancel bold
		/// 1 = or specify bold
		/// </param>
		public void Bold_Print_SpecifyCancel(int x)
	    {
			// 0 and 1 are the documented values, but any byte value is forwarded.
			int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {                 
                    write.Write(new byte[] { (byte)0x1b,(byte)0x45, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                }
            }
			else
			{
			   if (serialPort1.IsOpen)	
				{
                    serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x45, Convert.ToByte(x) },0,3);
			    }
			}
	    }
		/// <summary>
		/// (Double Strike Printing Specify & Cancel
		/// </summary>
		/// <param name="x">
		/// 0 or 1
		/// 0 = cancel double strike printing
		/// 1 = specify double strike printing
		/// </param>
		public void Double_Strike_Printing_SpecifyCancel(int x)
	    {
			// The same three-byte pattern as Bold_Print_SpecifyCancel with its own command byte.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                     
                       write.Write(new byte[] { (byte)0x1b,(byte)0x47, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x47,Convert.ToByte(x)},0,3);
			    }
			}
		}
		/// <summary>
		/// Character Right Rotate Specify & Cancel
		/// </summary>
		/// <param name="x">
		/// 0 or 1
		/// 0 = Specify right rotation 90 degrees
		/// 1 = cancel + normal printing
		/// </param>
	    public void Character_Right_Rotate_SpecifyCancel(int x)
	    {
		    // x is sent as given; the method does not translate between the two documented
		    // meanings.
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			     {                   
                        write.Write(new byte[] {(byte)0x1b,(byte)0x56, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			     } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x56,Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Inversion Printing Specify & Cancel
		/// </summary>
		/// <param name="x">
		/// 0 or 1
		/// 0 = Cancel 
		/// 1 = Specify
		/// </param>
	    public void Inversion_Printing_SpecifyCancel(int x)
	    {
			// Three-byte command; x is sent as one byte.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {
                        write.Write(new byte[] { (byte)0x1b,(byte)0x7b, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x7b,Convert.ToByte(x)},0,3);
				    
			    }
			}
		}
		/// <summary>
		/// Reverse Print Specify & Cancel
		/// </summary>
		/// <param name="x">
		/// 0 or 1
		/// 0 = Cancel 
		/// 1 = Specify
		/// </param>
	    public void Reverse_Print_SpecifyCancel(int x)
	    {
		// Uses a 0x1D-prefixed header, unlike the 0x1B-prefixed Inversion_Printing_SpecifyCancel
		// just above.
		int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {
                        write.Write(new byte[] { (byte)0x1d,(byte)0x42, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x42,Convert.ToByte(x)},0,3);
				    
			    }
			}
		}
		/// <summary>
		/// International Character Select
		/// </summary>
		/// <param name="x">
		/// English = 0
		/// France = 1
		/// Germany = 2
		/// UK = 3
        //Denmark = 4
        //Sweden = 5
        //Italy = 6
        //Spain 1 = 7
        //Japan = 8
        //Norway = 9
        //Denmark 2 = 10
        //Spain 2 = 11
        //Latin America = 12
        //Arabia = 13
        //India = 14
        //Taiwan = 16
        //Czech Republic = 16
        //Korea = 17
        //slovensko =18
		/// </param>
	    public void International_Character_Select(int x)
	    {
			// The country number is sent as one byte; the list in the documentation is not
			// checked.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {
                    write.Write(new byte[] { (byte)0x1b,(byte)0x52, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x52,Convert.ToByte(x)},0,3);
				   
			    }
			}
		}
		/// <summary>
		/// Character Code Table Select
		/// </summary>
		/// <param name="x">
		/// PC437 (United States / Europe) = 0
		/// Katakana = 1
		/// PC850 (Multilingual) = 2
		/// PC860 (Portuguese) = 3
		/// PC863 (Canadian - French) = 4
		/// PC865 (Nordic) = 5
		/// West Europe = 6
		/// Greek (copyright) = 7
		/// Hebrew = 8
		/// East Europe (copyright) = 9
		/// Iran (copyright) = 10
		/// WPC1252 = 16
		/// PC866 (Cyrillic) = 17
		/// PC852 (Latin 2) = 18
		/// PC858 = 19
		/// IranII = 22
		/// Latvia = 23
		/// Arabic = 26
		/// PT151 = 28
		/// PC747 (copyright) = 32
		/// WPC1257 = 33
		/// Thai = 34
		/// </param>
		public void Character_Code_Table_Select(int x)
	    {
			// The code table number is sent as one byte; numbers missing from the documented list
			// still go out unchanged.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                	
                        write.Write(new byte[] { (byte)0x1b,(byte)0x74, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x74,Convert.ToByte(x)},0,3);
				}				    
			}
		}
		/// <summary>
		/// Downloaded Character Registration
		/// </summary>
		/// <param name="fontsize">
		/// char size:
		/// 12 * 24 =25
		/// 9 * 24 = 26
		/// 16 * 30 = 27
		/// </param>
		/// <param name="character">input string</param>
		public void Downloaded_Character_Registration(int fontsize,string character)
	    {
		    // pattern holds a width entry of 12 and 36 column bytes for each character, then the
		    // character count as its last entry; for "AB" that is 2 × 37 + 1 = 75 entries.
		    ArrayList  pattern = String_conv_to_byte(character);

		    byte[] temp_byte = new byte[pattern.Count];
		    // The boxed entries are bytes apart from the final int count, and all of them convert
		    // to byte; a string longer than 255 characters makes the conversion of that count
		    // throw.
		    for(int   i=0;i<pattern.Count ;i++)
			{
                temp_byte[i] = Convert.ToByte(pattern[i]);
							
			}
		    int bytesWritten;
		    byte[] command;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    { 
                        // Byte 2 carries fontsize; bytes 3 and 4 give the first and last codes
                        // defined, 32 and 32 + n - 1, so a 3-character string defines 32 to 34 in
                        // string order.
                        command = new byte[]{0x1b,0x26,0x00,0x20,0x00};
                        command[2] = Convert.ToByte(fontsize);
                        command[4] = Convert.ToByte(32 + (int)pattern[pattern.Count - 1] - 1);
                        write.Write(command,0,5, 1000, out bytesWritten);
                        // Length - 1 leaves out the trailing count, so only the glyph blocks
                        // follow the header. For an empty string, pattern holds only the count 0,
                        // byte 4 becomes 31 and no pattern bytes are written.
                        write.Write(temp_byte,0,temp_byte.Length-1, 1000, out bytesWritten);
			    } 
			}
			else
			{
				if (serialPort1.IsOpen)	
				{
                    command = new byte[] { 0x1b,0x26,0x00,0x20,0x00};
                    command[2] = Convert.ToByte(fontsize);
                    command[4] = Convert.ToByte(32 + (int)pattern[pattern.Count - 1] - 1);
                    serialPort1.Write(command,0,5);
				    // Same five-byte header and the same glyph data without the trailing count as
				    // the USB branch.
				    serialPort1.Write(temp_byte,0,temp_byte.Length-1);
                   
				}
			}
		}
        /// <summary>
        /// convert string to byte
        /// </summary>
        /// <param name="character">string</param>
        /// <returns>arraylist</returns>
		public ArrayList String_conv_to_byte(string character)
	    {
		    // character must not be null, because Length is read first. Each character is drawn on
		    // its own and the resulting lists are concatenated; the character count is then
		    // appended as an int.
		    int string_length = character.Length;
		    ArrayList temp = new ArrayList();
		    for(int i=0;i<string_length ;i++)
			{
                ArrayList temp2 = One_string_conv_to_byte(character[i].ToString());
			    for(int   t=0;t<temp2.Count ;t++)
				{
                    temp.Add(temp2[t]);
				}			
			}
		    temp.Add(string_length);
			return temp;
		}
        /// <summary>
        /// onestring change to byte
        /// </summary>
        public ArrayList One_string_conv_to_byte(string character)
        {
            // The glyph cell is fixed at 12 by 24 pixels; bmp1 takes its size from this bitmap.
            Bitmap Current_Bitmap = new Bitmap(12, 24);//shape of Gdi+
            ImageAttributes imgAttr = new ImageAttributes();
            float[][] ptsArray ={
            new  float[]{-0.4f, -0.4f, -0.4f, 0.0f, 0.0f}, 
            new  float[]{-0.3f, -0.3f, -0.3f, 0.0f, 0.0f}, 
            new  float[]{-0.3f, -0.3f, -0.3f, 0.0f, 0.0f},        
            new  float[]{1.0f, 1.0f, 1.0f, 1.0f,   0.0f}, 
            new  float[]{0.0f, 0.0f, 0.0f, 0.0f,   1.0f}};

            System.Drawing.Font Text_Font;
            // An index past the system font list selects from the private font list.
            if (fontindex > fontFamilies.Length - 1)
            {
                    // Only the Name of the private family is used, so this Font is created by
                    // looking the family up by name.
                    Text_Font = new System.Drawing.Font(privatefontFamilies[fontindex - fontFamilies.Length].Name, 8, System.Drawing.GraphicsUnit.Point);
                
            }
            else
            {
                 // fontindex must be non-negative and fontFamilies assigned; an index past both
                 // lists throws IndexOutOfRangeException.
                 Text_Font = new System.Drawing.Font(fontFamilies[fontindex], 8, System.Drawing.GraphicsUnit.Point);
            }
            ColorMatrix clrMatrix = new ColorMatrix(ptsArray);
            // imgAttr carries the colour matrix and then the black/white remap table; both apply
            // only when Current_Bitmap is drawn onto bmp1 below.
            imgAttr.SetColorMatrix(clrMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            ColorMap colorMap = new ColorMap();
            colorMap.OldColor = System.Drawing.Color.Black;
            colorMap.NewColor = System.Drawing.Color.White;

            ColorMap colorMapw = new ColorMap();
            colorMapw.OldColor = System.Drawing.Color.White;
            colorMapw.NewColor = System.Drawing.Color.Black;

            imgAttr.SetRemapTable(new ColorMap[] { colorMap, colorMapw }, ColorAdjustType.Bitmap);


            Bitmap bmp1 = new Bitmap(Current_Bitmap.Width, Current_Bitmap.Height);//size set
            Graphics g = Graphics.FromImage(bmp1);

            // The character is drawn in black at the top-left corner of a bitmap that starts fully
            // transparent, at 8 points.
            g.DrawString(character, Text_Font, Brushes.Black, 0, 0);//draw string

            g.DrawImage(Current_Bitmap, new Rectangle(0, 0, bmp1.Width, bmp1.Height), 0, 0, Current_Bitmap.Width, Current_Bitmap.Height, System.Drawing.GraphicsUnit.Pixel, imgAttr);


            // These objects are released before the scan, since only bmp1 is read from here on.
            g.Dispose();
            Current_Bitmap.Dispose();
            imgAttr.Dispose();
            Text_Font.Dispose();

            // Opaque black, whose signed ARGB value is -16777216. Any pixel whose ToArgb() is
            // greater, including every fully transparent pixel, counts as 1 below; opaque black
            // counts as 0.
            int argb = Color.FromArgb(0, 0, 0).ToArgb();

            // Rounds the height up to whole bytes: 24 rows give 3 bytes per column, so the 12
            // columns need 36 bytes.
            int d_height = (bmp1.Height % 8 == 0) ? (bmp1.Height / 8) : (bmp1.Height / 8 + 1);
            int new_data_length = (bmp1.Width * d_height);
            var n_data = new Byte[new_data_length];
            for (int w_index = 0; w_index < bmp1.Width; w_index++)
            {
                // Each column owns a contiguous run of d_height bytes, so column 5 starts at index
                // 15.
                new_data_length = w_index * d_height;
                int h_pixel_count = 0;
                int converter_data = 0;
                for (int h_index = 0; h_index < bmp1.Height; h_index++)
                {
                    // Bits are shifted in from the top row down, so the top pixel of each 8-row
                    // group ends up in the most significant bit.
                    if (bmp1.GetPixel(w_index, h_index).ToArgb() > argb)
                        converter_data = converter_data * 2 + 1;
                    else
                        converter_data = converter_data * 2;
                    h_pixel_count++;
                    if (h_pixel_count == 8)
                    {
                        // Inverted so that drawn pixels become 1: a group that scans as 0b01111110
                        // (126) is stored as 129, 0b10000001. At 24 rows every group fills exactly
                        // 8 bits.
                        n_data[new_data_length++] = (byte)(255 - converter_data);
                        converter_data = 0;
                        h_pixel_count = 0;
                    }
                }
            }
            bmp1.Dispose();

            ArrayList temp = new ArrayList();

            for (int p = 0; p < n_data.Length; p++)
                temp.Add(n_data[p]);

            // The width 12 goes in front, giving the 37-entry block that
            // Downloaded_Character_Registration sends for each character.
            temp.Insert(0, Convert.ToByte(12));

            return temp;
        }
     
        /// <summary>
        /// Downloaded Character Set & Cancel
        /// </summary>
        public void Downloaded_Character_Set_SpecifyCancel(int x)
	    {
			// The selector x is sent as one byte after the two-byte header.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                 
                        write.Write(new byte[] {(byte)0x1b,(byte)0x25, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x25,Convert.ToByte(x)},0,3);
				}
			}
		}
        /// <summary>
        /// Downloaded Character Registration Release
        /// </summary>
        /// <param name="x">27 = 12 * 24 font</param>
        public void Downloaded_Character_Release(int x)
        {
            // x selects the set to release and is sent as one byte.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x1b, (byte)0x3f, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x3f, Convert.ToByte(x) },0,3);
                }
            }
        }
         /// <summary>
         /// Downloaded Character Registration All Release
         /// </summary>
         /// <param name="x">27 = 12 * 24 font</param>
        public void Downloaded_Character_All_Release(int x)
        {
            // The header starts with 0x12 rather than the 0x1B used by
            // Downloaded_Character_Release, so the two release commands are not interchangeable.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x12, 0x44, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x12, 0x44, Convert.ToByte(x) },0,3);
                }
            }
        }
        /// <summary>
        /// Optional Font Select
        /// </summary>
        /// <param name="x">
        /// 0 Standard Font
        /// 1 Optional Font
        /// </param>
        public void Optional_Font_Select(int x)
        {
            // The trailing comma in the USB array initializer adds no element; both branches send
            // three bytes.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x12, 0x4f, Convert.ToByte(x),},0,3, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x12, 0x4f, Convert.ToByte(x) },0,3);
                }
            }
        }
        /// <summary>
        /// Optional Font Registration
        /// </summary>
        public void Optional_Font_Registration()
        {
        }
        /// <summary>
        /// Optional Font Release
        /// </summary>
        public void Optional_Font_Release()
        {
            // Two fixed bytes with no argument.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x12,0x51 },0,2, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x12, 0x51 },0,2);
                }
            }
        }
        /// <summary>
        /// Page Mode Select
        /// </summary>
        public void Page_Mode_Select()
        {
            // Two fixed bytes with no argument, sent the same way on both transports.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                   write.Write(new byte[] { (byte)0x1b, (byte)0x4c },0,2, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x4c }, 0, 2);
                }
            }
        }
        /// <summary>
        /// Standard Mode Select
        /// </summary>
        public void Standard_Mode_Select()
        {
            // Two-byte command; it differs from Page_Mode_Select only in its second byte.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    write.Write(new byte[] { (byte)0x1b, (byte)0x53 }, 0, 2, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x53 }, 0, 2);
                }
            }
        }
		/// <summary>
		/// Basic Calculation Pitch Set
		/// </summary>
	    public void Basic_Calculation_Pitch_Set(int x,int y)
	    {
			// x and y go out as two separate single bytes, not as a low/high pair, so each is
			// limited to 0 to 255.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                     
                        write.Write(new byte[] {(byte)0x1d,(byte)0x50, Convert.ToByte(x),Convert.ToByte(y) },0,4,1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x50,Convert.ToByte(x),Convert.ToByte(y)},0,4);
				}
			}

		}
		/// <summary>
		/// Horizontal Tab
		/// </summary>
	    public void Horizontal_Tab()
	    {
			// A single byte that is not followed by any argument.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                        write.Write(new byte[] { (byte)0x09 },0,1, 1000, out bytesWritten);
			    }  
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x09},0,1);
			    }
			}
		}
		public void Horizontal_Tab_Position_Set()
	    {
		}
		/// <summary>
		/// Alignment
		/// </summary>
		/// <param name="x">
		/// 0 = left-aligned
		/// 1 = center aligned
		/// 2 = right aligned
		/// </param>
	    public void Alignment(int x)
	    {
			// Values outside 0 to 255 throw; values inside that range but beyond the documented 0
			// to 2 are passed through.
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                        write.Write(new byte[] { (byte)0x1b,(byte)0x61, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			   } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
				   	serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x61,Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Left Margin Set
		/// </summary>
	    public void Left_Margin_Set(int x)
	    {
		   // Splits x into a low and a high byte, low first: 300 gives 44 and 1. x must lie in 0
		   // to 65535, because a negative x gives a negative remainder, a larger x gives a high
		   // byte above 255, and either makes Convert.ToByte throw.
		   int Lower          = x % 256;
		   int higher         = x / 256;
		   int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                      
                        write.Write(new byte[] {(byte)0x1d,(byte)0x4c, Convert.ToByte(Lower),Convert.ToByte(higher)},0 ,4, 1000, out bytesWritten);
			     } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x4c,Convert.ToByte(Lower),Convert.ToByte(higher)},0,4);
				    
			    }
			}
		}
		/// <summary>
		/// Print Area Width Set
		/// </summary>
	    public void Print_Area_Width_Set(int x)
	    {
		    // Same low-first split as Left_Margin_Set: a width of 640 goes out as 128 and 2.
		    int Lower                    = x % 256;
		    int higher                   = x / 256;
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                        write.Write(new byte[] { (byte)0x1d,(byte)0x57 ,Convert.ToByte(Lower), Convert.ToByte(higher) },0,4, 1000, out bytesWritten);
			   }   
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] { (byte)0x1d,(byte)0x57,Convert.ToByte(Lower),Convert.ToByte(higher)},0,4);
				   
			    }
			}
		}
		/// <summary>
		/// Character Print Direction Specify in Page Mode
		/// </summary>
		/// <param name="x">
		/// 0 = Normal printing 
		/// 1 = 90-degree cw
		/// 2 = 180 degrees
		/// 3 = 90-degree ccw
		/// </param>
        public void Character_Print_Direction_Specify_in_Page_Mode(int x)
        {
            // The direction number is sent as one byte; the documented values are 0 to 3, but
            // nothing enforces that range.
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {                   
                    write.Write(new byte[] { (byte)0x1b, (byte)0x54, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                }  
            }
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x54,Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Print Area Set in Page Mode
		/// </summary>
	    public void Print_Area_Set_in_Page_Mode(int Horizontal_starting, int Vertical_starting, int Horizontal_length,int Vertical_length)
	    {
		   // The command sends each value low byte first.
		   int higher         =   Horizontal_starting / 256;         //00 to FF
		   int lower          =   Horizontal_starting % 256;         //00 to FF
		   int higher2        =   Vertical_starting   / 256;         //00 to FF
		   int lower2         =   Vertical_starting   % 256;         //00 to FF
		   int higher3        =   Horizontal_length   / 256;         //00 to FF
		   int lower3         =   Horizontal_length   % 256;         //00 to FF
		   int higher4        =   Vertical_length     / 256;         //00 to FF
		   int lower4         =   Vertical_length     % 256;         //00 to FF 

		   int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                     
                        // Ten bytes: the two-byte header, then four low/high pairs for horizontal
                        // start, vertical start, horizontal length and vertical length, so a
                        // 512-dot horizontal length is sent as 0 and 2. Each value must lie in 0
                        // to 65535.
                        write.Write(new byte[] {(byte)0x1b,(byte)0x57, Convert.ToByte(lower),Convert.ToByte(higher),Convert.ToByte(lower2),Convert.ToByte(higher2),Convert.ToByte(lower3),Convert.ToByte(higher3),Convert.ToByte(lower4),Convert.ToByte(higher4)},0, 10, 1000, out bytesWritten);
			     }    
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x57, Convert.ToByte(lower),Convert.ToByte(higher),Convert.ToByte(lower2),Convert.ToByte(higher2),Convert.ToByte(lower3),Convert.ToByte(higher3),Convert.ToByte(lower4),Convert.ToByte(higher4)},0,10);
				}
			}
		}
		/// <summary>
		/// Absolute Position Specify
		/// </summary>
		public void Absolute_Position_Specify(int x)
		{
			// Low-first split: 1000 is sent as 232 and 3.
			int lower                    = x % 256;
			int higher                   = x / 256;

			int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                  
                        write.Write(new byte[] { (byte)0x1b,(byte)0x24, Convert.ToByte(lower), Convert.ToByte(higher) },0,4, 1000, out bytesWritten);
			    } 
			}
			else
			{
				if (serialPort1.IsOpen)	
				    {	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x24,Convert.ToByte(lower),Convert.ToByte(higher)},0 ,4);
				    }
			}
		}
		/// <summary>
		/// Relative Position Specify
		/// </summary>
		public void Relative_Position_Specify(int x)
		{

			// Same split as Absolute_Position_Specify; a negative offset is not turned into two's
			// complement and makes Convert.ToByte throw, so only 0 to 65535 can be sent.
			int lower                    = x % 256;
			int higher                   = x / 256;

			int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                   
                        write.Write(new byte[] { (byte)0x1b,(byte)0x5c, Convert.ToByte(lower), Convert.ToByte(higher) },0,4, 1000, out bytesWritten);
			     }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x5c,Convert.ToByte(lower),Convert.ToByte(higher)},0, 4);
				 }
			}
		}
		/// <summary>
		/// Vertical Absolute Position Specify in PageMode
		/// </summary>
		public void Vertical_Absolute_Position_Specify_in_PageMode(int x)
		{

			// The same low-first split, behind a 0x1D-prefixed header.
			int lower                    = x % 256;
			int higher                   = x / 256;

			int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                  
                 write.Write(new byte[] { (byte)0x1d,(byte)0x24, Convert.ToByte(lower), Convert.ToByte(higher) },0,4 ,1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x24,Convert.ToByte(lower),Convert.ToByte(higher)},0 ,4);
				    
			    }
			}
		}
		/// <summary>
		/// Vertical Relative Position Specify in Page Mode
		/// </summary>
	    public void Vertical_Relative_Position_Specify_in_Page_Mode(int x)
	    {
			// The same split; like the horizontal relative move, it accepts only non-negative
			// offsets up to 65535.
			int lower                    = x % 256;
			int higher                   = x / 256;

			int bytesWritten;

			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                       
                      write.Write(new byte[] { (byte)0x1d,(byte)0x5c, Convert.ToByte(lower), Convert.ToByte(higher) },0,4, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d, (byte)0x5c, Convert.ToByte(lower), Convert.ToByte(higher)},0,4);
			    }
			}
		}
		/// <summary>
		/// Bit Image Mode Print
		/// </summary>
	    public void Bit_Image_Mode_Print(int x,int length,byte [] data)
	    {
		    // length is split low-first into the header, and data is then written in full
		    // regardless of that length: a length of 384 is sent as 128 and 1.
		    int lower                    = length % 256;
		    int higher                   = length / 256;

		    int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {
                        write.Write(new byte[] { (byte)0x1b, (byte)0x2a, Convert.ToByte(x), Convert.ToByte(lower), Convert.ToByte(higher) },0,5, 1000, out bytesWritten);
                        write.Write(data, 0, data.Length, 1000, out bytesWritten);
			    }
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x2a, Convert.ToByte(x), Convert.ToByte(lower), Convert.ToByte(higher) }, 0, 5);
				    serialPort1.Write(data, 0, data.Length);
				}
			}
		}

       
        /// <summary>
        /// convert bipmap to byte
        /// </summary>
        private Byte[] BmpToBytes_MemStream(Bitmap bmp)
        {
            // Lock the bitmap's bits.
            System.Drawing.Imaging.BitmapData bmpData = bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height),
                                                                     System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

            // For 1bpp data the stride is the row length rounded up to 4 bytes: a 200-pixel row
            // needs 25 bytes, the stride is 28, and padding becomes 3.
            int stride = bmpData.Stride;
            // width / 8 truncates, so a width that is not a multiple of 8 loses its last partial
            // byte from line_bytes.
            int line_bytes = bmp.Width / 8;
            int padding = stride - line_bytes;

            MemoryStream stream = new MemoryStream();
            // Saves the full BMP file form, then overwrites its first five bytes with width high,
            // width low, height high, height low and padding, the layout that right_data reads
            // back.
            bmp.Save(stream, ImageFormat.Bmp);
            byte[] dig_byte = stream.ToArray();
            dig_byte[0] = Convert.ToByte(bmp.Width / 256);
            dig_byte[2] = Convert.ToByte(bmp.Height / 256);
            dig_byte[1] = Convert.ToByte(bmp.Width % 256);
            dig_byte[3] = Convert.ToByte(bmp.Height % 256);
            dig_byte[4] = Convert.ToByte(padding);
            stream.Close();
            bmp.UnlockBits(bmpData);

            return dig_byte;
        }
        /// <summary>
        /// image process to grayscale
        /// </summary>
        private unsafe void GrayScale(Bitmap b)
        {
            //grayscale

            BitmapData data = b.LockBits(new Rectangle(0, 0, b.Width, b.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            // Locked as 24bpp, so each pixel is three bytes in blue, green, red order, and
            // UnlockBits writes the changed pixels back into b.
            int stride = data.Stride;

            System.IntPtr Scan0 = data.Scan0;

            unsafe
            {
                byte* p = (byte*)(void*)Scan0;

                // The bytes at the end of each row past the last pixel: a 5-pixel row uses 15
                // bytes of a 16-byte stride, so nOffset is 1.
                int nOffset = stride - b.Width * 3;

                byte red, green, blue;

                for (int y = 0; y < b.Height; ++y)
                {
                    for (int x = 0; x < b.Width; ++x)
                    {
                        blue = p[0];
                        green = p[1];
                        red = p[2];

                        // Luma-weighted gray written to all three channels: pure red 255 becomes
                        // 76.
                        p[0] = p[1] = p[2] = (byte)(.299 * red + .587 * green + .114 * blue);

                        p += 3;
                    }
                    p += nOffset;
                }
            }

            b.UnlockBits(data);
        }
        /// <summary>
        /// convert bipmap to byte by new arithmethic
        /// </summary>
          private Byte[] BmpToBytes_MemStream_new(Bitmap img)
        {
            ImageAttributes imgAttr = new ImageAttributes();
            // The first three rows give every output channel 0.299 R + 0.587 G + 0.114 B, and the
            // fourth keeps alpha, so colour turns to gray.
            float[][] ptsArray = { 
            new float[] {0.299f ,0.299f, 0.299f, 0, 0}, 
            new float[] {0.587f,0.587f, 0.587f, 0, 0}, 
            new float[] {0.114f,0.114f, 0.114f, 0, 0}, 
            new float[] {0.0f,0.0f, 0.0f, 1, 0}, 
            new float[] {0.0f, 0.0f, 0.0f, 0.0f,0.0f}}; 
      
            //  Make the ColorMatrix.         
            ColorMatrix clrMatrix = new ColorMatrix(ptsArray); 
             
            imgAttr.SetColorMatrix(clrMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            ColorMap colorMap = new ColorMap();
            colorMap.OldColor = System.Drawing.Color.Black;
            colorMap.NewColor = System.Drawing.Color.White;

            ColorMap colorMapw = new ColorMap();
            colorMapw.OldColor = System.Drawing.Color.White;
            colorMapw.NewColor = System.Drawing.Color.Black;

            // The remap table swaps exact opaque black and exact opaque white; other colours are
            // unaffected by it.
            imgAttr.SetRemapTable(new ColorMap[] { colorMap, colorMapw }, ColorAdjustType.Bitmap); 

            Bitmap img2;
            int img_v;
            // The height is rounded up to a multiple of 8, and the image is stretched into the
            // taller bitmap rather than padded, so a 100 × 50 image is drawn at 100 × 56.
            if (img.Height % 8 != 0)
            {
                img_v = (img.Height / 8) + 1;
                 img2 = new Bitmap(img.Width, img_v * 8);
            }
            else
                 img2 = new Bitmap(img.Width, img.Height);

            //  Draw the image onto the new bitmap
            Graphics g = Graphics.FromImage(img2);
            g.DrawImage(img, new Rectangle(0, 0, img2.Width, img2.Height), 0, 0, img.Width, img.Height,GraphicsUnit.Pixel , imgAttr); 
              
            g.Dispose();
            imgAttr.Dispose();
            
            // Same threshold as One_string_conv_to_byte: a pixel whose signed ARGB is above opaque
            // black becomes 1, and opaque black becomes 0.
            int argb = Color.FromArgb(0, 0, 0).ToArgb();
            
            // img2.Height is already a multiple of 8, so this is an exact division: 56 rows give 7
            // bytes per column.
            int d_height = (img2.Height % 8 == 0) ? (img2.Height / 8) : (img2.Height / 8 + 1);
           int  new_data_length=(img2.Width* d_height);
            byte[] n_data = new Byte[new_data_length];
            for (int w_index = 0; w_index < img2.Width;w_index++)
            {
               new_data_length=w_index * d_height;
               int h_pixel_count =0;
               int converter_data=0;
                for (int h_index = 0; h_index < img2.Height;h_index++)
                {
                    if (img2.GetPixel(w_index, h_index).ToArgb() > argb)
                        converter_data = converter_data * 2 + 1;
                     else
                        converter_data = converter_data * 2;
                    h_pixel_count++;
                    if (h_pixel_count == 8)
                    {
                        // Stored without the inversion used for glyphs. Column w fills bytes w ×
                        // d_height onward, with its top pixel in the high bit.
                        n_data[new_data_length++] = (byte)(converter_data);
                        converter_data = 0;
                        h_pixel_count = 0;
                    }
                }
            }
            // Five trailer bytes follow the column data: width high, width low, height high,
            // height low and 0. The 100 × 56 example yields 700 data bytes and the trailer 0, 100,
            // 0, 56, 0, which the callers read back from the end.
            Byte[] n_pict= new byte[n_data.Length+5] ;
            for(int p=0;p<n_data.Length;p++)
                n_pict[p]=n_data[p];
            n_pict[n_data.Length]= Convert.ToByte(img2.Width / 256);
            n_pict[n_data.Length + 2] = Convert.ToByte((d_height * 8) / 256);
            n_pict[n_data.Length + 1] = Convert.ToByte(img2.Width % 256);
            n_pict[n_data.Length + 3] = Convert.ToByte(((d_height * 8) % 256));
            n_pict[n_data.Length + 4] = Convert.ToByte(0);
            img2.Dispose();
            return n_pict;

        }
        /// <summary>
        /// right the magic number of data
        /// </summary>
        /// <param name="x">image data</param>
          private Byte[] right_data(Byte[] x)
          {
              // Bytes 0 to 4 are the size header from BmpToBytes_MemStream and keep their values;
              // every pixel byte from index 5 on is inverted.
              for (int i = 5; i < x.Length; i++)
                  x[i] = Convert.ToByte(255 - x[i]);
             int image_width = x[0] * 256 + x[1];
              int image_height = x[2] * 256 + x[3];
              Byte[] NEW_X = new Byte[(image_width * image_height) / 8 + 5];
              int new_x_index = 0;
              // BMP rows are stored bottom-up, so the row that ends row × (width/8 + padding)
              // bytes before the buffer end is copied as the next output row; padding bytes are
              // skipped.
              for (int row = 1; row < image_height; row++)
              {
                  if (row < image_height)
                  {
                      for (int row_byte = 0; row_byte < image_width / 8; row_byte++)
                      {
                          NEW_X[new_x_index] = x[x.Length - (image_width / 8 + x[4]) * row + row_byte];
                          new_x_index++;
                      }
                  }
              }
              // The five header bytes move to the end, the same trailer position that
              // BmpToBytes_MemStream_new uses.
              NEW_X[NEW_X.Length-5] =x[0];
              NEW_X[NEW_X.Length-4] = x[1];
              NEW_X[NEW_X.Length-3] = x[2];
              NEW_X[NEW_X.Length-2] = x[3];
              NEW_X[NEW_X.Length - 1] = x[4];
              return NEW_X;
          }
        /// <summary>
        /// Downloaded Bit Image Registration
        /// </summary>
          public void Downloaded_Bit_Image_Registration(Bitmap x)
          {
          byte[] temp_byte = null;
          // The scan-method command goes out on the same transport before the registration header
          // and data.
          Bit_Image_Scan_Method_Selection(0);
	         int bytesWritten;
            

          temp_byte =BmpToBytes_MemStream_new( x);
              // Sizes in units of 8 dots, read from the trailer: a 96 × 56 image gives 12 and 7.
              // Each value is sent as one byte, so the width and the padded height must stay below
              // 2048.
              int image_width = (temp_byte[temp_byte.Length-5] * 256 + temp_byte[temp_byte.Length-4])/8;
              int image_height = (temp_byte[temp_byte.Length - 3] * 256 + temp_byte[temp_byte.Length-2]) / 8;
		       
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                      
                       write.Write(new byte[] { (byte)0x1d,(byte)0x2a,
                       Convert.ToByte(image_width),Convert.ToByte(image_height)},0,4, 1000, out bytesWritten);
                       // (W/8) × (H/8) × 8 bytes, which equals the column data length when W is a
                       // multiple of 8, for example 7 × 12 × 8 = 672 = 96 × 7, so the five-byte
                       // trailer is not sent.
                       int count = (image_height) * (image_width) * 8;
                       write.Write(temp_byte, 0, count, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
                    serialPort1.Write(new byte[] { (byte)0x1d, (byte)0x2a, Convert.ToByte(image_width),Convert.ToByte(image_height) },0,4);
                    int count = (image_height) * (image_width) * 8;
                    serialPort1.Write(temp_byte,0,count);                    
                   
			   }
			}
		}

      /// <summary>
      /// Downloaded_Bit_Image_Print
      /// </summary>
      public void Downloaded_Bit_Image_Print(int position)
      {
			// position is sent as one byte after the two-byte header.
			int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                 
                        write.Write(new byte[] {(byte)0x1d,(byte)0x2f, Convert.ToByte(position) },0, 3, 1000,out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x2f, Convert.ToByte(position) },0,3);
					}
			}
	  }
      /// <summary>
      /// Bit_Image_Print
      /// </summary>
      public void Bit_Image_Print(int position, int left_length)
      {
          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // The same header as Downloaded_Bit_Image_Print with one more byte for
                  // left_length, four bytes in all.
                  write.Write(new byte[] { (byte)0x1d, (byte)0x2f, Convert.ToByte(position), Convert.ToByte(left_length) },0,4, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1d, (byte)0x2f, Convert.ToByte(position), Convert.ToByte(left_length) },0,4);
              }
          }
      }
    
      public void Raster_Bit_Image_Print()
      {
      }
      /// <summary>
      /// NV_Bit_Image_Print
      /// </summary>
      public void NV_Bit_Image_Print(int index, int position)
      {
          int bytesWritten;
          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // index and position are sent as single bytes.
                  write.Write(new byte[] { (byte)0x1c, (byte)0x70, Convert.ToByte(index), Convert.ToByte(position) },0,4, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1c, (byte)0x70, Convert.ToByte(index), Convert.ToByte(position) },0,4);
              }
          }
      }
      /// <summary>
      /// NV_Bit_Image_Selection
      /// </summary>
      public void NV_Bit_Image_Selection(int index, int position,int left_length)
      {
          int bytesWritten;
          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // The same 0x1C 0x70 header as NV_Bit_Image_Print with an extra left_length
                  // byte, five bytes in all.
                  write.Write(new byte[] { (byte)0x1c, (byte)0x70, Convert.ToByte(index), Convert.ToByte(position), Convert.ToByte(left_length) },0,5, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1c, (byte)0x70, Convert.ToByte(index), Convert.ToByte(position), Convert.ToByte(left_length) },0,5);
              }
          }
      }

      /// <summary>
      /// Registers one picture under the byte y. The picture is converted first and the scan-method
      /// command is sent after the conversion; the conversion itself sends nothing, so the bytes
      /// reach the printer in the same order as in Downloaded_Bit_Image_Registration.
      /// </summary>
      public void NV_Bit_Image_Define(Bitmap x, Int32 y)
      {
          byte[] temp_byte = BmpToBytes_MemStream_new(x);

          Bit_Image_Scan_Method_Selection(0);
          int image_width = (temp_byte[temp_byte.Length - 5] * 256 + temp_byte[temp_byte.Length - 4]) / 8;
          int image_height = (temp_byte[temp_byte.Length - 3] * 256 + temp_byte[temp_byte.Length - 2]) / 8;

          // Unlike Downloaded_Bit_Image_Registration, the 8-dot sizes are split into low/high
          // pairs: a width unit count of 300 is sent as 44 and 1.
          int k1 = image_width / 256;
          int x1 = image_width % 256;
          int k2 = image_height / 256;
          int x2 = image_height % 256;

          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // Seven-byte header: two command bytes, y, width low, width high, height low and
                  // height high.
                  write.Write(new byte[] { (byte)0x1c, (byte)0x71, Convert.ToByte(y), Convert.ToByte(x1), Convert.ToByte(k1), Convert.ToByte(x2), Convert.ToByte(k2) },0,7, 1000, out bytesWritten);
                  int count = (image_width) * (image_height) * 8;
                  write.Write(temp_byte, 0, count, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1c, (byte)0x71, Convert.ToByte(y), Convert.ToByte(x1), Convert.ToByte(k1), Convert.ToByte(x2), Convert.ToByte(k2) },0,7);
                  int count = (image_width) * (image_height) * 8;
                  serialPort1.Write(temp_byte, 0, count);
              }
          }
      }
      /// <summary>
      /// NV_Bit_Image_Define
      /// </summary>
      /// <param name="x">picture 1</param>
      /// <param name="z">picture 2</param>
      /// <param name="y">index</param>
      public void NV_Bit_Image_Define(Bitmap x, Bitmap z, Int32 y)
      {
          // Each picture is converted on its own and keeps its own size, read from its own
          // trailer.
          byte[] temp_byte1 = BmpToBytes_MemStream_new(x);
          Bit_Image_Scan_Method_Selection(0);
          int image_width1 = (temp_byte1[temp_byte1.Length - 5] * 256 + temp_byte1[temp_byte1.Length - 4]) / 8;
          int image_height1 = (temp_byte1[temp_byte1.Length - 3] * 256 + temp_byte1[temp_byte1.Length - 2]) / 8;
          int k1 = image_width1 / 256;
          int x1 = image_width1 % 256;
          int k2 = image_height1 / 256;
          int x2 = image_height1 % 256;


          byte[] temp_byte = BmpToBytes_MemStream_new(z);
          // The scan-method command is sent again after the second picture is converted, still
          // before any header or image data.
          Bit_Image_Scan_Method_Selection(0);
          int image_width = (temp_byte[temp_byte.Length - 5] * 256 + temp_byte[temp_byte.Length - 4]) / 8;
          int image_height = (temp_byte[temp_byte.Length - 3] * 256 + temp_byte[temp_byte.Length - 2]) / 8;

          int k3 = image_width / 256;
          int x3 = image_width % 256;
          int k4 = image_height / 256;
          int x4 = image_height % 256;

          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // The header carries y and only the first picture's size. The second picture's
                  // size follows the first picture's data as a bare four-byte low/high block with
                  // no command bytes, and the second picture's data comes after it.
                  write.Write(new byte[] { (byte)0x1c, (byte)0x71, Convert.ToByte(y), Convert.ToByte(x1), Convert.ToByte(k1), Convert.ToByte(x2), Convert.ToByte(k2) },0,7, 1000, out bytesWritten);
                  int count = (image_width1) * (image_height1) * 8;
                  write.Write(temp_byte1, 0, count, 1000, out bytesWritten);
                  write.Write(new byte[] { Convert.ToByte(x3), Convert.ToByte(k3), Convert.ToByte(x4), Convert.ToByte(k4) },0,4, 1000, out bytesWritten);
                  count = (image_width) * (image_height) * 8;
                  write.Write(temp_byte, 0, count, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1c, (byte)0x71, Convert.ToByte(y), Convert.ToByte(x1), Convert.ToByte(k1), Convert.ToByte(x2), Convert.ToByte(k2) },0,7);
                  int count = (image_width1) * (image_height1) * 8;
                  serialPort1.Write(temp_byte1, 0, count);
                  serialPort1.Write(new byte[] { Convert.ToByte(x3), Convert.ToByte(k3), Convert.ToByte(x4), Convert.ToByte(k4)},0,4);
                  count = (image_width) * (image_height) * 8;
                  serialPort1.Write(temp_byte, 0, count);
              }
          }
      }
        /// <summary>
        /// Bit Image Scan Method Selection
        /// </summary>
        /// <param name="x">0 echo/1 turn</param>
      public void Bit_Image_Scan_Method_Selection(int x)
      {
			// The registration and define methods call this with 0 before they send image data.
			int bytesWritten;


			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                 
                        write.Write(new byte[] {(byte)0x12,(byte)0x49, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    }  
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x49, Convert.ToByte(x) },0,3);
				}
			}
	  }
        /// <summary>
        /// Image LSBMSB Selection
        /// </summary>
      public void Image_LSBMSB_Selection(int x)
      {
			// x is sent as one byte after the two-byte header.
			int bytesWritten;


			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                    
                        write.Write(new byte[] { (byte)0x12,(byte)0x3d, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x3d, Convert.ToByte(x) },0,3);
				}
			}
	  }
       /// <summary>
       /// KiResizeImage
       /// </summary>
       /// <param name="bmp">Bitmap image</param>
       /// <param name="newW">Width</param>
       /// <param name="newH">Height</param>
          public Bitmap KiResizeImage(Bitmap bmp, int newW, int newH)
        {
            // Scales the whole source into a newW × newH bitmap with bicubic filtering and ignores
            // aspect ratio, so 400 × 200 resized to 100 × 100 is squeezed by 4 horizontally and by
            // 2 vertically. The caller owns the returned bitmap; bmp is left undisposed.
            try
            {
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage(b);
                g.InterpolationMode =System.Drawing. Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                // Any failure, such as a zero or negative size rejected by the Bitmap constructor,
                // yields null instead of an exception, so callers must check the result.
                return null;
            }
        }
      /// <summary>
      /// Peripheral Equipment Selection
      /// </summary>
      /// <param name="Function">2=The function</param>
      public void Peripheral_Equipment_Selection(int Function)
      {
          // Function is sent as one byte; 2 is the documented value.
          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  write.Write(new byte[] { (byte)0x1b, (byte)0x3d, Convert.ToByte(Function) },0,3, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x3d, Convert.ToByte(Function) },0,3);
              }
          }
      }
      /// <summary>
      /// Printer Initialize
      /// </summary>
      public void Printer_Initialize()
      {
          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // Two fixed bytes; no reply is awaited before the method returns.
                  write.Write(new byte[] { (byte)0x1b, (byte)0x40 },0,2, 1000, out bytesWritten);
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x1b, (byte)0x40 },0,2);
              }
          }
      }
      /// <summary>
      /// Hardware Reset
      /// </summary>
      public void Hardware_Reset()
      {
          int bytesWritten;

          if (usb_or_serial == true)
          {
              if (device_reg_current != null)
              {
                  // Uses a 2000 ms timeout, twice that of the other commands.
                  write.Write(new byte[] { (byte)0x12, (byte)0x40 }, 0, 2, 2000, out bytesWritten);
                  // Once the registry is cleared, every later USB command does nothing until a
                  // registry is assigned again; write and read still refer to the old endpoints.
                  device_reg_current =null;
              }
          }
          else
          {
              if (serialPort1.IsOpen)
              {
                  serialPort1.Write(new byte[] { (byte)0x12, (byte)0x40 },0,2);
                  // Closing the port makes every later serial command skip until the port is
                  // opened again; the DataReceived subscription stays on this port object.
                  serialPort1.Close();
              }
          }
      }
		/// <summary>
		/// Correct Marked-Paper Form Feed Position
		/// </summary>
		public void Marked_Paper_Form_Feed_Position_Correct(int Print_Position,int n)
	    {
		    // Print_Position and n are sent as two separate single bytes.
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                   
                        write.Write(new byte[] {(byte)0x1d,(byte)0x41, Convert.ToByte(Print_Position),Convert.ToByte(n) },0,4, 1000, out bytesWritten);
			   }
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x41,Convert.ToByte(Print_Position),Convert.ToByte(n)},0,4);
				}
			}

		}
		/// <summary>
		/// Remaining Memory Capacity Response
		/// </summary>
	   public void Remaining_Memory_Capacity_Response()
	   {
		    int bytesWritten;


			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			   {                   
                        // The method returns nothing; any bytes the printer sends back reach
                        // subscribers through evt_receivechar.
                        write.Write(new byte[] { (byte)0x12,(byte)0x2a,(byte)0x32 },0,3, 1000, out bytesWritten);
			   }  
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x2a,(byte)0x32},0,3);
				}
			}

		}
		
		/// <summary>
		/// Extension Memory Initialize
		/// </summary>
	    public void Extension_Memory_Initialize()
	    {
			// Sends three fixed bytes and takes no argument.
			int bytesWritten;


			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			  {                    
                       write.Write(new byte[] {(byte)0x12,(byte)0x52,(byte)0x01 },0,3, 1000, out bytesWritten);
			  } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x52,(byte)0x01},0,3);
				}
			}

		}
		/// <summary>
		/// Function Settings
		/// </summary>
		/// <param name="switch_dip">
		/// Switch the first eight -- "1" for dip interface
		/// </param>
		 public void Function_Settings(int switch_dip, byte[] data)
	    {
			int bytesWritten;
             byte[] temp_write_byte = new byte[1];
			 temp_write_byte[0] = 0;
			 if (usb_or_serial == true)
			 {
			     if (device_reg_current != null)
			     {                  
                       // switch_dip must fit one byte, and data must not be null, since its Length
                       // is read.
                       write.Write(new byte[] {(byte)0x12,(byte)0x77, Convert.ToByte(switch_dip) },0,3, 1000, out bytesWritten);
				      write.Write(data, 0, data.Length, 1000, out bytesWritten);
                      // A single zero byte closes the block after data, on both transports.
                      write.Write(temp_write_byte, 0, 1, 1000, out bytesWritten);
			    }
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x77, Convert.ToByte(switch_dip) },0,3);
					serialPort1.Write(data, 0, data.Length);
                    serialPort1.Write(temp_write_byte,0,1);
				}
			}
		}
        public void Function_Set_Response()
        {
            int bytesWritten;
            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    // Three fixed bytes; as with the other request commands, anything sent back
                    // arrives through the receive handlers.
                    write.Write(new byte[] { (byte)0x12, (byte)0x6c,Convert.ToByte(0x00)}, 0, 3, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x12, (byte)0x6c, Convert.ToByte(0x00) }, 0, 3);
                }
            }
        }
		/// <summary>
		/// Execution Response Request
		/// </summary>
		/// <param name="finish">
		/// 0=Only print the Response
		/// 1=After the end of the printing state change/print response
		/// </param>
		public void Execution_Response_Request(int finish)
	    {
			// finish is sent as one byte; the documented values are 0 and 1.
			int bytesWritten;
            
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			{
                       write.Write(new byte[] {(byte)0x12,(byte)0x71, Convert.ToByte(finish) },0,3, 1000, out bytesWritten);
			}
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x71, Convert.ToByte(finish) },0,3);
				}
			}

		}
		/// <summary>
		/// Test Print
		/// </summary>
		public void Test_Print()
	    {
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                        // Two fixed bytes with no argument.
                        write.Write(new byte[] { (byte)0x12,(byte)0x74 },0,2, 1000, out bytesWritten);
			   }
			}
			else
			{
				if (serialPort1.IsOpen)	
					{	
						serialPort1.Write(new byte[] {(byte)0x12,(byte)0x74},0,2);	
							    
					}
			}
			

		}
		/// <summary>
		/// Print Stop Capable Paper Sensor Selection
		/// </summary>
	     public void Print_Stop_Capable_Paper_Sensor_Selection(int n)
	     {
			int bytesWritten;

			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                     
                       // Four bytes: three fixed bytes, then n as one byte.
                       write.Write(new byte[] {(byte)0x1b,(byte)0x63,(byte)0x34,Convert.ToByte(n) },0,4, 1000, out bytesWritten);
			   } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1b,(byte)0x63,(byte)0x34,Convert.ToByte(n)},0,4);
			    }
			}

		}
		/// <summary>
		/// Status Data Send
		/// </summary>
		/// <param name="n">
		/// 0=Send data directly (not synchronized with the serial data)
		/// 1=Transmit synchronization with serial data
		/// </param>
	   public void Status_Data_Send(int n)
	   {
		int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                   
                       // n is sent as one byte; any reply arrives through evt_receivechar rather
                       // than as a return value.
                       write.Write(new byte[] { (byte)0x1d,(byte)0x72, Convert.ToByte(n) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x72,Convert.ToByte(n)},0,3);
					}
			}
			
		}
		/// <summary>
		/// Automatic Status Back Enable/Disable
		/// </summary>
	    public void Automatic_Status_Back_EnableDisable(int n)
	    {
			int bytesWritten;

			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                       // n is sent as one byte after the two-byte header.
                       write.Write(new byte[] {(byte)0x1d,(byte)0x61,Convert.ToByte(n) },0,3, 1000, out bytesWritten);
			   } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x61,Convert.ToByte(n)},0,3);
			    }
			}
		}
        /// <summary>
        /// Paper Cut & Position
        /// </summary>
        public void Paper_Cut_Position_Feed(int Function)
        {
            int bytesWritten;

            if (usb_or_serial == true)
            {
                if (device_reg_current != null)
                {
                    // The one-argument form sends three bytes.
                    write.Write(new byte[] { (byte)0x1d, (byte)0x56, Convert.ToByte(Function) },0,3, 1000, out bytesWritten);
                }
            }
            else
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(new byte[] { (byte)0x1d, (byte)0x56, Convert.ToByte(Function) },0,3);
                }
            }
        }
        /// <summary>
        /// Paper Cut & Position
        /// </summary>
        public void Paper_Cut_Position_Feed(int Function1,int Function2)
	    {
			int bytesWritten;


			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                  
                       // Same header as the one-argument overload, followed by two argument bytes,
                       // four in all.
                       write.Write(new byte[] {(byte)0x1d,(byte)0x56, Convert.ToByte(Function1), Convert.ToByte(Function2) },0,4, 1000, out bytesWritten);
			   } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x56,Convert.ToByte(Function1),
				Convert.ToByte(Function2)},0, 4);
			    }
			}
		 }
		/// <summary>
		/// Print Density Specify
		/// </summary>
		public void Print_Density_Specify(int x)
	    {
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                   
                       // x is sent as one byte after a 0x12-prefixed header.
                       write.Write(new byte[] { (byte)0x12,(byte)0x7e,Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			   }   
			}
			else
			{
			    if (serialPort1.IsOpen)	
					{	
						serialPort1.Write(new byte[] {(byte)0x12,(byte)0x7e,Convert.ToByte(x)},0,3);
				    }
			}
		}
		/// <summary>
		/// Ruled Line Buffer Clear
		/// </summary>
	    public void Ruled_Line_Buffer_Clear()
	    {
			int bytesWritten;

			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                    
                        // Two fixed bytes with no argument.
                        write.Write(new byte[] { (byte)0x13,(byte)0x43 },0,2, 1000, out bytesWritten);
			   } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x13,(byte)0x43},0,2);
				}
			}

		}
		/// <summary>
		/// Write the data
		/// </summary>
		public void Write(string txt)
		{
            // null text is ignored on both transports; an empty string writes zero bytes over USB.
            if (txt != null)
            {
                if (usb_or_serial == true)
                {
                    if (device_reg_current != null)
                    {
                        byte[] temp_byte = new byte[txt.Length];
                        for (int i = 0; i < txt.Length; i++)
                        {
                            // Each char maps to one byte; Convert.ToByte throws OverflowException
                            // for a char above U+00FF, so such text is not sent over USB.
                            temp_byte[i] = Convert.ToByte(txt[i]);
                        }
                        // The byte count is kept in the instance field bytesWritten, unlike the
                        // other commands.
                        write.Write(temp_byte, 0, temp_byte.Length, 1000, out bytesWritten);
                    }
                }
                else
                {
                    if (serialPort1.IsOpen)
                    {
                        // SerialPort.Write(string) encodes with the port's Encoding, so the two
                        // transports can send different bytes for the same non-ASCII text.
                        serialPort1.Write(txt);
                    }
                }
            }
		}
		/// <summary>
		/// HRI Character Print Position Selection
		/// </summary>
	    public void HRI_Character_Print_Position_Selection(int x)
	    {
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                   
                        // x is sent as one byte after the two-byte header.
                        write.Write(new byte[] { (byte)0x1d,(byte)0x48, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x48, Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// HRI Character Typeface Selection
		/// </summary>
	     public void HRI_Character_Typeface_Selection(int x)
	    {
		    int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                    
                       // Three-byte command; x is limited to 0 to 255.
                       write.Write(new byte[] { (byte)0x1d,(byte)0x66, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			   } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x66, Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Barcode Height Set
		/// </summary>
	    public void Barcode_Height_Set(int x)
	    {
			int bytesWritten;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                    
                        // The height value goes out as a single byte, so 256 or more throws.
                        write.Write(new byte[] { (byte)0x1d,(byte)0x68, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			    } 
			}
			else
			{
			   if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x68, Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Barcode Horizontal Size Set
		/// </summary>
	    public void Barcode_Horizontal_Size_Set(int x)
	    {
			int bytesWritten;
			if (usb_or_serial == true)
			{
			   if (device_reg_current != null)
			   {                 
                       // x is sent as one byte after the two-byte header.
                       write.Write(new byte[] { (byte)0x1d,(byte)0x77, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			   } 
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					serialPort1.Write(new byte[] {(byte)0x1d,(byte)0x77, Convert.ToByte(x)},0,3);
				}
			}
		  }
		/// <summary>
		/// Barcode NW Ratio Set
		/// </summary>
		 public void Barcode_NW_Ratio_Set(int x)
	     {
		 int bytesWritten;


			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {                   
                    // Uses a 0x12-prefixed header, unlike the other barcode settings, which start
                    // with 0x1D.
                    write.Write(new byte[] {(byte)0x12,(byte)0x3a, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
			   }
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{	
					serialPort1.Write(new byte[] {(byte)0x12,(byte)0x3a, Convert.ToByte(x)},0,3);
				}
			}
		}
		/// <summary>
		/// Barcode Print
		/// </summary>
	     public void Barcode_Print(int x, string bar_code)
	     {
		     int bytesWritten;
		    Byte[] code;
			if (usb_or_serial == true)
			{
			    if (device_reg_current != null)
			    {
				    // bar_code must not be null, since its Length is read first.
				    code = new Byte[bar_code.Length];
				    for(int   i=0;   i<bar_code.Length;i++)
					{
						// A character above U+00FF is sent as '?'.
						code[i]=Convert.ToByte(bar_code[i] > 255 ? '?' : bar_code[i]);
					}
                    // The barcode goes out in three writes: the three-byte header with type x, the
                    // code bytes, and one zero byte that ends the data.
                    write.Write(new byte[] { (byte)0x1d,(byte)0x6b, Convert.ToByte(x) },0,3, 1000, out bytesWritten);
                    write.Write(code, 0, code.Length, 1000, out bytesWritten);
                    write.Write(new byte[] { (byte)0x00 }, 0, 1, 1000, out bytesWritten);
			    }   
			}
			else
			{
			    if (serialPort1.IsOpen)	
				{
					code = new Byte[bar_code.Length];
				    for(int   i=0;   i<bar_code.Length;i++)
					{
						code[i]=Convert.ToByte(bar_code[i] > 255 ? '?' : bar_code[i]);
					}
                    // Same three-part framing as the USB branch: header, code bytes, zero
                    // terminator.
                    serialPort1.Write(new byte[] { (byte)0x1d, (byte)0x6b, Convert.ToByte(x) },0,3);
                    serialPort1.Write(code, 0, code.Length);
                    serialPort1.Write(new byte[] { (byte)0x00}, 0, 1);
		    	}
			}
		}
		
	}
}
