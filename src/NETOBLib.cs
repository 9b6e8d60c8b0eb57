/*
 * Wraps the native OBReadLib.dll scanner library for managed callers. Api has one static method
 * per native export: it forwards the arguments to the matching private dllApi P/Invoke declaration
 * and returns the DLL's int status. Each Api method starts from Def.OBR_NOT_DEVICE. If the native
 * call throws, for example because the DLL or an export cannot be loaded, the method shows the
 * exception text in a Windows Forms message box and returns that preset instead of propagating.
 * Def collects the status codes, symbology bit masks and option values. The full option table
 * travels as a flat 252-byte buffer that inCall packs from and unpacks into an M_TBL, so M_TBL's
 * field order and array sizes define the native layout.
 */
using System;

using System.Runtime.InteropServices;

namespace Calib
{
	/// <summary>
	/// Only a container for nested types. An instance carries no state, and callers use the static
	/// members of Api and Def directly.
	/// </summary>
	public class OBReadLibNet
	{
		public OBReadLibNet()
		{
		}

		/// <summary>
		/// Managed mirror of the native option table. It is never handed to the DLL as an object:
		/// inCall copies its fields in declaration order to and from a byte buffer. Reordering
		/// fields, resizing an array or adding a field therefore moves every later offset, and must
		/// be matched in MTblToByteBuf, ByteBufToMTbl and length.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class M_TBL
		{
			/// <summary>
			/// Fixed by hand, not computed from the fields: 4 (Code) + 17 arrays × 6 (102) + 90
			/// (Resv) + 8 single bytes + 12 ints × 4 (48) = 252. Both bulk Api methods size their
			/// scratch buffer from this value.
			/// </summary>
			public int length{
				get{
					return 252;
				}
			}
			/// <summary>
			/// Packed at offsets 0..3 as four bytes in BitConverter's host byte order.
			/// </summary>
			public int		Code = 0;
			/// <summary>
			/// First of 17 six-byte blocks filling offsets 4..105. They are declared in the same
			/// order as the OBR_CD39..OBR_RSSEXPS bits in Def. Each block is copied using the
			/// array's own Length, so an array replaced with one of another size shifts everything
			/// after it.
			/// </summary>
			public byte[]	Cd39 = new byte[6];
			public byte[]	Nw7 = new byte[6];
			public byte[]	Wpcea = new byte[6];
			public byte[]	Wpce = new byte[6];
			public byte[]	Upcea = new byte[6];
			public byte[]	Upce = new byte[6];
			public byte[]	Idsf = new byte[6];
			public byte[]	Itrf = new byte[6];
			public byte[]	Cd93 = new byte[6];
			public byte[]	Cd128 = new byte[6];
			public byte[]	Msi = new byte[6];
			public byte[]	Iata = new byte[6];
			public byte[]	Rss14 = new byte[6];
			public byte[]	RssLtd = new byte[6];
			public byte[]	RssExp = new byte[6];
			public byte[]	Rss14S = new byte[6];
			public byte[]	RssExpS = new byte[6];
			/// <summary>
			/// Offsets 106..195. ByteBufToMTbl reads these bytes and MTblToByteBuf writes them back
			/// unchanged, so a get-modify-set round trip preserves whatever the DLL stored here.
			/// </summary>
			public byte[]	Resv = new byte[90];
			/// <summary>
			/// Eight single bytes at offsets 196..203 in exactly this order. Dumy still occupies
			/// offset 203 and is read and written like the others.
			/// </summary>
			public byte		Type = 0;
			public byte		Gain = 0;
			public byte		Buzc = 0;
			public byte		Ledc = 0;
			public byte		Bufc = 0;
			public byte		Endc = 0;
			public byte		Mode = 0;
			public byte		Dumy = 0;
			/// <summary>
			/// Twelve ints start at offset 204, which is a multiple of 4, and advance four bytes
			/// each. The last, dwDecodeLevel, sits at 248..251, which is why the buffer is 252
			/// bytes.
			/// </summary>
			public int		cmp_ct = 0;
			public int		rd_ct = 0;
			public int		scn_tm = 0;
			public int		dwFilterMode = 0;
			public int		dwFilterCnt = 0;
			public int		dwRfu1 = 0;
			public int		dwVibc = 0;
			public int		dwScanningKey = 0;
			public int		dwSwing = 0;
			public int		dwFocus = 0;
			public int		dwNotification = 0;
			public int		dwDecodeLevel = 0;
		}

		/// <summary>
		/// Constants exchanged with the DLL. The negative ints are status codes returned through
		/// the Api methods. The remaining groups are option values, each headed by a block comment
		/// naming the native parameter. Some groups are typed byte and some int: byte constants fit
		/// the byte parameters of Api directly, while int ones suit the int-taking methods.
		/// </summary>
		public class Def
		{
			//Decode result
			public const int OBR_OK   = 0;

			//status
			public const int OBR_PON   = -63744;
			public const int OBR_POF   = -63743;
			/// <summary>
			/// Unlike its neighbours this is a small negative value, as are SYS_PARAMERR (-3) and
			/// FUNCTION_UNSUPPORT (-6) below. Result checks should compare against each constant
			/// rather than assume one numeric range.
			/// </summary>
			public const int OBR_PRM   = -2;
			/// <summary>
			/// Every Api wrapper starts from this code and returns it unchanged when its native
			/// call throws.
			/// </summary>
			public const int OBR_NOT_DEVICE  = -63741;
			public const int OBR_NOT_DEVICE_DECODE  = -63740;

			public const int OBR_ERROR_HOTKEY    = -63739;
			public const int OBR_ERROR_FILE    = -63738;
			public const int OBR_ERROR_MEMORY    = -63737;
			public const int OBR_ERROR_SCANNING    = -63736;
			public const int OBR_ERROR_IRDA    = -63735;
			/// <summary>
			/// The sequence is not contiguous: codes run from -63744 to -63735, then resume at
			/// -63728 and -63727.
			/// </summary>
			public const int OBR_ERROR_UNSUPPORTED    = -63728;
			public const int OBR_ERROR_INVALID_ACCESS    = -63727;


			public const int SYS_PARAMERR= -3;
			public const int FUNCTION_UNSUPPORT= -6;

			//Code Type
			public const int OBR_CD39    = 0x001;/* Code39 */
			/// <summary>
			/// Each symbology owns one bit, from 0x1 above up to 0x10000. Several can be OR-ed into
			/// one mask, e.g. OBR_CD39 | OBR_CD128 = 0x1 | 0x200 = 0x201.
			/// </summary>
			public const int OBR_NW_7    = 0x002;/* NW-7 */
			public const int OBR_WPCA    = 0x004;/* WPC ADDON */
			public const int OBR_WPC     = 0x008;/* WPC */
			public const int OBR_UPEA    = 0x010;/* UPCE ADDON */
			public const int OBR_UPE     = 0x020;/* UPCE */
			public const int OBR_IDF     = 0x040;/* IDF */
			public const int OBR_ITF     = 0x080;/* ITF */
			public const int OBR_CD93    = 0x100;/* CODE93 */
			public const int OBR_CD128   = 0x200;/* CODE128 */
			public const int OBR_MSI     = 0x400;/* MSI */
			public const int OBR_IATA    = 0x800;/* IATA */
			public const int OBR_RSS14  = 0x1000;/* RSS-14 Omnidirectional *//* LHS */
			public const int OBR_RSSLTD = 0x2000;/* RSS-14 Limited *//* M_RSS14 */
			public const int OBR_RSSEXP = 0x4000;/* RSS-14 Expanded *//* LHS2 */
			public const int OBR_RSS14S = 0x8000;/* RSS-14 Stacked Omnidirectional *//* LHS3 */
			public const int OBR_RSSEXPS= 0x10000;/* RSS-14 Stacked *//* M_RSS14S */
			/// <summary>
			/// OR of all 17 single bits from 0x1 to 0x10000, which gives 0x1FFFF.
			/// </summary>
			public const int OBR_ALL     = 0x1FFFF;/* ALL */

			//param
			public const int OBR_DCAL    = 0;
			/// <summary>
			/// -1 has every bit set, so used as a mask it overlaps all symbology bits and also the
			/// two high flags further down.
			/// </summary>
			public const int OBR_NONDT   =-1;
			/// <summary>
			/// Group masks built from the code-type bits: 12 = OBR_WPCA|OBR_WPC (0x4|0x8), 48 =
			/// OBR_UPEA|OBR_UPE (0x10|0x20), 60 = 12|48, and 192 = OBR_IDF|OBR_ITF (0x40|0x80).
			/// </summary>
			public const int OBR_DWPC    = 12;
			public const int OBR_DUPC    = 48;
			public const int OBR_DCWU    = 60;
			public const int OBR_IDTF    = 192;
			/// <summary>
			/// int.MinValue, i.e. bit 31; OBR_OUT_ON below is bit 30 (0x40000000). Both lie above
			/// OBR_ALL, so either can be OR-ed with a code mask without clashing with a symbology
			/// bit.
			/// </summary>
			public const int OBR_CHK_ON  = -2147483648;
			public const int OBR_OUT_ON  = 1073741824;

			/* codetype */
			public const byte OBR_CODE_DISABLE	= 0;
			/// <summary>
			/// These are byte values for the byEnable argument of the Set*Option methods. The
			/// Get*Option methods report only a bool, so any nonzero state, including
			/// OBR_CODE_IGNORE (2), reads back as true.
			/// </summary>
			public const byte OBR_CODE_ENABLE	= 1;
			public const byte OBR_CODE_IGNORE	= 2;

			/* CD39 */
			public const byte OBR_CD39SIN   = 1;

			/* NW-7 */
			public const byte OBR_NW_7SIN   = 1;

			/* ITF */
			public const byte OBR_ITF_SIN   = 2;

			/* CD93 */
			public const byte OBR_CD93DEF   = 3;

			/* CD128 */
			public const byte OBR_C128DEF   = 2;

			/* CHKDIG */
			public const byte OBR_CHKDOFF   = 0;
			public const byte OBR_CHKDON    = 1;

			/* CODE128A,CODE128B */
			public const byte OBR_CDMSEV   = 2;
			public const byte OBR_CDMSTN    = 3;

			/* CHKCHR */
			public const byte OBR_CHKKOFF    = 0;
			public const byte OBR_CHKKON    = 1;

			/* OUTFMT */
			public const byte OBR_OUTOFF    = 0;

			/* CD39FRM */
			public const byte OBR_39SON     = 0;
			public const byte OBR_39SOFF    = 1;
			public const byte OBR_39ASON    = 2;
			public const byte OBR_39ASOFF   = 3;

			/* NW7FRM */
			public const byte OBR_NWSON     = 0;
			public const byte OBR_NWSOFF    = 1;

			/* NUMSYS */
			public const byte OBR_NUMSYSON  = 0;
			public const byte OBR_NUMSYSOFF = 1;

			/* UPCAGTIN */
			public const byte OBR_UPCAGTIN  = 2;

			/* EAN8GTIN */
			public const byte OBR_EAN8GTIN  = 4;

			/* EA13GTIN */
			public const byte OBR_EA13GTIN  = 8;

			/* WPCAPPL */
			public const byte OBR_WPCGTIN  = 14;

			/* UPCEGTIN */
			public const byte OBR_UPCEGTIN  = 2;

			/* LABEL128ON */
			public const byte OBR_128AON    = 0;
			public const byte OBR_128AOFF   = 1;

			/* IDCTL128 */
			public const byte OBR_128EAN    = 0x02;
			/// <summary>
			/// Combined values: 0x06 = OBR_128EAN (0x02) | OBR_128AIML (0x04) and 0x0A = OBR_128EAN
			/// | OBR_128FNCL (0x08). The single bits 0x10..0x80 declared below fill the rest of the
			/// byte.
			/// </summary>
			public const byte OBR_128AIM    = 0x06;
			public const byte OBR_128FNC    = 0x0A;

			/* IDCODE128 */
			public const byte OBR_128COD    = 3;

			/* IDLEN128 */
			public const byte OBR_128AIML   = 4;

			/* IDFNCLN128 */
			public const byte OBR_128FNCL   = 8;

			/* LABEL128CAON */
			public const byte OBR_128CAOF   = 0x10;

			/* LABEL128EAON */
			public const byte OBR_128EAOF   = 0x20;

			/* IDFNC2128 */
			public const byte OBR_128FNC2    = 0x40;

			/* IDFNC4128 */
			public const byte OBR_128FNC4    = 0x80;

			/* RS14FRM */
			public const byte BR_RS14NORM    = 0;
			/// <summary>
			/// The zero value of this group is declared under the name BR_RS14NORM, without the
			/// leading O, so search for it by that name.
			/// </summary>
			public const byte OBR_RS14AIOF	  = 1;

			/* RSLMFRM */
			public const byte OBR_RSLMNORM    = 0;
			public const byte OBR_RSLMAIOF	  = 1;

			/* BUZ */
			public const byte OBR_BUZOFF    = 0;
			public const byte OBR_BUZON     = 1;

			/* LED */
			public const byte OBR_LEDOFF    = 0;
			public const byte OBR_LEDON     = 1;
			public const byte OBR_LEDEROF   = 2;

			/* ENDCODE */
			public const byte OBR_ENDCR    = 0;
			public const byte OBR_ENDLF    = 1;
			public const byte OBR_ENDCL    = 2;
			public const byte OBR_ENDTAB   = 3;
			public const byte OBR_ENDNULL  = 4;

			/* OP_TYPE */
			public const byte OBR_TYPE0    = 0;
			public const byte OBR_TYPE1    = 1;
			public const byte OBR_TYPE2    = 2;
			public const byte OBR_TYPE3    = 3;
			public const byte OBR_TYPE4    = 4;
			public const byte OBR_TYPE5    = 5;

			/* OP_GAIN */
			public const int OBR_GAIN_MODE0    = 0;
			/// <summary>
			/// These are typed int, like OBRSetGainControl's parameter. Storing one in M_TBL.Gain,
			/// which is a byte, needs an explicit cast.
			/// </summary>
			public const int OBR_GAIN_MODE1    = 1;
			public const int OBR_GAIN_MODE2    = 2;
			public const int OBR_GAIN_MODE3    = 3;

			/* OP_BUFFULL */
			public const byte OBR_BUFOBR =0;
			/// <summary>
			/// The group skips 1: its values are 0, 2, 3 and 4.
			/// </summary>
			public const byte OBR_STOFF = 2;
			public const byte OBR_ASTOFF = 3;
			public const byte OBR_KEYBOARD = 4;

			/* OP_TIMEOUT */
			public const int OBR_INFINITE  = 0;

			/* OP_FILTER */
			public const int OBR_NOFILTER  = 0;
			public const int OBR_SOFTFILTER  = 1;
			public const int OBR_HARDFILTER  = 2;
			/// <summary>
			/// 3 equals OBR_SOFTFILTER | OBR_HARDFILTER (1 | 2).
			/// </summary>
			public const int OBR_SOFTHARDFILTER  = 3;

			//_BUFFERING
			public const byte OBR_NORM	= 0x00;
			public const byte OBR_DANN 	= 0x01;

			/* OP_SWING */
			public const int OBR_SWING_OFF  = 0;
			public const int OBR_SWING_WIDE  = 1;
			public const int OBR_SWING_MIDDLE  = 2;
			public const int OBR_SWING_NARROW  = 3;

			/* OP_FOCUS */
			public const int OBR_FOCUSOFF  = 0;
			public const int OBR_FOCUSON  = 1;

			/* OP_VIBRATOR */
			public const int OBR_VIBOFF  = 0;
			public const int OBR_VIBON  = 1;

			/* Scanning Key */
			public const int OBR_TRIGGERKEY_L	 = 0x1;
			/// <summary>
			/// Each key is a single bit from 0x1 to 0x100, so several keys can be combined in one
			/// int, e.g. OBR_TRIGGERKEY_L | OBR_TRIGGERKEY_R = 0x3.
			/// </summary>
			public const int OBR_TRIGGERKEY_R	 = 0x2;
			public const int OBR_MULTIKEY        = 0x4;
			public const int OBR_CURSORKEY_L	 = 0x8;
			public const int OBR_CURSORKEY_R	 = 0x10;
			public const int OBR_CURSORKEY_U	 = 0x20;
			public const int OBR_CURSORKEY_D	 = 0x40;
			public const int OBR_GUNTRIGGER      = 0x80;
			/// <summary>
			/// Shares bit 0x80 with OBR_GUNTRIGGER, so a mask containing 0x80 matches both names
			/// and they cannot be told apart.
			/// </summary>
			public const int OBR_GUNGRIP         = 0x80;
			public const int OBR_CENTERTRIGGER   = 0x100;
			public const int VK_OEM_9			 = 0xE0;
			/// <summary>
			/// A key code rather than a key bit. If mixed into a key mask, 0xE0 would set the
			/// OBR_GUNTRIGGER, OBR_CURSORKEY_D and OBR_CURSORKEY_U bits (0x80|0x40|0x20).
			/// </summary>
			public const int OBR_VKEY_MULTIKEY   = VK_OEM_9;

			/* Event Name */
			public const string OBR_NAME_EVENT = "OBRScanningEvent";
			/// <summary>
			/// Neither this message number nor the event name above is referenced inside this
			/// wrapper; they are exposed for callers only.
			/// </summary>
			public const int WM_OBR_SCANNING = 0x930;
			
			/* OP_NOTIFICATION */
			public const int OBR_MESSAGE = 0x1;
			/// <summary>
			/// Distinct bits, 0x1 and 0x2, so the two together give 0x3.
			/// </summary>
			public const int OBR_EVENT   = 0x2;

			/* OP_STATUS */
			public const int OBR_NONE	   =  0;
			public const int OBR_SUCCESS	  =  1;
			public const int OBR_TIMEOUT	  =  2;
			public const int OBR_BUFFOVER	  =  3;

			/* OP_LEVEL */
			public const int OBR_DECODELEVEL_NORMAL	   =  0;
			public const int OBR_DECODELEVEL_HIGH	   =  1;

			/* Bar width adjustment */
			public const int OBR_BAR_NORMAL  = 0;
			/// <summary>
			/// The adjustment values run 0..8, alternating in pairs: 1–2 black, 3–4 white, 5–6
			/// black, 7–8 white.
			/// </summary>
			public const int OBR_BAR_BLACK0  = 1;
			public const int OBR_BAR_BLACK1  = 2;
			public const int OBR_BAR_WHITE0	 = 3;
			public const int OBR_BAR_WHITE1  = 4;
			public const int OBR_BAR_BLACK2  = 5;
			public const int OBR_BAR_BLACK3  = 6;
			public const int OBR_BAR_WHITE2  = 7;
			public const int OBR_BAR_WHITE3  = 8;
			
			/* Margin check ratio */
			public const int OBR_MARGIN_WIDE    = 0;
			public const int OBR_MARGIN_MIDDLE  = 1;
			public const int OBR_MARGIN_NARROW  = 2;
			public const int OBR_MARGIN_MINIMUM = 3;
			
			/* Decode Learning Mode */
			public const int OBR_LEARNING_OFF	=  0;
			public const int OBR_LEARNING_ON	=  1;
		}

		/// <summary>
		/// Managed entry points, all built on one pattern. Preset the result to Def.OBR_NOT_DEVICE,
		/// call the dllApi import inside try, and on any exception show ex.ToString() in a
		/// MessageBox titled with the method name, then return the preset. The wrappers write no
		/// ref argument themselves, except the bool enable flag of the Get*Option methods.
		/// </summary>
		public class Api
		{
			/// <summary>
			/// hWnd and dwMode reach the DLL unchanged. The first native call is where a
			/// DllNotFoundException or EntryPointNotFoundException surfaces. Here it lands in the
			/// catch, so a machine without OBReadLib.dll gets a message box and OBR_NOT_DEVICE
			/// rather than an unhandled exception.
			/// </summary>
			public static int OBROpen(  IntPtr hWnd,  int dwMode)
			{
				// Overwritten only if the native call returns. A genuine DLL answer with this same
				// value looks identical to a load failure, apart from the message box that
				// accompanies the failure.
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBROpen( hWnd, dwMode);
				}catch(Exception ex){
					// MessageBox.Show is modal, so the calling thread blocks here until the user
					// dismisses the box; only then is the preset returned.
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBROpen()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// On an exception this returns OBR_NOT_DEVICE, and nothing on the managed side
			/// changes, because this class keeps no open or closed state.
			/// </summary>
			public static int OBRClose()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRClose();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRClose()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// LED, buzzer, buffer type, suffix, scanning type and multi-step settings travel as a
			/// single byte. Vibrator, swing, focus and most later settings use int, so the Def
			/// constant passed must have the matching type.
			/// </summary>
			public static int OBRGetLED( ref byte pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetLED( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetLED()");
				}

				return c_rt;
			}
		
			public static int OBRSetLED(  byte byMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetLED( byMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetLED()");
				}

				return c_rt;
			}
		
			public static int OBRGetBuzzer( ref byte pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetBuzzer( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetBuzzer()");
				}

				return c_rt;
			}
		
			public static int OBRSetBuzzer(  byte byMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetBuzzer( byMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetBuzzer()");
				}

				return c_rt;
			}

			public static int OBRGetVibrator( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetVibrator( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetVibrator()");
				}

				return c_rt;
			}
		
			public static int OBRSetVibrator(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetVibrator( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetVibrator()");
				}

				return c_rt;
			}
		
			public static int OBRGetSwingAngle( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetSwingAngle( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetSwingAngle()");
				}

				return c_rt;
			}
		
			public static int OBRSetSwingAngle(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetSwingAngle( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetSwingAngle()");
				}

				return c_rt;
			}
		
			public static int OBRGetFocus( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetFocus( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetFocus()");
				}

				return c_rt;
			}
		
			public static int OBRSetFocus(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetFocus( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetFocus()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Two results come back by reference: the notification mode and a window handle.
			/// IntPtr keeps the handle pointer-sized in both 32- and 64-bit processes.
			/// </summary>
			public static int OBRGetScanningNotification( ref int pMode,ref IntPtr hWnd)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningNotification( ref pMode, ref hWnd);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningNotification()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The handle is forwarded as a raw IntPtr. dwMode can carry Def.OBR_MESSAGE,
			/// Def.OBR_EVENT or both (1|2 = 3).
			/// </summary>
			public static int OBRSetScanningNotification(  int dwMode,  IntPtr hWnd)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningNotification( dwMode, hWnd);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningNotification()");
				}

				return c_rt;
			}
		
			public static int OBRGetLastEventStatus( ref int pStatus)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetLastEventStatus( ref pStatus);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetLastEventStatus()");
				}

				return c_rt;
			}
		
			public static int OBRGetScanningKey( ref int pKey)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningKey( ref pKey);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningKey()");
				}

				return c_rt;
			}
		
			public static int OBRSetScanningKey(  int dwKey)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningKey( dwKey);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningKey()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Round trip through a scratch buffer: allocate MTbl.length (252) zero bytes, let the
			/// DLL fill them, then unpack into the caller's MTbl. Unpacking runs whatever status
			/// the DLL returned, so after a nonzero result MTbl may hold zeros or partial data. If
			/// the DLL call throws, unpacking is skipped and MTbl stays as it was.
			/// </summary>
			public static int OBRGetAllOptions( M_TBL MTbl)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				// Allocated outside the try, so a null MTbl raises NullReferenceException to the
				// caller instead of reaching the message box.
				byte[] byteBuf = new byte[MTbl.length];
				try{
					c_rt = dllApi.OBRGetAllOptions(byteBuf);
					// If unpacking throws, for instance when one of MTbl's arrays was set to null,
					// c_rt already holds the DLL's code. The method then returns that code after
					// the message box, with MTbl only partly updated.
					inCall.ByteBufToMTbl( byteBuf, MTbl);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetAllOptions()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Packs first, then calls, because the DLL sees only the buffer. A new M_TBL is all
			/// zeros, including Resv. Filling it with OBRGetAllOptions before editing sends the
			/// device's current values for untouched fields.
			/// </summary>
			public static int OBRSetAllOptions( M_TBL MTbl)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				byte[] byteBuf = new byte[MTbl.length];
				try{
					// If packing throws, e.g. a symbology array longer than 6 pushing the copy
					// past byte 252, the DLL is never called and OBR_NOT_DEVICE is returned.
					inCall.MTblToByteBuf( MTbl, byteBuf );
					c_rt = dllApi.OBRSetAllOptions(byteBuf);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetAllOptions()");
				}
				return c_rt;
			}
		
			public static int OBRSetDefaultSymbology()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetDefaultSymbology();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetDefaultSymbology()");
				}

				return c_rt;
			}

			public static int OBRSaveLogFile()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSaveLogFile();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSaveLogFile()");
				}

				return c_rt;
			}

			/// <summary>
			/// The caller supplies and sizes pData; the wrapper adds no allocation or length check.
			/// The code type comes back in pCode. pLength is a byte, so the length it reports is
			/// limited to 0..255.
			/// </summary>
			public static int OBRGets(  byte[] pData,  ref int pCode,  ref byte pLength)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGets( pData, ref pCode, ref pLength);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGets()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// pSize arrives as an int and pNum as a byte; the byte type limits pNum to 0..255.
			/// </summary>
			public static int OBRGetStatus( ref int pSize,ref byte pNum)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetStatus( ref pSize, ref pNum);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetStatus()");
				}

				return c_rt;
			}

			public static int OBRClearBuff()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRClearBuff();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRClearBuff()");
				}

				return c_rt;
			}

			public static int OBRGetBuffType( ref byte pType)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetBuffType( ref pType);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetBuffType()");
				}

				return c_rt;
			}
		
			public static int OBRSetBuffType(  byte byType)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetBuffType( byType);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetBuffType()");
				}

				return c_rt;
			}
		
			public static int OBRGetCheckCounter( ref int pCounter)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetCheckCounter( ref pCounter);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetCheckCounter()");
				}

				return c_rt;
			}
		
			public static int OBRSetCheckCounter(  int nCounter)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetCheckCounter( nCounter);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetCheckCounter()");
				}

				return c_rt;
			}
		
			public static int OBRGetScanningTimeout( ref int pTime)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningTimeout( ref pTime);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningTimeout()");
				}

				return c_rt;
			}
		
			public static int OBRSetScanningTimeout(  int nTime)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningTimeout( nTime);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningTimeout()");
				}

				return c_rt;
			}
		
			public static int OBRGetSuffixChar( ref byte pSuffix)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetSuffixChar( ref pSuffix);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetSuffixChar()");
				}

				return c_rt;
			}
		
			public static int OBRSetSuffixChar(  byte bySuffix)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetSuffixChar( bySuffix);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetSuffixChar()");
				}

				return c_rt;
			}
		
			public static int OBRGetScanningType( ref byte pType)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningType( ref pType);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningType()");
				}

				return c_rt;
			}
		
			public static int OBRSetScanningType(  byte byType)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningType( byType);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningType()");
				}

				return c_rt;
			}
		
			public static int OBRGetScanningCounter( ref int pCounter)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningCounter( ref pCounter);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningCounter()");
				}

				return c_rt;
			}
		
			public static int OBRSetScanningCounter(  int nCounter)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningCounter( nCounter);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningCounter()");
				}

				return c_rt;
			}
		
			public static int OBRGetMultiStepReading( ref byte pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetMultiStepReading( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetMultiStepReading()");
				}

				return c_rt;
			}
		
			public static int OBRSetMultiStepReading(  byte byMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetMultiStepReading( byMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetMultiStepReading()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// dwTimeout is forwarded unchanged. The wrapper adds no waiting or polling of its own
			/// and returns the DLL's code directly.
			/// </summary>
			public static int OBRStartScanning(  int dwTimeout)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRStartScanning( dwTimeout);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRStartScanning()");
				}

				return c_rt;
			}
		
			public static int OBRStopScanning()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRStopScanning();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRStopScanning()");
				}

				return c_rt;
			}
		
			public static int OBRGetScanningCode( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetScanningCode( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetScanningCode()");
				}

				return c_rt;
			}
		
			public static int OBRSetScanningCode(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetScanningCode( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetScanningCode()");
				}

				return c_rt;
			}

			/// <summary>
			/// The DLL reports the enable flag as an int, so it is read into the local nEnable and
			/// folded to bool: 0 becomes false, and any other value, e.g. 1 or 2, becomes true. The
			/// five byte settings pass straight through by reference.
			/// </summary>
			public static int OBRGetCode39Option(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				// Starts at 0, so if the DLL leaves it untouched, pEnable is reported as false.
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetCode39Option( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					// Runs only when the call returns normally, whatever its status code. After a
					// thrown exception pEnable keeps the caller's value.
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetCode39Option()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The getter reports six values, but OBRSetNW7Option takes only enable, min, max and
			/// output format. pCheckDigit and pCheckChar therefore cannot be written back through
			/// this class.
			/// </summary>
			public static int OBRGetNW7Option(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetNW7Option( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetNW7Option()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Reports min, max and output format as well. Among the setters, only
			/// OBRSetWPCAddonOptionEx takes all six values; OBRSetWPCAddonOption takes just enable
			/// and check digit.
			/// </summary>
			public static int OBRGetWPCAddonOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetWPCAddonOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetWPCAddonOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// As with the add-on variant, only OBRSetWPCOptionEx accepts all six values this
			/// getter returns.
			/// </summary>
			public static int OBRGetWPCOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetWPCOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetWPCOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The three-argument OBRSetUPCEAddonOption covers enable, check digit and check
			/// character. OBRSetUPCEAddonOptionEx takes all six.
			/// </summary>
			public static int OBRGetUPCEAddonOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetUPCEAddonOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetUPCEAddonOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Same pairing as the add-on: OBRSetUPCEOption takes three values, and
			/// OBRSetUPCEOptionEx takes all six.
			/// </summary>
			public static int OBRGetUPCEOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetUPCEOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetUPCEOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The matching setter takes five values and has no output-format parameter, so
			/// pOutFormat is read-only from here. ITF and MSI follow the same shape.
			/// </summary>
			public static int OBRGetIDFOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetIDFOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetIDFOption()");
				}

				return c_rt;
			}
		
			public static int OBRGetITFOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetITFOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetITFOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The Code93 setter takes only enable, min, max and check digit, so output format and
			/// check character returned here cannot be set.
			/// </summary>
			public static int OBRGetCode93Option(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetCode93Option( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetCode93Option()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The Code128 setter takes five values with no check character.
			/// </summary>
			public static int OBRGetCode128Option(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetCode128Option( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetCode128Option()");
				}

				return c_rt;
			}
		
			public static int OBRGetMSIOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetMSIOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetMSIOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The IATA setter has four parameters, like Code93.
			/// </summary>
			public static int OBRGetIATAOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetIATAOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetIATAOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// The RSS getters (14, Limited, Expanded and both Stacked forms) each have a
			/// six-argument setter taking the same values in the same order, so they round-trip
			/// fully.
			/// </summary>
			public static int OBRGetRSS14Option(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetRSS14Option( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetRSS14Option()");
				}

				return c_rt;
			}
		
			public static int OBRGetRSSLimitedOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetRSSLimitedOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetRSSLimitedOption()");
				}

				return c_rt;
			}
		
			public static int OBRGetRSSExpandedOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetRSSExpandedOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetRSSExpandedOption()");
				}

				return c_rt;
			}


			/// <summary>
			/// byEnable is a byte such as Def.OBR_CODE_DISABLE, OBR_CODE_ENABLE or OBR_CODE_IGNORE
			/// (0..2), not the getter's bool. Copying a read value back as pEnable ?
			/// OBR_CODE_ENABLE : OBR_CODE_DISABLE cannot restore 2.
			/// </summary>
			public static int OBRSetCode39Option(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetCode39Option( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetCode39Option()");
				}

				return c_rt;
			}
			/// <summary>
			/// Output format is the last argument here, and there is no check digit or character.
			/// </summary>
			public static int OBRSetNW7Option(  byte byEnable,  byte byMin,  byte byMax,
												 byte byOutFormat)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetNW7Option( byEnable, byMin, byMax, byOutFormat);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetNW7Option()");
				}

				return c_rt;
			}
			/// <summary>
			/// Short form: only enable and check digit are forwarded. The Ex form below also
			/// carries min, max, output format and check character, in the order the getter returns
			/// them.
			/// </summary>
			public static int OBRSetWPCAddonOption(  byte byEnable,  byte byCheckDigit)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetWPCAddonOption( byEnable, byCheckDigit);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetWPCAddonOption()");
				}

				return c_rt;
			}

			public static int OBRSetWPCAddonOptionEx(  byte byEnable,  byte byMin,  byte byMax, byte byOutFormat,   byte byCheckDigit,byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetWPCAddonOptionEx( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetWPCAddonOptionEx()");
				}
				return c_rt;
			}

			/// <summary>
			/// Same short/Ex split as the WPC add-on: two arguments here, six in OBRSetWPCOptionEx.
			/// </summary>
			public static int OBRSetWPCOption(  byte byEnable,  byte byCheckDigit)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetWPCOption( byEnable, byCheckDigit);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetWPCOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetWPCOptionEx(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetWPCOptionEx( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetWPCOptionEx()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Three arguments. The Ex form below adds min, max and output format ahead of the
			/// check settings.
			/// </summary>
			public static int OBRSetUPCEAddonOption(  byte byEnable,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetUPCEAddonOption( byEnable, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetUPCEAddonOption()");
				}

				return c_rt;
			}

			public static int OBRSetUPCEAddonOptionEx(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetUPCEAddonOptionEx( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetUPCEAddonOptionEx()");
				}

				return c_rt;
			}
			public static int OBRSetUPCEOption(  byte byEnable,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetUPCEOption( byEnable, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetUPCEOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetUPCEOptionEx(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetUPCEOptionEx( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetUPCEOptionEx()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Five arguments with no output format; ITF and MSI below share this signature.
			/// </summary>
			public static int OBRSetIDFOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetIDFOption( byEnable, byMin, byMax, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetIDFOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetITFOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetITFOption( byEnable, byMin, byMax, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetITFOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Four arguments. Min and max are bytes, so lengths above 255 cannot be expressed.
			/// </summary>
			public static int OBRSetCode93Option(  byte byEnable,  byte byMin,  byte byMax,
												   byte byCheckDigit)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetCode93Option( byEnable, byMin, byMax, byCheckDigit);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetCode93Option()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Five arguments with no check character.
			/// </summary>
			public static int OBRSetCode128Option(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetCode128Option( byEnable, byMin, byMax, byOutFormat, byCheckDigit);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetCode128Option()");
				}

				return c_rt;
			}
		
			public static int OBRSetMSIOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetMSIOption( byEnable, byMin, byMax, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetMSIOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetIATAOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byCheckDigit)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetIATAOption( byEnable, byMin, byMax, byCheckDigit);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetIATAOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetRSS14Option(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetRSS14Option( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetRSS14Option()");
				}

				return c_rt;
			}
		
			public static int OBRSetRSSLimitedOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetRSSLimitedOption( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetRSSLimitedOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetRSSExpandedOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetRSSExpandedOption( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetRSSExpandedOption()");
				}

				return c_rt;
			}

			/// <summary>
			/// No path is passed from managed code. Success or failure is visible only through the
			/// returned code.
			/// </summary>
			public static int OBRSaveConfigFile()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSaveConfigFile();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSaveConfigFile()");
				}

				return c_rt;
			}

			public static int OBRLoadConfigFile()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRLoadConfigFile();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRLoadConfigFile()");
				}

				return c_rt;
			}

			public static int OBRGetFilter( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetFilter( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetFilter()");
				}

				return c_rt;
			}
		
			public static int OBRSetFilter(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetFilter( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetFilter()");
				}

				return c_rt;
			}
		
			public static int OBRGetFilterOnTimer( ref int pTime)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetFilterOnTimer( ref pTime);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetFilterOnTimer()");
				}

				return c_rt;
			}
		
			public static int OBRSetFilterOnTimer(  int dwTime)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetFilterOnTimer( dwTime);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetFilterOnTimer()");
				}

				return c_rt;
			}
		
			public static int OBRGetDecodeLevel( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetDecodeLevel( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetDecodeLevel()");
				}

				return c_rt;
			}
		
			public static int OBRSetDecodeLevel(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetDecodeLevel( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetDecodeLevel()");
				}

				return c_rt;
			}

			/// <summary>
			/// Returns one int record by reference, in contrast with OBRGets, which fills a
			/// caller-supplied byte array.
			/// </summary>
			public static int OBRGetc( ref int dwRcd)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetc( ref dwRcd);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetc()");
				}

				return c_rt;
			}
		
			public static int OBRSetGainControl(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetGainControl( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetGainControl()");
				}

				return c_rt;
			}
		
			public static int OBRGetGainControl( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetGainControl( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetGainControl()");
				}

				return c_rt;
			}

			public static int OBRSaveCalibration()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSaveCalibration();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSaveCalibration()");
				}

				return c_rt;
			}

			public static int OBRGetBarWidthAdjustment( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetBarWidthAdjustment( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetBarWidthAdjustment()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Forwards an int unchanged; the wrapper itself does not check it against Def's 0..8
			/// range.
			/// </summary>
			public static int OBRSetBarWidthAdjustment(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetBarWidthAdjustment( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetBarWidthAdjustment()");
				}

				return c_rt;
			}
		
			public static int OBRGetMarginCheckRatio( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetMarginCheckRatio( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetMarginCheckRatio()");
				}

				return c_rt;
			}
		
			public static int OBRSetMarginCheckRatio(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetMarginCheckRatio( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetMarginCheckRatio()");
				}

				return c_rt;
			}
		
			public static int OBRGetDecodeLearningMode( ref int pMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRGetDecodeLearningMode( ref pMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetDecodeLearningMode()");
				}

				return c_rt;
			}
		
			public static int OBRSetDecodeLearningMode(  int dwMode)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetDecodeLearningMode( dwMode);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetDecodeLearningMode()");
				}

				return c_rt;
			}

			/// <summary>
			/// A second no-argument reset alongside OBRSetDefaultSymbology; each just returns its
			/// own DLL code.
			/// </summary>
			public static int OBRSetDefaultSymbologyEx()
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetDefaultSymbologyEx();
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetDefaultSymbologyEx()");
				}

				return c_rt;
			}

			/// <summary>
			/// Same int-to-bool folding as the other getters. OBRSetRSS14StackedOption below
			/// accepts all six values back.
			/// </summary>
			public static int OBRGetRSS14StackedOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetRSS14StackedOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetRSS14StackedOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetRSS14StackedOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetRSS14StackedOption( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetRSS14StackedOption()");
				}

				return c_rt;
			}
		
			/// <summary>
			/// Pairs with OBRSetRSSExpandedStackedOption, which takes the same six values.
			/// </summary>
			public static int OBRGetRSSExpandedStackedOption(ref bool pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;
				int nEnable=0;

				try{
					c_rt = dllApi.OBRGetRSSExpandedStackedOption( ref nEnable, ref pMin, ref pMax, ref pOutFormat, ref pCheckDigit, ref pCheckChar);
					if(nEnable==0) pEnable = false;
					else{
						pEnable = true;
					}
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRGetRSSExpandedStackedOption()");
				}

				return c_rt;
			}
		
			public static int OBRSetRSSExpandedStackedOption(  byte byEnable,  byte byMin,  byte byMax,
												   byte byOutFormat,  byte byCheckDigit,  byte byCheckChar)
			{
				int c_rt=Def.OBR_NOT_DEVICE;

				try{
					c_rt = dllApi.OBRSetRSSExpandedStackedOption( byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar);
				}catch(Exception ex){
					System.Windows.Forms.MessageBox.Show(ex.ToString(),"Info OBRSetRSSExpandedStackedOption()");
				}

				return c_rt;
			}

		}
		/// <summary>
		/// Serializer between M_TBL and the flat buffer used by OBRGetAllOptions and
		/// OBRSetAllOptions. Both methods advance a running offset c_num over the fields in the
		/// same order. They must stay mirror images: a field moved in one and not the other shifts
		/// every later value by that field's size.
		/// </summary>
		private class inCall
		{
			/// <summary>
			/// ByteBuf must hold at least 252 bytes. Fields are written in declaration order, and
			/// c_num ends at 252.
			/// </summary>
			public static void MTblToByteBuf(M_TBL MTbl , byte[] ByteBuf)
			{
				int c_num = 0;

				// BitConverter.GetBytes gives the int in host byte order (see
				// BitConverter.IsLittleEndian), and no swapping is done. Marshal.SizeOf on the
				// boxed int returns 4.
				System.Array.Copy( BitConverter.GetBytes(MTbl.Code), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.Code));	
				c_num += Marshal.SizeOf(MTbl.Code);

				// Each copy uses the array's own Length, so offsets come from the live arrays. A
				// null array throws ArgumentNullException. An array longer than 6 can run past the
				// 252-byte buffer, and Array.Copy then throws ArgumentException.
				System.Array.Copy( MTbl.Cd39, 0, ByteBuf, c_num, MTbl.Cd39.Length);
				c_num+=MTbl.Cd39.Length;

				System.Array.Copy( MTbl.Nw7, 0, ByteBuf, c_num, MTbl.Nw7.Length);
				c_num+=MTbl.Nw7.Length;

				System.Array.Copy( MTbl.Wpcea, 0, ByteBuf, c_num, MTbl.Wpcea.Length);
				c_num+=MTbl.Wpcea.Length;

				System.Array.Copy( MTbl.Wpce, 0, ByteBuf, c_num, MTbl.Wpce.Length);
				c_num+=MTbl.Wpce.Length;

				System.Array.Copy( MTbl.Upcea, 0, ByteBuf, c_num, MTbl.Upcea.Length);
				c_num+=MTbl.Upcea.Length;

				System.Array.Copy( MTbl.Upce, 0, ByteBuf, c_num, MTbl.Upce.Length);
				c_num+=MTbl.Upce.Length;

				System.Array.Copy( MTbl.Idsf, 0, ByteBuf, c_num, MTbl.Idsf.Length);
				c_num+=MTbl.Idsf.Length;

				System.Array.Copy( MTbl.Itrf, 0, ByteBuf, c_num, MTbl.Itrf.Length);
				c_num+=MTbl.Itrf.Length;

				System.Array.Copy( MTbl.Cd93, 0, ByteBuf, c_num, MTbl.Cd93.Length);
				c_num+=MTbl.Cd93.Length;

				System.Array.Copy( MTbl.Cd128, 0, ByteBuf, c_num, MTbl.Cd128.Length);
				c_num+=MTbl.Cd128.Length;

				System.Array.Copy( MTbl.Msi, 0, ByteBuf, c_num, MTbl.Msi.Length);
				c_num+=MTbl.Msi.Length;

				System.Array.Copy( MTbl.Iata, 0, ByteBuf, c_num, MTbl.Iata.Length);
				c_num+=MTbl.Iata.Length;

				System.Array.Copy( MTbl.Rss14, 0, ByteBuf, c_num, MTbl.Rss14.Length);
				c_num+=MTbl.Rss14.Length;

				System.Array.Copy( MTbl.RssLtd, 0, ByteBuf, c_num, MTbl.RssLtd.Length);
				c_num+=MTbl.RssLtd.Length;

				System.Array.Copy( MTbl.RssExp, 0, ByteBuf, c_num, MTbl.RssExp.Length);
				c_num+=MTbl.RssExp.Length;

				System.Array.Copy( MTbl.Rss14S, 0, ByteBuf, c_num, MTbl.Rss14S.Length);
				c_num+=MTbl.Rss14S.Length;

				System.Array.Copy( MTbl.RssExpS, 0, ByteBuf, c_num, MTbl.RssExpS.Length);
				c_num+=MTbl.RssExpS.Length;

				// Reserved block written back exactly as held, at offsets 106..195.
				System.Array.Copy( MTbl.Resv, 0, ByteBuf, c_num, MTbl.Resv.Length);
				c_num+=MTbl.Resv.Length;

				// Single bytes need no conversion; the post-increment places Type at 196 through
				// Dumy at 203.
				ByteBuf[c_num++] = MTbl.Type;
				ByteBuf[c_num++] = MTbl.Gain;
				ByteBuf[c_num++] = MTbl.Buzc;
				ByteBuf[c_num++] = MTbl.Ledc;
				ByteBuf[c_num++] = MTbl.Bufc;
				ByteBuf[c_num++] = MTbl.Endc;
				ByteBuf[c_num++] = MTbl.Mode;
				ByteBuf[c_num++] = MTbl.Dumy;

				// Ints resume at 204 in steps of 4: cmp_ct 204, rd_ct 208, scn_tm 212, and so on
				// to dwDecodeLevel at 248.
				System.Array.Copy( BitConverter.GetBytes(MTbl.cmp_ct), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.cmp_ct));	
				c_num += Marshal.SizeOf(MTbl.cmp_ct);
				System.Array.Copy( BitConverter.GetBytes(MTbl.rd_ct), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.rd_ct));	
				c_num += Marshal.SizeOf(MTbl.rd_ct);
				System.Array.Copy( BitConverter.GetBytes(MTbl.scn_tm), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.scn_tm));	
				c_num += Marshal.SizeOf(MTbl.scn_tm);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwFilterMode), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwFilterMode));	
				c_num += Marshal.SizeOf(MTbl.dwFilterMode);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwFilterCnt), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwFilterCnt));	
				c_num += Marshal.SizeOf(MTbl.dwFilterCnt);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwRfu1), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwRfu1));	
				c_num += Marshal.SizeOf(MTbl.dwRfu1);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwVibc), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwVibc));	
				c_num += Marshal.SizeOf(MTbl.dwVibc);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwScanningKey), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwScanningKey));	
				c_num += Marshal.SizeOf(MTbl.dwScanningKey);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwSwing), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwSwing));	
				c_num += Marshal.SizeOf(MTbl.dwSwing);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwFocus), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwFocus));	
				c_num += Marshal.SizeOf(MTbl.dwFocus);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwNotification), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwNotification));	
				c_num += Marshal.SizeOf(MTbl.dwNotification);
				System.Array.Copy( BitConverter.GetBytes(MTbl.dwDecodeLevel), 0, ByteBuf, c_num, Marshal.SizeOf(MTbl.dwDecodeLevel));	
				// c_num now equals 252, the value M_TBL.length reports. It is not used further.
				c_num += Marshal.SizeOf(MTbl.dwDecodeLevel);
			}
			
			/// <summary>
			/// Reads the same layout back. Int offsets advance by a literal 4 here instead of
			/// Marshal.SizeOf, which gives the same value for int. A ByteBuf shorter than 252 bytes
			/// makes Array.Copy or ToInt32 throw ArgumentException partway through.
			/// </summary>
			public static void ByteBufToMTbl(byte[] ByteBuf , M_TBL MTbl)
			{
				int c_num = 0;
				// Decoded with the same host byte order MTblToByteBuf used to write it.
				MTbl.Code = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;

				// Bytes are copied into MTbl's existing arrays rather than new ones, so references
				// a caller already holds to MTbl.Cd39 and the others see the new contents.
				System.Array.Copy( ByteBuf, c_num, MTbl.Cd39, 0, MTbl.Cd39.Length);
				c_num+=MTbl.Cd39.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Nw7, 0, MTbl.Nw7.Length);
				c_num+=MTbl.Nw7.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Wpcea, 0, MTbl.Wpcea.Length);
				c_num+=MTbl.Wpcea.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Wpce, 0, MTbl.Wpce.Length);
				c_num+=MTbl.Wpce.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Upcea, 0, MTbl.Upcea.Length);
				c_num+=MTbl.Upcea.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Upce, 0, MTbl.Upce.Length);
				c_num+=MTbl.Upce.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Idsf, 0, MTbl.Idsf.Length);
				c_num+=MTbl.Idsf.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Itrf, 0, MTbl.Itrf.Length);
				c_num+=MTbl.Itrf.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Cd93, 0, MTbl.Cd93.Length);
				c_num+=MTbl.Cd93.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Cd128, 0, MTbl.Cd128.Length);
				c_num+=MTbl.Cd128.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Msi, 0, MTbl.Msi.Length);
				c_num+=MTbl.Msi.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Iata, 0, MTbl.Iata.Length);
				c_num+=MTbl.Iata.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Rss14, 0, MTbl.Rss14.Length);
				c_num+=MTbl.Rss14.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.RssLtd, 0, MTbl.RssLtd.Length);
				c_num+=MTbl.RssLtd.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.RssExp, 0, MTbl.RssExp.Length);
				c_num+=MTbl.RssExp.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Rss14S, 0, MTbl.Rss14S.Length);
				c_num+=MTbl.Rss14S.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.RssExpS, 0, MTbl.RssExpS.Length);
				c_num+=MTbl.RssExpS.Length;

				System.Array.Copy( ByteBuf, c_num, MTbl.Resv, 0, MTbl.Resv.Length);
				c_num+=MTbl.Resv.Length;


				// Offsets 196..203, in the same order MTblToByteBuf wrote them.
				MTbl.Type = ByteBuf[c_num++];
				MTbl.Gain = ByteBuf[c_num++];
				MTbl.Buzc = ByteBuf[c_num++];
				MTbl.Ledc = ByteBuf[c_num++];
				MTbl.Bufc = ByteBuf[c_num++];
				MTbl.Endc = ByteBuf[c_num++];
				MTbl.Mode = ByteBuf[c_num++];
				MTbl.Dumy = ByteBuf[c_num++];

				// Offset 204 onward, one int every four bytes, ending at 248.
				MTbl.cmp_ct = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.rd_ct = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.scn_tm = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwFilterMode = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwFilterCnt = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwRfu1 = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwVibc = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwScanningKey = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwSwing = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwFocus = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwNotification = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
				MTbl.dwDecodeLevel = System.BitConverter.ToInt32(ByteBuf, c_num);
				c_num +=4;
			}
 
		}
		/// <summary>
		/// P/Invoke declarations for OBReadLib.dll. They are private, so outside code reaches them
		/// only through Api and its exception handling. Each uses DllImport defaults: the entry
		/// point is the method name, with the default calling convention and marshaling. The DLL is
		/// loaded on first use, and a missing DLL or export throws at that call.
		/// </summary>
		private class dllApi
		{
			/// <summary>
			/// hWnd as IntPtr is pointer-sized in 32- and 64-bit processes; dwMode is a 32-bit int.
			/// </summary>
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBROpen(  IntPtr hWnd,  int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRClose();
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetLED(ref byte pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetLED( byte byMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetBuzzer(ref byte pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetBuzzer( byte byMode);

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetVibrator(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetVibrator(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetSwingAngle( ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetSwingAngle(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetFocus( ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetFocus(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningNotification( ref int pMode, ref IntPtr hWnd);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningNotification( int dwMode,IntPtr hWnd);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetLastEventStatus( ref int pStatus);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningKey( ref int pKey);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningKey(int dwKey);
		
			/// <summary>
			/// byte[] reaches the DLL as a pointer to its first element, and no length is passed.
			/// The Api side always supplies MTbl.length (252) bytes.
			/// </summary>
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetAllOptions(byte[] pTbl);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetAllOptions( byte[] pTbl);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetDefaultSymbology();

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSaveLogFile();
		
			/// <summary>
			/// pData carries no length either. The ref int and ref byte parameters become pointers
			/// the DLL writes through.
			/// </summary>
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGets( byte[] pData, ref int pCode, ref byte pLength);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetStatus( ref int pSize, ref byte pNum);

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRClearBuff();

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetBuffType( ref byte pType);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetBuffType( byte byType);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetCheckCounter( ref int pCounter);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetCheckCounter(int nCounter);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningTimeout(ref int pTime);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningTimeout(int nTime);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetSuffixChar( ref byte pSuffix);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetSuffixChar( byte bySuffix);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningType( ref byte pType);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningType( byte byType);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningCounter( ref int pCounter);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningCounter( int nCounter);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetMultiStepReading( ref byte pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetMultiStepReading( byte byMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRStartScanning( int dwTimeout);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRStopScanning();
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetScanningCode( ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetScanningCode( int dwMode);
		
			/// <summary>
			/// The enable flag is an int here, while min, max and the remaining settings are single
			/// bytes. Api converts only the enable flag, to bool.
			/// </summary>
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetCode39Option( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetNW7Option( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetWPCAddonOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetWPCOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetUPCEAddonOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetUPCEOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetIDFOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetITFOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetCode93Option( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetCode128Option( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetMSIOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetIATAOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			/// <summary>
			/// EntryPoint is spelled out but equals the method name, so binding is the same as with
			/// the default. It keeps the export name fixed if the managed name is ever changed.
			/// </summary>
			[ DllImport( "OBReadLib.dll", EntryPoint="OBRGetRSS14Option" ) ]
			public static extern int OBRGetRSS14Option( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetRSSLimitedOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetRSSExpandedOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			/// <summary>
			/// Setters take byEnable as a byte, whereas the getters return the same setting as an
			/// int.
			/// </summary>
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetCode39Option(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetNW7Option(byte byEnable, byte byMin, byte byMax, byte byOutFormat);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetWPCAddonOption(byte byEnable, byte byCheckDigit);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetWPCAddonOptionEx(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetWPCOption(byte byEnable, byte byCheckDigit);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetWPCOptionEx(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetUPCEAddonOption(byte byEnable, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetUPCEAddonOptionEx(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetUPCEOption(byte byEnable, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetUPCEOptionEx(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetIDFOption(byte byEnable, byte byMin, byte byMax, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetITFOption(byte byEnable, byte byMin, byte byMax, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetCode93Option(byte byEnable, byte byMin, byte byMax, byte byCheckDigit);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetCode128Option(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetMSIOption(byte byEnable, byte byMin, byte byMax, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetIATAOption(byte byEnable, byte byMin, byte byMax, byte byCheckDigit);
		
			/// <summary>
			/// Same explicit EntryPoint as OBRGetRSS14Option, equal to the method name.
			/// </summary>
			[ DllImport( "OBReadLib.dll", EntryPoint="OBRSetRSS14Option" ) ]
			public static extern int OBRSetRSS14Option(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetRSSLimitedOption(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetRSSExpandedOption(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSaveConfigFile();
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRLoadConfigFile();
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetFilter( ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetFilter(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetFilterOnTimer(ref int pTime);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetFilterOnTimer(int dwTime);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetDecodeLevel(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetDecodeLevel(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetc( ref int dwRcd);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetGainControl( int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetGainControl(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSaveCalibration();
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetBarWidthAdjustment(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetBarWidthAdjustment(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetMarginCheckRatio(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetMarginCheckRatio(int dwMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetDecodeLearningMode(ref int pMode);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetDecodeLearningMode(int dwMode);

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetRSS14StackedOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetRSS14StackedOption(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRGetRSSExpandedStackedOption( ref int pEnable, ref byte pMin, ref byte pMax, ref byte pOutFormat, ref byte pCheckDigit, ref byte pCheckChar);
		
			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetRSSExpandedStackedOption(byte byEnable, byte byMin, byte byMax, byte byOutFormat, byte byCheckDigit, byte byCheckChar);

			[ DllImport( "OBReadLib.dll" ) ]
			public static extern int OBRSetDefaultSymbologyEx();
		}
	}
}
