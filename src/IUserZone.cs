/*
 * Declares the COM contract for one zone. Callers read or replace its bounding rectangle, fetch a
 * point by index, and reshape the zone by adding or subtracting rectangles, shifting it or scaling
 * it by a percentage.
 */
namespace RendaVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is imported and dual, member order here fixes the vtable slots, so
    /// reordering or inserting members sends early-bound calls to the wrong method.
    /// </summary>
    [Guid("687FA7DE-3587-4760-BB05-7EFB48DA1755"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IUserZone
    {
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        IPRORECT get_BoundingRect();
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_BoundingRect([In] ref IPRORECT BoundingRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67), SpecialName]
        IPROPOINT get_Point([In] int Index);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddRect([In] ref IPRORECT Rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        void SubRect([In] ref IPRORECT Rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)]
        void Shift([In] ref IPROPOINT Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)]
        void Scale([In] float Percent);
    }
}
