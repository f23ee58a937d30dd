/*
 * Result codes: 0 means OK, 1 to 8 are warning and error kinds, and -1 lies outside that range as
 * the unknown code.
 */
using System;

namespace RendaVan
{
    #region RETCODEINFO Enum
	public enum RETCODEINFO
	{
		RET_OK = 0,
		RET_WARNING = 1,
		RET_MEMORY_ERROR = 2,
		RET_FILE_ERROR = 3,
		RET_SCANNER_ERROR = 4,
		RET_IMAGE_ERROR = 5,
		RET_OCR_ERROR = 6,
		RET_TEXT_ERROR = 7,
		RET_OTHER_ERROR = 8,
		RET_UNKNOWN = -1,
	}
	#endregion
}
