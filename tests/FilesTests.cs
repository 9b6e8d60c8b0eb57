/*
 * Checks that the reader's files round-trip: a saved configuration loads back over a later change,
 * the log lists the labels read, and the calibration file holds the values set. Each test starts
 * in a new empty folder from ReaderSession, where these files are written and read.
 */
using System.IO;
using Xunit;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;

namespace NETOBLib.Tests
{
	public class FilesTests : ReaderSession
	{
		[Fact]
		public void SavedConfigLoadsBackOverAChange()
		{
			int nLevel = 0;

			// The folder is new, so a load before any save is expected to fail with
			// OBR_ERROR_FILE.
			Assert.Equal(Def.OBR_ERROR_FILE, Api.OBRLoadConfigFile());
			Api.OBRSetDecodeLevel(Def.OBR_DECODELEVEL_HIGH);
			Assert.Equal(Def.OBR_OK, Api.OBRSaveConfigFile());
			Api.OBRSetDecodeLevel(Def.OBR_DECODELEVEL_NORMAL);
			Assert.Equal(Def.OBR_OK, Api.OBRLoadConfigFile());
			Api.OBRGetDecodeLevel(ref nLevel);
			Assert.Equal(Def.OBR_DECODELEVEL_HIGH, nLevel);
		}

		[Fact]
		public void LogFileHoldsTheLabelsRead()
		{
			Open("1 ABC-123", "512 Hello 128");
			Scan();
			Scan();
			Assert.Equal(Def.OBR_OK, Api.OBRSaveLogFile());
			Assert.Equal(new string[] { "1 ABC-123", "512 Hello 128" }, File.ReadAllLines("OBReadLib.log"));
		}

		[Fact]
		public void CalibrationFileHoldsTheValuesSet()
		{
			Api.OBRSetGainControl(Def.OBR_GAIN_MODE2);
			Api.OBRSetBarWidthAdjustment(Def.OBR_BAR_BLACK3);
			Api.OBRSetMarginCheckRatio(Def.OBR_MARGIN_MINIMUM);
			Api.OBRSetDecodeLearningMode(Def.OBR_LEARNING_ON);
			Assert.Equal(Def.OBR_OK, Api.OBRSaveCalibration());
			Assert.Equal("2 6 3 1", File.ReadAllText("OBReadLib.cal").Trim());
		}
	}
}
