using System;
using System.IO;
using Xunit;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;

namespace NETOBLib.Tests
{
	// Runs each test in a folder of its own, where the labels and the reader's files are written, and closes the reader after it.
	public class ReaderSession : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this holds the directory as it
		/// was before the switch.
		/// </summary>
		string sOldDir = Environment.CurrentDirectory;
		string sDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public ReaderSession()
		{
			Directory.CreateDirectory(sDir);
			Environment.CurrentDirectory = sDir;
		}

		// writes the labels in front of the reader and opens it
		protected void Open(params string[] sLines)
		{
			File.WriteAllLines("labels.txt", sLines);
			// A full path, so it still points at the file after the current directory is changed
			// back.
			Environment.SetEnvironmentVariable("OBR_LABELS", Path.Combine(sDir, "labels.txt"));
			Assert.Equal(Def.OBR_OK, Api.OBROpen(IntPtr.Zero, 0));
		}

		protected int Scan()
		{
			int nStatus = 0;

			Assert.Equal(Def.OBR_OK, Api.OBRStartScanning(5));
			Api.OBRGetLastEventStatus(ref nStatus);
			return nStatus;
		}

		public void Dispose()
		{
			// The answer is ignored: a test may have closed already or never opened.
			Api.OBRClose();
			// Changed back first, since Windows cannot delete the current directory.
			Environment.CurrentDirectory = sOldDir;
			Directory.Delete(sDir, true);
		}
	}
}
