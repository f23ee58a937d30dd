/*
 * Option flags sit in bits 16 to 23, so they do not overlap the low 16 bits.
 */
using System;

namespace RendaVan
{
    #region RSDDF Enum
	public enum RSDDF
	{
		RSDDF_NONE = 0,
		RSDDF_LENGTH_LOW = 65536,
		RSDDF_LENGTH_NORMAL = 131072,
		RSDDF_LENGTH_HIGH = 262144,
		RSDDF_LENGTH_VALUE = 524288,
		RSDDF_THICKNESS_LOW = 1048576,
		RSDDF_THICKNESS_NORMAL = 2097152,
		RSDDF_THICKNESS_HIGH = 4194304,
		RSDDF_THICKNESS_VALUE = 8388608,
		/// <summary>
		/// CAP 16711680 is the OR of all eight flags, from 65536 to 8388608, and VAL 65535 masks
		/// the low 16 bits, which the flags leave free.
		/// </summary>
		RSDDF_CAP = 16711680,
		RSDDF_VAL = 65535,
	}
	#endregion
}
