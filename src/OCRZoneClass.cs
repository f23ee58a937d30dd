/*
 * A read-only runtime-callable wrapper for one recognized zone. It exposes the zone's text, its
 * confidence data, points, rectangle, word boxes, assignment and type. No member takes a setter,
 * and each call goes to the COM object through its DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RendaVan
{
    #region OCRZoneClass Class
	[Guid("EADC4F1D-387B-48A1-8FAE-5FF27996E123")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OCRZoneClass : IOCRZone, OCRZone
	{
		[DispId(101)]
		public virtual extern string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]get; }

		/// <summary>
		/// The confidence data comes back as a VARIANT in a plain object, so the caller must cast
		/// it to whatever array the COM side puts in it.
		/// </summary>
		[DispId(102)]
		public virtual extern object ConfidenceArray { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]get; }

		/// <summary>
		/// SpecialName marks this method as the getter of a parameterized property, which C# can
		/// only call as a method with an index.
		/// </summary>
		[DispId(103)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPROPOINT get_Point([In] int Index);

		[DispId(104)]
		public virtual extern IPROPOINT Rect { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		[DispId(106)]
		public virtual extern WordBoxes WordBoxes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		[DispId(107)]
		public virtual extern tagZONEASSIGNMENT Assignment { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		/// <summary>
		/// Type and ZType both return tagZONETYPE but use separate DispIds, so they are two
		/// distinct calls on the COM side.
		/// </summary>
		[DispId(108)]
		public virtual extern tagZONETYPE Type { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		[DispId(109)]
		public virtual extern tagZONETYPE ZType { [MethodImpl(MethodImplOptions.InternalCall)]get; }
	}
	#endregion
}
