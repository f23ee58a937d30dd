/*
 * Request flags, each a separate bit from 1 to 1024, so they can be combined with bitwise OR;
 * UI_SHOW and UI_HIDE are separate bits.
 */
using System;

namespace RendaVan
{
    #region RSDAD Enum
	public enum RSDAD
	{
		RSDAD_RESOLUTION = 1,
		RSDAD_MARGINS = 2,
		RSDAD_PAPERSIZE = 4,
		RSDAD_BRIGHTNESS = 8,
		RSDAD_AUTOBRIGHTNESS = 16,
		RSDAD_CONTRAST = 32,
		RSDAD_AUTOCONTRAST = 64,
		RSDAD_ACCUPAGE = 128,
		RSDAD_UI_SHOW = 256,
		RSDAD_UI_HIDE = 512,
		RSDAD_SCANPARAMFILE = 1024,
	}
	#endregion
}
