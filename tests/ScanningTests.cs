/*
 * Checks how scanned labels are read back: whole reads with OBRGets, one character at a time with
 * OBRGetc, and none after OBRClearBuff. Each label line given to Open is taken by one scan, and
 * its read yields the text after the line's first space.
 */
using System.Text;
using Xunit;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;

namespace NETOBLib.Tests
{
	public class ScanningTests : ReaderSession
	{
		[Fact]
		public void ScannedLabelsReadBackInOrderThenTimeout()
		{
			int nSize = 0, nCode = 0;
			byte byNum = 0, byLength = 0;
			byte[] byData = new byte[255];

			Open("1 ABC-123", "512 Hello 128");
			Assert.Equal(Def.OBR_SUCCESS, Scan());
			Assert.Equal(Def.OBR_SUCCESS, Scan());
			// With both labels taken, a third scan reads nothing and answers OBR_TIMEOUT.
			Assert.Equal(Def.OBR_TIMEOUT, Scan());

			Assert.Equal(Def.OBR_OK, Api.OBRGetStatus(ref nSize, ref byNum));
			// OBRGetStatus reports the length of the next read, 7 for ABC-123, and the number of
			// reads waiting, 2.
			Assert.Equal(7, nSize);
			Assert.Equal(2, byNum);
			Assert.Equal(Def.OBR_OK, Api.OBRGets(byData, ref nCode, ref byLength));
			Assert.Equal(Def.OBR_CD39, nCode);
			Assert.Equal("ABC-123", Encoding.ASCII.GetString(byData, 0, byLength));

			Api.OBRGetStatus(ref nSize, ref byNum);
			Assert.Equal(9, nSize);
			Assert.Equal(1, byNum);
			Api.OBRGets(byData, ref nCode, ref byLength);
			Assert.Equal(Def.OBR_CD128, nCode);
			Assert.Equal("Hello 128", Encoding.ASCII.GetString(byData, 0, byLength));
			// With both reads taken, a further OBRGets answers OBR_NONDT.
			Assert.Equal(Def.OBR_NONDT, Api.OBRGets(byData, ref nCode, ref byLength));
		}

		[Fact]
		public void ReadTakenCharacterByCharacter()
		{
			int nChar = 0;
			StringBuilder sRead = new StringBuilder();

			Open("128 4901");
			Scan();
			for (int i = 0; i < 4; i++){
				Assert.Equal(Def.OBR_OK, Api.OBRGetc(ref nChar));
				sRead.Append((char)nChar);
			}
			Assert.Equal("4901", sRead.ToString());
			Assert.Equal(Def.OBR_NONDT, Api.OBRGetc(ref nChar));
		}

		[Fact]
		public void ClearBuffLeavesNothingToRead()
		{
			int nSize = 0, nChar = 0;
			byte byNum = 0;

			Open("1 A", "2 B");
			Scan();
			Scan();
			Assert.Equal(Def.OBR_OK, Api.OBRClearBuff());
			Api.OBRGetStatus(ref nSize, ref byNum);
			Assert.Equal(0, byNum);
			Assert.Equal(Def.OBR_NONDT, Api.OBRGetc(ref nChar));
		}
	}
}
