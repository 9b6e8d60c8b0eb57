/*
 * Checks the reader's option calls. Open and close answer differently when repeated, each setter's
 * value reads back through its getter, and each setter lands in its own field of the M_TBL table
 * that OBRGetAllOptions fills. A whole table sent with OBRSetAllOptions must read back field for
 * field. Each test starts in a fresh folder from ReaderSession, which closes the reader
 * afterwards.
 */
using System;
using Xunit;

using Api = Calib.OBReadLibNet.Api;
using Def = Calib.OBReadLibNet.Def;
using M_TBL = Calib.OBReadLibNet.M_TBL;

namespace NETOBLib.Tests
{
	public class OptionsTests : ReaderSession
	{
		[Fact]
		public void OpenAnswersPonWhenOpenAndCloseAnswersPofWhenClosed()
		{
			Assert.Equal(Def.OBR_OK, Api.OBROpen(IntPtr.Zero, 0));
			// A second open while the reader is already open answers OBR_PON instead of OBR_OK,
			// and a second close answers OBR_POF.
			Assert.Equal(Def.OBR_PON, Api.OBROpen(IntPtr.Zero, 0));
			Assert.Equal(Def.OBR_OK, Api.OBRClose());
			Assert.Equal(Def.OBR_POF, Api.OBRClose());
		}

		[Fact]
		public void SettingOfEachGroupReadsBack()
		{
			int nVibrator = 0, nBarWidth = 0, nNotification = 0, nCode = 0;
			byte bySuffix = 0;
			IntPtr hWnd = IntPtr.Zero;

			Assert.Equal(Def.OBR_OK, Api.OBRSetVibrator(Def.OBR_VIBON));
			Assert.Equal(Def.OBR_OK, Api.OBRSetBarWidthAdjustment(Def.OBR_BAR_WHITE2));
			Assert.Equal(Def.OBR_OK, Api.OBRSetScanningNotification(Def.OBR_EVENT, new IntPtr(0x1234)));
			Assert.Equal(Def.OBR_OK, Api.OBRSetSuffixChar(Def.OBR_ENDTAB));
			// The scanning code is a set of bits, so two codes joined with OR must come back as
			// the same mask.
			Assert.Equal(Def.OBR_OK, Api.OBRSetScanningCode(Def.OBR_CD39 | Def.OBR_CD128));

			Assert.Equal(Def.OBR_OK, Api.OBRGetVibrator(ref nVibrator));
			Assert.Equal(Def.OBR_OK, Api.OBRGetBarWidthAdjustment(ref nBarWidth));
			// The notification getter gives back both the mode and the handle passed with it, here
			// 0x1234.
			Assert.Equal(Def.OBR_OK, Api.OBRGetScanningNotification(ref nNotification, ref hWnd));
			Assert.Equal(Def.OBR_OK, Api.OBRGetSuffixChar(ref bySuffix));
			Assert.Equal(Def.OBR_OK, Api.OBRGetScanningCode(ref nCode));
			Assert.Equal(Def.OBR_VIBON, nVibrator);
			Assert.Equal(Def.OBR_BAR_WHITE2, nBarWidth);
			Assert.Equal(Def.OBR_EVENT, nNotification);
			Assert.Equal(new IntPtr(0x1234), hWnd);
			Assert.Equal(Def.OBR_ENDTAB, bySuffix);
			Assert.Equal(Def.OBR_CD39 | Def.OBR_CD128, nCode);
		}

		[Fact]
		public void ValuesSetByTheirOwnCallsShowInTheirTableFields()
		{
			M_TBL MTbl = new M_TBL();

			// distinct values, so that a field read from another's place fails
			Api.OBRSetScanningType(11);
			Api.OBRSetGainControl(12);
			Api.OBRSetBuzzer(13);
			Api.OBRSetLED(14);
			Api.OBRSetBuffType(15);
			Api.OBRSetSuffixChar(16);
			Api.OBRSetMultiStepReading(17);
			Api.OBRSetCheckCounter(21);
			Api.OBRSetScanningCounter(22);
			Api.OBRSetScanningTimeout(23);
			Api.OBRSetFilter(24);
			Api.OBRSetFilterOnTimer(25);
			Api.OBRSetVibrator(26);
			Api.OBRSetScanningKey(27);
			Api.OBRSetSwingAngle(28);
			Api.OBRSetFocus(29);
			Api.OBRSetScanningNotification(30, IntPtr.Zero);
			Api.OBRSetDecodeLevel(31);
			Api.OBRSetScanningCode(32);

			Assert.Equal(Def.OBR_OK, Api.OBRGetAllOptions(MTbl));
			// The setters that fill byte fields got 11 to 17 and those that fill int fields got 21
			// to 32, so each array lists the fields in the order of the setters above; for example
			// OBRSetBuffType with 15 lands in Bufc.
			Assert.Equal(new byte[] { 11, 12, 13, 14, 15, 16, 17 },
				new byte[] { MTbl.Type, MTbl.Gain, MTbl.Buzc, MTbl.Ledc, MTbl.Bufc, MTbl.Endc, MTbl.Mode });
			Assert.Equal(new int[] { 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32 },
				new int[] { MTbl.cmp_ct, MTbl.rd_ct, MTbl.scn_tm, MTbl.dwFilterMode, MTbl.dwFilterCnt, MTbl.dwVibc,
					MTbl.dwScanningKey, MTbl.dwSwing, MTbl.dwFocus, MTbl.dwNotification, MTbl.dwDecodeLevel, MTbl.Code });
		}

		[Fact]
		public void TableSentBySetAllOptionsReadsBackUnchanged()
		{
			M_TBL sent = new M_TBL();
			M_TBL read = new M_TBL();
			int nInt = 0, nByte = 0;
			byte byLed = 0;
			int nFocus = 0;

			// every field and every byte of the arrays a distinct value
			foreach (var field in typeof(M_TBL).GetFields()){
				// Each int is its count times 0x01010101, so the third int field gets 0x03030303;
				// byte fields and array elements share one counter, and the cast keeps only its
				// low 8 bits.
				if (field.FieldType == typeof(int)) field.SetValue(sent, ++nInt * 0x01010101);
				else if (field.FieldType == typeof(byte)) field.SetValue(sent, (byte)++nByte);
				else{
					byte[] byArray = (byte[])field.GetValue(sent);
					for (int i = 0; i < byArray.Length; i++) byArray[i] = (byte)++nByte;
				}
			}

			Assert.Equal(Def.OBR_OK, Api.OBRSetAllOptions(sent));
			Assert.Equal(Def.OBR_OK, Api.OBRGetAllOptions(read));
			foreach (var field in typeof(M_TBL).GetFields())
				Assert.Equal(field.GetValue(sent), field.GetValue(read));

			Api.OBRGetLED(ref byLed);
			Api.OBRGetFocus(ref nFocus);
			Assert.Equal(sent.Ledc, byLed);
			Assert.Equal(sent.dwFocus, nFocus);
		}
	}
}
