/*
 * Declares COM interfaces through which managed code reads and edits detail objects of blade
 * geometry: curve-based camberline and thickness definitions, leading and trailing edge settings,
 * stacking, section and body lists, throat data, export flags and multi-zone locations. No state
 * is kept on the managed side, because each member is an InternalCall on a ComImport interface
 * that the runtime forwards to the COM object. The interfaces are dual, so early-bound calls use
 * vtable slots in declaration order, while the DispId values serve late-bound callers. List-style
 * members return bare IDispatch objects, which the caller must cast to a fitting interface.
 */
namespace Melmedex.Interop.BRANOTOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the IID of the native interface, since casting a COM object to this type
    /// issues QueryInterface for it, and a mismatch makes the cast throw InvalidCastException. Keep
    /// the member order as is: in a dual interface each accessor and method takes the next vtable
    /// slot, so reordering or inserting members would call the wrong native function.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3374C95A-CC03-40DB-8004-0A7F76AE42EF")]
    public interface IAnsCamberlineDetails
    {
        /// <summary>
        /// Getter and setter carry the same DispId, since a COM property's get and put share one ID
        /// and differ only in invocation kind.
        /// </summary>
        [DispId(1)]
        bool AngleDef { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        int AngleDefType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        int ThetaReference { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        double ThetaAtRef { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        int AngleDataLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        /// <summary>
        /// Read-only count for walking ParaItem below; which positions are valid, and what happens
        /// out of range, is decided by the COM object.
        /// </summary>
        [DispId(0x14)]
        int ParaItemCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] get; }
        /// <summary>
        /// Returns an untyped COM object; casting it to an interface queries the object and throws
        /// InvalidCastException if that interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ParaItem([In] int nPos);
        /// <summary>
        /// Curve data is addressed in three levels: nCrvPos picks a curve, nSegPos a segment in it,
        /// nCtrlPtPos a point in that segment. To visit every point, loop over GetCurveNum, then
        /// GetSegmentNum for each curve, then GetCtrlPtNum for each segment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        int GetCurveNum();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        int GetSegmentNum([In] int nCrvPos);
        /// <summary>
        /// Returns the segment type as a bare int; its meaning is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        int GetSegmentType([In] int nCrvPos, [In] int nSegPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void SetSegmentType([In] int nCrvPos, [In] int nSegPos, [In] int nSegType);
        /// <summary>
        /// Takes a single abscissa and no curve or segment position, so the object itself decides
        /// which curve data the value is evaluated on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        double ValueAt([In] double dX);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        int GetCtrlPtNum([In] int nCrvPos, [In] int nSegPos);
        /// <summary>
        /// X and Y are read through separate calls, so reading one point costs two cross-boundary
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        double GetControlPointX([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        double GetControlPointY([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);
        /// <summary>
        /// Unlike the getters, both coordinates are written in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void SetControlPoint([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos, [In] double dX, [In] double dY);
        /// <summary>
        /// Takes a point count in addition to the new type, which SetSegmentType does not accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd2)]
        void ConvertSegAs([In] int nCrvPos, [In] int nSegPos, [In] int nSegType, [In] int nNumPts);
    }

    /// <summary>
    /// Exposes a single settable flag, Output, under DispId 1.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("15BE3D99-AEA3-4A6D-B4C7-6ADDEFC9A2EC")]
    public interface IAnsExportLayerDetails
    {
        [DispId(1)]
        bool Output { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
    }

    /// <summary>
    /// Strings come back as BSTRs, which the marshaler turns into managed strings and then frees.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("16AD7861-8985-49F7-8084-0B8EC408F3A7")]
    public interface IAnsLEDetails
    {
        /// <summary>
        /// Read-only, so the contour name can be read but not changed through this interface.
        /// </summary>
        [DispId(1)]
        string LEContour { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int EndType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        /// <summary>
        /// The hub and shroud ratios are separate properties, so changing one leaves the other as
        /// it was.
        /// </summary>
        [DispId(3)]
        double RatioAtHub { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        double RatioAtShroud { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        /// <summary>
        /// Takes and returns BSTR strings; which names it accepts is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
        /// <summary>
        /// Returns a bare IDispatch object that the caller must cast to a suitable interface before
        /// using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSketch();
    }

    /// <summary>
    /// The blade name is read-only; only Location can be set.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6CB473B5-33AC-40A3-9B00-93689050D3C7")]
    public interface IAnsMultiZoneIntfDetails
    {
        [DispId(1)]
        string MainBladeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        double Location { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
    }

    /// <summary>
    /// Mirrors IAnsLEDetails member for member and DispId for DispId, but it has its own IID. A
    /// leading-edge object therefore cannot be used through this interface unless it also
    /// implements it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("380B306B-A40F-4E70-8D10-A02D187D4AD2")]
    public interface IAnsTEDetails
    {
        /// <summary>
        /// Read-only BSTR property, marshaled the same way as LEContour in IAnsLEDetails.
        /// </summary>
        [DispId(1)]
        string TEContour { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int EndType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        double RatioAtHub { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        double RatioAtShroud { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSketch();
    }

    /// <summary>
    /// Repeats the curve, segment and control-point members of IAnsCamberlineDetails with the same
    /// DispIds, so the same three-level loops work for thickness data.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6435C53A-CC87-4FAE-A601-AA70126C2192")]
    public interface IAnsThicknessDetails
    {
        /// <summary>
        /// Like AngleDef and AngleDefType, this is a bool flag paired with an int type code whose
        /// values come from the COM object.
        /// </summary>
        [DispId(1)]
        bool ThicknessDef { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        int ThicknessDefType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        /// <summary>
        /// DispId 20 equals the 0x14 used in IAnsCamberlineDetails.
        /// </summary>
        [DispId(20)]
        int ParaItemCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ParaItem([In] int nPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        int GetCurveNum();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        int GetSegmentNum([In] int nCrvPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        int GetSegmentType([In] int nCrvPos, [In] int nSegPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void SetSegmentType([In] int nCrvPos, [In] int nSegPos, [In] int nSegType);
        /// <summary>
        /// Evaluates the thickness definition for one input value; how that value is computed is up
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        double ValueAt([In] double dX);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        int GetCtrlPtNum([In] int nCrvPos, [In] int nSegPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        double GetControlPointX([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        double GetControlPointY([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        void SetControlPoint([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos, [In] double dX, [In] double dY);
        /// <summary>
        /// Same signature and DispId as the camberline version: it takes a segment type and a point
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd2)]
        void ConvertSegAs([In] int nCrvPos, [In] int nSegPos, [In] int nSegType, [In] int nNumPts);
    }

    /// <summary>
    /// Both properties are read-only, so a layer's index and length cannot be changed through this
    /// interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("72D26F74-2E1C-41E1-9D14-A816DC93FC3B")]
    public interface IAnsThroatLayerDetails
    {
        [DispId(1)]
        int LayerIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        double LayerLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
    }

    /// <summary>
    /// Read-only summary with a name, an area and a layer count, plus access to each layer by nID.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0C7E6CBE-9CE2-40BC-8CEC-2808A577683C")]
    public interface IAnsValidThroatDetails
    {
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        double Area { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// Gives the count to use when looping over GetLayerDetails.
        /// </summary>
        [DispId(3)]
        int LayerCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        /// <summary>
        /// Returns the layer as bare IDispatch, so the caller must cast it before reading its
        /// properties; the valid range of nID is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLayerDetails([In] int nID);
    }

    /// <summary>
    /// Count-and-fetch list of bodies: read NumBody, then call GetBody for each nID.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("188B2477-9615-42AF-892C-AD1FAED3B8F6")]
    public interface IAnsVistaGeoBodyListDetails
    {
        [DispId(1)]
        int NumBody { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Returns an untyped COM object, and the valid range of nID is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetBody([In] int nID);
    }
}
