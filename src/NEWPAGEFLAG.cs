/*
 * Three numbered choices for where a new page is placed.
 */
using System;

namespace RendaVan
{
    #region NEWPAGEFLAG Enum
	public enum NEWPAGEFLAG
	{
		npInPlace = 0,
		npNewPage = 1,
		npNewPageLock = 2,
	}
	#endregion
}
