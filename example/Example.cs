using System;
using System.Text;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;

namespace Example
{
	// Opens the reader, scans until a scan reads no label, prints each read's code, length and text, and closes the reader.
	class Example
	{
		static void Main()
		{
			int nStatus = 0;

			Api.OBROpen(IntPtr.Zero, 0);
			while (true){
				Api.OBRStartScanning(5);
				Api.OBRGetLastEventStatus(ref nStatus);
				if (nStatus != Def.OBR_SUCCESS) break;

				int nSize = 0, nCode = 0;
				byte byNum = 0, byLength = 0;

				Api.OBRGetStatus(ref nSize, ref byNum);
				while (byNum > 0){
					// Sized from the last status call, which gives the length of the next read;
					// byLength then marks how much of it holds text.
					byte[] byData = new byte[nSize];
					Api.OBRGets(byData, ref nCode, ref byLength);
					Console.WriteLine("code {0}, {1} bytes: {2}", nCode, byLength, Encoding.ASCII.GetString(byData, 0, byLength));
					// Asked again after each read, since byNum falls as reads are taken and nSize
					// changes to the next one.
					Api.OBRGetStatus(ref nSize, ref byNum);
				}
			}
			Api.OBRClose();
		}
	}
}
