/*
 * Colour and bit-order capability bits; each value from 1 to 1024 is a single bit.
 */
using System;

namespace RendaVan
{
    #region RSDCI Enum
	public enum RSDCI
	{
		RSDCI_BLACK0 = 1,
		RSDCI_WHITE0 = 2,
		RSDCI_MSBFIRST = 4,
		RSDCI_LSBFIRST = 8,
		RSDCI_RGB = 16,
		RSDCI_CMY = 32,
		RSDCI_CMYK = 64,
		RSDCI_YUV = 128,
		RSDCI_YUVK = 256,
		RSDCI_CIEXYZ = 512,
		RSDCI_PALETTE = 1024,
		/// <summary>
		/// CAPBW 3 = BLACK0 | WHITE0, CAPML 12 = MSBFIRST | LSBFIRST, and CAP 2032 = RGB through
		/// PALETTE (16 + 32 + ... + 1024).
		/// </summary>
		RSDCI_CAPBW = 3,
		RSDCI_CAPML = 12,
		RSDCI_CAP = 2032,
	}
	#endregion
}
