/*
 * Compression bits, one for each method; RSDCM_NO and RSDCM_COLOR1/COLOR4 are all 0, and NOSCAN
 * and FILE share the top bit.
 */
using System;

namespace RendaVan
{
    #region RSDCM Enum
	public enum RSDCM
	{
		RSDCM_NO = 0,
		RSDCM_RAW = 1,
		RSDCM_PACKBITS = 2,
		RSDCM_CCITTG31DNE = 4,
		RSDCM_CCITTG31D = 8,
		RSDCM_CCITTG32D = 16,
		RSDCM_CCITTG4 = 32,
		RSDCM_LZW = 64,
		RSDCM_JPEG = 128,
		RSDCM_ZIP = 256,
		RSDCM_PCX = 512,
		RSDCM_BMP = 1024,
		RSDCM_RLE4 = 2048,
		RSDCM_RLE8 = 4096,
		RSDCM_BITFIELDS = 8192,
		RSDCM_JBIG = 32768,
		RSDCM_GIF = 65536,
		RSDCM_PICT = 131072,
		RSDCM_PNG = 2097152,
		RSDCM_JPEG2000 = 33554432,
		RSDCM_DECOMP = 1073741824,
		RSDCM_NOSCAN = -2147483648,
		RSDCM_FILE = -2147483648,
		RSDCM_CAP = -1037828097,
		/// <summary>
		/// Each of these mixed values is an OR of the single bits; for example, BW 2328447 sets RAW
		/// through BMP except JPEG, plus JBIG, GIF, PICT and PNG.
		/// </summary>
		RSDCM_BW = 2328447,
		RSDCM_GRAY4 = 2330435,
		RSDCM_GRAY8 = 35854275,
		RSDCM_COLOR1 = 0,
		RSDCM_COLOR4 = 0,
		RSDCM_COLOR8 = 35858371,
	}
	#endregion
}
