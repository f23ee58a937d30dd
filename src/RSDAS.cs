/*
 * Device status codes: the states 0 to 10 fit in the low byte, and each button is its own bit from
 * 256 upward.
 */
using System;

namespace RendaVan
{
    #region RSDAS Enum
	public enum RSDAS
	{
		RSDAS_NONE = 0,
		RSDAS_ADF_EMPTY = 1,
		RSDAS_ADF_READY = 2,
		RSDAS_ADF_JOBSEPARATOR = 3,
		RSDAS_BACKSIDE_READY = 4,
		RSDAS_TRANSP_NOTREADY = 5,
		RSDAS_TRANSP_READY = 6,
		RSDAS_NOTCONNECTED = 7,
		RSDAS_COVEROPEN = 8,
		RSDAS_ADF_PAPERJAM = 9,
		RSDAS_ADF_DOUBLEFEED = 10,
		RSDAS_BUTTON1 = 256,
		RSDAS_BUTTON2 = 512,
		RSDAS_BUTTON3 = 1024,
		RSDAS_BUTTON4 = 2048,
		RSDAS_BUTTON5 = 4096,
		RSDAS_BUTTON6 = 8192,
		RSDAS_BUTTON7 = 16384,
		/// <summary>
		/// 32512 is the sum 256 + 512 + ... + 16384, so ANDing a status with this mask keeps only
		/// the button bits.
		/// </summary>
		RSDAS_BUTTON_MASK = 32512,
	}
	#endregion
}
