/*
 * A runtime-callable wrapper for one page of a document. It declares no fields: every property and
 * method is an extern stub that the runtime forwards to the COM page object by its DispId. Through
 * it a caller can reach the page's image buffer and zones, and can run preprocessing, templates,
 * zone location, recognition and result conversion. It also saves images or image areas, stores
 * named custom data by CD_TYPE, and copies or moves the page into another Document.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RendaVan
{
    #region PageClass Class
	[Guid("25A9B10B-349E-4B8B-9E3B-CB385ED05DA8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PageClass : IPage, Page
	{
		[DispId(3)]
		public virtual extern ImageBuffer Buffer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		[DispId(4)]
		public virtual extern bool ExtractZoneImages { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)]set; }

		[DispId(5)]
		public virtual extern bool Selected { [MethodImpl(MethodImplOptions.InternalCall)]get; [MethodImpl(MethodImplOptions.InternalCall)]set; }

		[DispId(6)]
		public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// MaterialCount is a 16-bit short, unlike the int counts used elsewhere.
		/// </summary>
		[DispId(7)]
		public virtual extern short MaterialCount { [MethodImpl(MethodImplOptions.InternalCall)]get; }

		/// <summary>
		/// This getter of a parameterized property must be called as a method; OCRZoneIndex and
		/// CellNumber are optional VARIANTs, and each one omitted is sent as a missing argument.
		/// </summary>
		[DispId(12)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_CharacterArray([In] bool SimpleData, [Optional][In][MarshalAs(UnmanagedType.Struct)] object OCRZoneIndex, [Optional][In][MarshalAs(UnmanagedType.Struct)] object CellNumber);

		[DispId(13)]
		public virtual extern OCRZones OCRZones { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>
		/// ImageIndex defaults to II_CURRENT and Append to false, so a two-argument call saves the
		/// current image and does not append.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImage([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] tagIMAGEINDEX ImageIndex = tagIMAGEINDEX.II_CURRENT, [In] bool Append = false);

		/// <summary>
		/// Rect is passed by reference but marked [In], so the COM side reads the rectangle and no
		/// change to it flows back to the caller.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageArea([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagIMF_FORMAT Format, [In] ref IPRORECT Rect, [In] tagIMAGEINDEX ImageIndex = tagIMAGEINDEX.II_CURRENT, [In] bool Append = false);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RemovedLines RemoveLines();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImagePreprocess();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyPreprocessTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyZoneTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ApplyFormTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveFormTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Embedded);

		/// <summary>
		/// The zone type comes back as the return value and the suggested rectangle through the out
		/// parameter, both worked out from the point (x, y).
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern tagZONETYPE RecommendUserZone([In] int x, [In] int y, out IPRORECT Rect);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LocateZones();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateFormTemplate();

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Recognize();

		/// <summary>
		/// Both parameters have defaults, so ConvertResults() sends an empty BSTR and a null
		/// Converter interface to the COM side.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertResults([In][MarshalAs(UnmanagedType.BStr)] string FileName = "", [In][MarshalAs(UnmanagedType.Interface)] Converter Converter = null);

		/// <summary>
		/// The CD methods form one group keyed by CD_TYPE: CDCount and CDName list the names stored
		/// for a type by index, and CDSetData and CDGetData write and read a VARIANT under a name.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CDRemove([In][ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CDCount([In][ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type);

		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CDName([In][ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In] int Index);

		/// <summary>
		/// Data is marshaled as a VARIANT, so any value that can be held in a VARIANT can be
		/// stored.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CDSetData([In][ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Data);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CDGetData([In][ComAliasName("RendaVan.CD_TYPE")] CD_TYPE Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// PageIndex is an optional VARIANT; when it is omitted, the COM side receives a missing
		/// argument and picks the position in the target Document.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyPage([In][MarshalAs(UnmanagedType.Interface)] Document Document, [Optional][In][MarshalAs(UnmanagedType.Struct)] object PageIndex);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MovePage([In][MarshalAs(UnmanagedType.Interface)] Document Document, [Optional][In][MarshalAs(UnmanagedType.Struct)] object PageIndex);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DetectFillingMethod();

		/// <summary>
		/// The three weights come back through out parameters. Rect and the image index select the
		/// area to measure, and the image index defaults to II_CURRENT.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DetectDropoutColorWeights(out int WRed, out int WGreen, out int WBlue, [In] ref IPRORECT Rect, [In] tagIMAGEINDEX CSImgIndex = tagIMAGEINDEX.II_CURRENT);

		/// <summary>
		/// Image defaults to II_CURRENT, so passing only Index reads frame information from the
		/// current image.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPROFRAME GetFrameInfo([In] int Index, [In] tagIMAGEINDEX Image = tagIMAGEINDEX.II_CURRENT);

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertToDirectTXT([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] tagDTXTOUTPUTFORMATS Format);
	}
	#endregion
}
