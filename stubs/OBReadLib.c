/*
 * A plain stand-in for OBReadLib.dll, the native driver of the handheld
 * terminal's optical barcode reader: a device these machines lack. It is
 * written from how src/NETOBLib.cs calls the driver, and gcc builds it into
 * libOBReadLib.so (stubs/OBReadLib.targets). It keeps the reader's options
 * table in memory, takes the labels in front of the reader from the text file
 * that the environment variable OBR_LABELS names, and checks no ranges.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define OBR_OK		0
#define OBR_PON		-63744
#define OBR_POF		-63743
#define OBR_ERROR_FILE	-63738
#define OBR_ALL		0x1FFFF
#define OBR_NONDT	-1
#define OBR_NONE	0
#define OBR_SUCCESS	1
#define OBR_TIMEOUT	2
#define OBR_BUFFOVER	3

/* the symbologies' blocks, in M_TBL's order */
enum { CD39, NW7, WPCA, WPC, UPEA, UPE, IDF, ITF, CD93, CD128, MSI, IATA, RSS14, RSSLTD, RSSEXP, RSS14S, RSSEXPS };

/* the fields of a block, in the order of the Get calls' parameters */
#define ENABLE		0x01
#define MIN		0x02
#define MAX		0x04
#define OUTFORMAT	0x08
#define CHECKDIGIT	0x10
#define CHECKCHAR	0x20
#define ALL_FIELDS	0x3F

/* the options table, laid out byte for byte as M_TBL's 252 bytes */
typedef struct {
	int		Code;
	unsigned char	Sym[17][6];
	unsigned char	Resv[90];
	unsigned char	Type, Gain, Buzc, Ledc, Bufc, Endc, Mode, Dumy;
	int		cmp_ct, rd_ct, scn_tm, dwFilterMode, dwFilterCnt, dwRfu1;
	int		dwVibc, dwScanningKey, dwSwing, dwFocus, dwNotification, dwDecodeLevel;
} M_TBL;

#define DEFAULT_TBL	{ OBR_ALL, { {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1}, {1} } }

static M_TBL	Tbl = DEFAULT_TBL;

/* the values that have no field in the table */
static void	*hNotificationWnd;
static int	nBarWidthAdjustment, nMarginCheckRatio, nDecodeLearningMode;

/* the session, the labels' file and the log of what was read since OBROpen */
static int	bOpen;
static FILE	*fpLabels;
static FILE	*fpLog;
static char	*pLog;
static size_t	nLog;

/* the read buffer: a ring of reads, the oldest first; nOff characters of it taken by OBRGetc */
#define MAX_READS	255
static struct READ {
	int		nCode;
	unsigned char	byLen;
	unsigned char	byData[255];
} Reads[MAX_READS];
static int	nFirst, nReads, nOff;
static int	nLastStatus = OBR_NONE;

int OBROpen(void *hWnd, int dwMode)
{
	const char	*pName = getenv("OBR_LABELS");

	if (bOpen)
		return OBR_PON;
	bOpen = 1;
	fpLabels = pName ? fopen(pName, "r") : NULL;
	if (fpLog) {
		fclose(fpLog);
		free(pLog);
	}
	fpLog = open_memstream(&pLog, &nLog);
	nReads = nOff = 0;
	nLastStatus = OBR_NONE;
	return OBR_OK;
}

int OBRClose(void)
{
	if (!bOpen)
		return OBR_POF;
	bOpen = 0;
	if (fpLabels)
		fclose(fpLabels);
	fpLabels = NULL;
	return OBR_OK;
}

/* a Get call that reads a value and the Set call that stores it */
#define OPTION(Get, pName, Set, byName, TYPE, value) \
int Get(TYPE *pName) \
{ \
	*pName = value; \
	return OBR_OK; \
} \
int Set(TYPE byName) \
{ \
	value = byName; \
	return OBR_OK; \
}

OPTION(OBRGetLED, pMode, OBRSetLED, byMode, unsigned char, Tbl.Ledc)
OPTION(OBRGetBuzzer, pMode, OBRSetBuzzer, byMode, unsigned char, Tbl.Buzc)
OPTION(OBRGetVibrator, pMode, OBRSetVibrator, dwMode, int, Tbl.dwVibc)
OPTION(OBRGetSwingAngle, pMode, OBRSetSwingAngle, dwMode, int, Tbl.dwSwing)
OPTION(OBRGetFocus, pMode, OBRSetFocus, dwMode, int, Tbl.dwFocus)
OPTION(OBRGetScanningKey, pKey, OBRSetScanningKey, dwKey, int, Tbl.dwScanningKey)
OPTION(OBRGetBuffType, pType, OBRSetBuffType, byType, unsigned char, Tbl.Bufc)
OPTION(OBRGetCheckCounter, pCounter, OBRSetCheckCounter, nCounter, int, Tbl.cmp_ct)
OPTION(OBRGetScanningTimeout, pTime, OBRSetScanningTimeout, nTime, int, Tbl.scn_tm)
OPTION(OBRGetSuffixChar, pSuffix, OBRSetSuffixChar, bySuffix, unsigned char, Tbl.Endc)
OPTION(OBRGetScanningType, pType, OBRSetScanningType, byType, unsigned char, Tbl.Type)
OPTION(OBRGetScanningCounter, pCounter, OBRSetScanningCounter, nCounter, int, Tbl.rd_ct)
OPTION(OBRGetMultiStepReading, pMode, OBRSetMultiStepReading, byMode, unsigned char, Tbl.Mode)
OPTION(OBRGetScanningCode, pMode, OBRSetScanningCode, dwMode, int, Tbl.Code)
OPTION(OBRGetFilter, pMode, OBRSetFilter, dwMode, int, Tbl.dwFilterMode)
OPTION(OBRGetFilterOnTimer, pTime, OBRSetFilterOnTimer, dwTime, int, Tbl.dwFilterCnt)
OPTION(OBRGetDecodeLevel, pMode, OBRSetDecodeLevel, dwMode, int, Tbl.dwDecodeLevel)
OPTION(OBRGetGainControl, pMode, OBRSetGainControl, dwMode, int, Tbl.Gain)
OPTION(OBRGetBarWidthAdjustment, pMode, OBRSetBarWidthAdjustment, dwMode, int, nBarWidthAdjustment)
OPTION(OBRGetMarginCheckRatio, pMode, OBRSetMarginCheckRatio, dwMode, int, nMarginCheckRatio)
OPTION(OBRGetDecodeLearningMode, pMode, OBRSetDecodeLearningMode, dwMode, int, nDecodeLearningMode)

int OBRGetScanningNotification(int *pMode, void **hWnd)
{
	*pMode = Tbl.dwNotification;
	*hWnd = hNotificationWnd;
	return OBR_OK;
}

int OBRSetScanningNotification(int dwMode, void *hWnd)
{
	Tbl.dwNotification = dwMode;
	hNotificationWnd = hWnd;
	return OBR_OK;
}

int OBRGetAllOptions(unsigned char *pTbl)
{
	memcpy(pTbl, &Tbl, sizeof Tbl);
	return OBR_OK;
}

int OBRSetAllOptions(unsigned char *pTbl)
{
	memcpy(&Tbl, pTbl, sizeof Tbl);
	return OBR_OK;
}

/* a symbology's Get call gives its block's six fields */
#define GET_SYMBOLOGY(Get, nSym) \
int Get(int *pEnable, unsigned char *pMin, unsigned char *pMax, unsigned char *pOutFormat, unsigned char *pCheckDigit, unsigned char *pCheckChar) \
{ \
	*pEnable = Tbl.Sym[nSym][0]; \
	*pMin = Tbl.Sym[nSym][1]; \
	*pMax = Tbl.Sym[nSym][2]; \
	*pOutFormat = Tbl.Sym[nSym][3]; \
	*pCheckDigit = Tbl.Sym[nSym][4]; \
	*pCheckChar = Tbl.Sym[nSym][5]; \
	return OBR_OK; \
}

GET_SYMBOLOGY(OBRGetCode39Option, CD39)
GET_SYMBOLOGY(OBRGetNW7Option, NW7)
GET_SYMBOLOGY(OBRGetWPCAddonOption, WPCA)
GET_SYMBOLOGY(OBRGetWPCOption, WPC)
GET_SYMBOLOGY(OBRGetUPCEAddonOption, UPEA)
GET_SYMBOLOGY(OBRGetUPCEOption, UPE)
GET_SYMBOLOGY(OBRGetIDFOption, IDF)
GET_SYMBOLOGY(OBRGetITFOption, ITF)
GET_SYMBOLOGY(OBRGetCode93Option, CD93)
GET_SYMBOLOGY(OBRGetCode128Option, CD128)
GET_SYMBOLOGY(OBRGetMSIOption, MSI)
GET_SYMBOLOGY(OBRGetIATAOption, IATA)
GET_SYMBOLOGY(OBRGetRSS14Option, RSS14)
GET_SYMBOLOGY(OBRGetRSSLimitedOption, RSSLTD)
GET_SYMBOLOGY(OBRGetRSSExpandedOption, RSSEXP)
GET_SYMBOLOGY(OBRGetRSS14StackedOption, RSS14S)
GET_SYMBOLOGY(OBRGetRSSExpandedStackedOption, RSSEXPS)

/* writes the fields that nFields names into the symbology's block and leaves the others */
static int SetSymbology(int nSym, int nFields, unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byOutFormat, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	unsigned char	byValue[6] = { byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar };
	int		i;

	for (i = 0; i < 6; i++)
		if (nFields & 1 << i)
			Tbl.Sym[nSym][i] = byValue[i];
	return OBR_OK;
}

/* a Set call that takes all six fields */
#define SET_SYMBOLOGY(Set, nSym) \
int Set(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byOutFormat, unsigned char byCheckDigit, unsigned char byCheckChar) \
{ \
	return SetSymbology(nSym, ALL_FIELDS, byEnable, byMin, byMax, byOutFormat, byCheckDigit, byCheckChar); \
}

SET_SYMBOLOGY(OBRSetCode39Option, CD39)
SET_SYMBOLOGY(OBRSetWPCAddonOptionEx, WPCA)
SET_SYMBOLOGY(OBRSetWPCOptionEx, WPC)
SET_SYMBOLOGY(OBRSetUPCEAddonOptionEx, UPEA)
SET_SYMBOLOGY(OBRSetUPCEOptionEx, UPE)
SET_SYMBOLOGY(OBRSetRSS14Option, RSS14)
SET_SYMBOLOGY(OBRSetRSSLimitedOption, RSSLTD)
SET_SYMBOLOGY(OBRSetRSSExpandedOption, RSSEXP)
SET_SYMBOLOGY(OBRSetRSS14StackedOption, RSS14S)
SET_SYMBOLOGY(OBRSetRSSExpandedStackedOption, RSSEXPS)

int OBRSetNW7Option(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byOutFormat)
{
	return SetSymbology(NW7, ENABLE | MIN | MAX | OUTFORMAT, byEnable, byMin, byMax, byOutFormat, 0, 0);
}

int OBRSetWPCAddonOption(unsigned char byEnable, unsigned char byCheckDigit)
{
	return SetSymbology(WPCA, ENABLE | CHECKDIGIT, byEnable, 0, 0, 0, byCheckDigit, 0);
}

int OBRSetWPCOption(unsigned char byEnable, unsigned char byCheckDigit)
{
	return SetSymbology(WPC, ENABLE | CHECKDIGIT, byEnable, 0, 0, 0, byCheckDigit, 0);
}

int OBRSetUPCEAddonOption(unsigned char byEnable, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	return SetSymbology(UPEA, ENABLE | CHECKDIGIT | CHECKCHAR, byEnable, 0, 0, 0, byCheckDigit, byCheckChar);
}

int OBRSetUPCEOption(unsigned char byEnable, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	return SetSymbology(UPE, ENABLE | CHECKDIGIT | CHECKCHAR, byEnable, 0, 0, 0, byCheckDigit, byCheckChar);
}

int OBRSetIDFOption(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	return SetSymbology(IDF, ENABLE | MIN | MAX | CHECKDIGIT | CHECKCHAR, byEnable, byMin, byMax, 0, byCheckDigit, byCheckChar);
}

int OBRSetITFOption(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	return SetSymbology(ITF, ENABLE | MIN | MAX | CHECKDIGIT | CHECKCHAR, byEnable, byMin, byMax, 0, byCheckDigit, byCheckChar);
}

int OBRSetCode93Option(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byCheckDigit)
{
	return SetSymbology(CD93, ENABLE | MIN | MAX | CHECKDIGIT, byEnable, byMin, byMax, 0, byCheckDigit, 0);
}

int OBRSetCode128Option(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byOutFormat, unsigned char byCheckDigit)
{
	return SetSymbology(CD128, ENABLE | MIN | MAX | OUTFORMAT | CHECKDIGIT, byEnable, byMin, byMax, byOutFormat, byCheckDigit, 0);
}

int OBRSetMSIOption(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byCheckDigit, unsigned char byCheckChar)
{
	return SetSymbology(MSI, ENABLE | MIN | MAX | CHECKDIGIT | CHECKCHAR, byEnable, byMin, byMax, 0, byCheckDigit, byCheckChar);
}

int OBRSetIATAOption(unsigned char byEnable, unsigned char byMin, unsigned char byMax, unsigned char byCheckDigit)
{
	return SetSymbology(IATA, ENABLE | MIN | MAX | CHECKDIGIT, byEnable, byMin, byMax, 0, byCheckDigit, 0);
}

/* puts Code and the symbologies' blocks back as the stand-in starts with them */
int OBRSetDefaultSymbology(void)
{
	static const M_TBL	Default = DEFAULT_TBL;

	Tbl.Code = Default.Code;
	memcpy(Tbl.Sym, Default.Sym, sizeof Tbl.Sym);
	return OBR_OK;
}

int OBRSetDefaultSymbologyEx(void)
{
	return OBRSetDefaultSymbology();
}

/* moves the oldest read out of the buffer */
static void PopRead(void)
{
	nFirst = (nFirst + 1) % MAX_READS;
	nReads--;
	nOff = 0;
}

/* takes the next label of the labels' file into the read buffer */
int OBRStartScanning(int dwTimeout)
{
	char		szLine[512];
	char		*pData;
	int		nCode, nLen;
	struct READ	*pRead;

	if (!bOpen)
		return OBR_POF;
	if (nReads == MAX_READS) {
		nLastStatus = OBR_BUFFOVER;
		return OBR_OK;
	}
	if (!fpLabels || !fgets(szLine, sizeof szLine, fpLabels)) {
		nLastStatus = OBR_TIMEOUT;
		return OBR_OK;
	}
	nCode = strtol(szLine, &pData, 10);
	if (*pData == ' ')
		pData++;
	pData[strcspn(pData, "\r\n")] = '\0';
	nLen = strlen(pData) < 255 ? strlen(pData) : 255;
	pRead = &Reads[(nFirst + nReads++) % MAX_READS];
	pRead->nCode = nCode;
	pRead->byLen = nLen;
	memcpy(pRead->byData, pData, nLen);
	fprintf(fpLog, "%d %.*s\n", nCode, nLen, pData);
	nLastStatus = OBR_SUCCESS;
	return OBR_OK;
}

int OBRStopScanning(void)
{
	return OBR_OK;
}

int OBRGetLastEventStatus(int *pStatus)
{
	*pStatus = nLastStatus;
	return OBR_OK;
}

int OBRGetStatus(int *pSize, unsigned char *pNum)
{
	*pSize = nReads ? Reads[nFirst].byLen - nOff : 0;
	*pNum = nReads;
	return OBR_OK;
}

int OBRGets(unsigned char *pData, int *pCode, unsigned char *pLength)
{
	if (!nReads)
		return OBR_NONDT;
	*pLength = Reads[nFirst].byLen - nOff;
	memcpy(pData, Reads[nFirst].byData + nOff, *pLength);
	*pCode = Reads[nFirst].nCode;
	PopRead();
	return OBR_OK;
}

int OBRGetc(int *dwRcd)
{
	if (!nReads)
		return OBR_NONDT;
	*dwRcd = Reads[nFirst].byData[nOff++];
	if (nOff >= Reads[nFirst].byLen)
		PopRead();
	return OBR_OK;
}

int OBRClearBuff(void)
{
	nReads = nOff = 0;
	return OBR_OK;
}

int OBRSaveConfigFile(void)
{
	FILE	*fp = fopen("OBReadLib.cfg", "wb");

	if (!fp)
		return OBR_ERROR_FILE;
	fwrite(&Tbl, sizeof Tbl, 1, fp);
	fclose(fp);
	return OBR_OK;
}

int OBRLoadConfigFile(void)
{
	FILE	*fp = fopen("OBReadLib.cfg", "rb");

	if (!fp)
		return OBR_ERROR_FILE;
	fread(&Tbl, sizeof Tbl, 1, fp);
	fclose(fp);
	return OBR_OK;
}

int OBRSaveLogFile(void)
{
	FILE	*fp = fopen("OBReadLib.log", "w");

	if (!fp)
		return OBR_ERROR_FILE;
	if (fpLog) {
		fflush(fpLog);
		fwrite(pLog, 1, nLog, fp);
	}
	fclose(fp);
	return OBR_OK;
}

int OBRSaveCalibration(void)
{
	FILE	*fp = fopen("OBReadLib.cal", "w");

	if (!fp)
		return OBR_ERROR_FILE;
	fprintf(fp, "%d %d %d %d\n", Tbl.Gain, nBarWidthAdjustment, nMarginCheckRatio, nDecodeLearningMode);
	fclose(fp);
	return OBR_OK;
}
