/*
 * Checks the symbology calls on the RSS expanded stacked and WPC blocks, and the two calls that
 * restore defaults. The class does not derive from ReaderSession, so its tests run in the current
 * folder and nothing here opens or closes the reader.
 */
using Xunit;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;
using M_TBL = Calib.OBReadLibNet.M_TBL;

namespace NETOBLib.Tests
{
	public class SymbologyTests
	{
		[Fact]
		public void SymbologySetReadsBackAndShowsInItsOwnBlock()
		{
			bool bEnable = false;
			byte byMin = 0, byMax = 0, byOutFormat = 0, byCheckDigit = 0, byCheckChar = 0;
			M_TBL MTbl = new M_TBL();

			// distinct values, so that a field read from another's place fails
			Assert.Equal(Def.OBR_OK, Api.OBRSetRSSExpandedStackedOption(Def.OBR_CODE_ENABLE, 2, 74, 3, 4, 5));
			Assert.Equal(Def.OBR_OK, Api.OBRGetRSSExpandedStackedOption(ref bEnable, ref byMin, ref byMax, ref byOutFormat, ref byCheckDigit, ref byCheckChar));
			Assert.True(bEnable);
			Assert.Equal(new byte[] { 2, 74, 3, 4, 5 }, new byte[] { byMin, byMax, byOutFormat, byCheckDigit, byCheckChar });
			Api.OBRGetAllOptions(MTbl);
			// The table block holds six bytes: the enable flag, here 1, followed by the five
			// values in the order they were set.
			Assert.Equal(new byte[] { 1, 2, 74, 3, 4, 5 }, MTbl.RssExpS);

			Api.OBRSetRSSExpandedStackedOption(Def.OBR_CODE_DISABLE, 2, 74, 3, 4, 5);
			Api.OBRGetRSSExpandedStackedOption(ref bEnable, ref byMin, ref byMax, ref byOutFormat, ref byCheckDigit, ref byCheckChar);
			Assert.False(bEnable);
		}

		[Fact]
		public void DefaultSymbologyBringsChangedBlockAndCodeBack()
		{
			M_TBL MTbl = new M_TBL();
			int nCode = 0;

			Api.OBRSetWPCOption(Def.OBR_CODE_DISABLE, Def.OBR_CHKDON);
			Assert.Equal(Def.OBR_OK, Api.OBRSetDefaultSymbology());
			Api.OBRGetAllOptions(MTbl);
			Assert.Equal(new byte[] { Def.OBR_CODE_ENABLE, 0, 0, 0, 0, 0 }, MTbl.Wpce);

			Api.OBRSetScanningCode(Def.OBR_CD39);
			// OBRSetDefaultSymbologyEx is expected to bring the scanning code back to OBR_ALL
			// after it was narrowed to OBR_CD39.
			Assert.Equal(Def.OBR_OK, Api.OBRSetDefaultSymbologyEx());
			Api.OBRGetScanningCode(ref nCode);
			Assert.Equal(Def.OBR_ALL, nCode);
		}
	}
}
