namespace RendaVan
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// UserZonesClass оболочка для объекта UserZones.
	/// </summary>
	[ComImport, Guid("F9E2093D-050B-483C-9CA5-1DE26A15F486"), ClassInterface(ClassInterfaceType.None)]
	public class UserZonesClass : IUserZones, UserZones, System.Collections.IEnumerable
	{
		/// <summary>
		/// Get collection enumerator.
		/// </summary>
		/// <returns>Enumerator.</returns>
		[DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		virtual  public extern System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Save user template.
		/// </summary>
		/// <param name="FileName">(in) File name.</param>
		/// <param name="ToFile">(optional) (in) Save zone template to file or registry settings.</param>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void SaveTemplate([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In]bool ToFile = false);
		
		/// <summary>
		/// Restore user template.
		/// </summary>
		/// <returns>If user template exists returns <c>true</c>, otherwise <c>false</c>.</returns>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern bool RestoreUserZones();
		
		/// <summary>
		/// Add zone to zone template.
		/// </summary>
		/// <param name="Type">(optional) (in) Type of zone.</param>
		/// <param name="Index">(optional) (in) Position of zone in collection. If this is -1, the zone is added on the end of collection.</param>
		/// <returns>Added zone.</returns>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		virtual  public extern UserZone Add([In]tagZONETYPE Type = tagZONETYPE.WT_FLOW, [In]int Index = -1);
		
		/// <summary>
		/// Remove zone from zone template.
		/// </summary>
		/// <param name="Item">(in) User zone object, or UserZone index.</param>
		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);
		
		/// <summary>
		/// Remove all zones from zone template.
		/// </summary>
		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void RemoveAll();
		
		/// <summary>
		/// Move zone template.
		/// </summary>
		/// <param name="Shift">(in) Move stride.</param>
		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void ShiftZones([In]ref IPROPOINT Shift);
		
		/// <summary>
		/// Scale zone template.
		/// </summary>
		/// <param name="Percent">(in) Percent.</param>
		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		virtual  public extern void ScaleZones([In]float Percent);
	}

}
