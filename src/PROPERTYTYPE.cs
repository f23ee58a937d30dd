/*
 * The value kinds a property can have, numbered 1 to 6; none is 0, so default(PROPERTYTYPE) is not
 * a named member.
 */
using System;
using System.Runtime.InteropServices;

namespace RendaVan
{
    #region PROPERTYTYPE Enum
	[Guid("9E2C04E7-45C4-4BE0-8FDF-564015640EE3")]
	public enum PROPERTYTYPE
	{
		PROPERTY_BOOL = 1,
		PROPERTY_STRING = 2,
		PROPERTY_LONG = 3,
		PROPERTY_DOUBLE = 4,
		PROPERTY_ENUM = 5,
		PROPERTY_GROUP = 6,
	}
	#endregion
}
