/*
 * Declares the managed bindings through which .NET code calls a native COM component. It consists
 * of a creatable coclass, BMObjectsClass, whose extern methods the runtime forwards to the wrapped
 * COM object; the dual interface IBMObjects that it implements; and further dual interfaces and
 * empty enums for objects the component hands back as IDispatch. BMObjects is the subclass meant
 * to be constructed from managed code. Its static constructor registers Activate, so each new
 * instance wraps the unmanaged object that MiniCom.AnsCoCreateInstance returns. Every member
 * carries a DispId, and in the dual interfaces the declaration order also fixes the vtable slots,
 * so both must stay in step with the native type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Ans.ComponentSystem.Interop;

namespace Melmedex.Interop.BRANOTOR
{
    /// <summary>
    /// Managed subclass of the imported coclass. Its static constructor always runs before the
    /// first instance exists, which is what lets the creation callback take effect for every
    /// BMObjects.
    /// </summary>
    public class BMObjects : BMObjectsClass
    {
        /// <summary>
        /// RegisterObjectCreationCallback may only be called from the static constructor of a class
        /// that extends a COM-imported class, and only once per class. From then on the runtime
        /// calls Activate each time a BMObjects is created.
        /// </summary>
        static BMObjects()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(new ObjectCreationDelegate(Activate));
        }

        /// <summary>
        /// Receives a pointer to the managed object that will aggregate the COM object. It returns
        /// the IUnknown pointer of the unmanaged object the new BMObjects wraps. Here that pointer
        /// comes from MiniCom.AnsCoCreateInstance for the BMObjectsClass type, with IntPtr.Zero as
        /// the second argument.
        /// </summary>
        public static IntPtr Activate(IntPtr Aggregator)
        {
            return MiniCom.AnsCoCreateInstance(typeof(BMObjectsClass), IntPtr.Zero);
        }

        /// <summary>
        /// Empty body; the wrapped COM object comes from the base class construction path and
        /// Activate, not from code here.
        /// </summary>
        public BMObjects()
        {
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only
    /// IBMObjects. FCanCreate marks the coclass as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("3B9CD143-ADE1-4E2B-9B0E-435780797651")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BMObjectsClass : IBMObjects
    {
        /// <summary>
        /// InternalCall externs have no managed body; the runtime routes each call to the matching
        /// IBMObjects member on the wrapped COM object. Names, parameters, marshalling and DispIds
        /// here must therefore match the interface exactly. 0x65 is 101 and 0x66 is 102.
        /// </summary>
        [DispId(0x65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void loadInterfaces([In, MarshalAs(UnmanagedType.IUnknown)] object pAddIn,
            [In, MarshalAs(UnmanagedType.IUnknown)] object pGUIModeler,
            [In, MarshalAs(UnmanagedType.IUnknown)] object pAGObject);
        [DispId(0x66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnload();
        /// <summary>
        /// 200 is written in decimal while the next DispId, 0xc9, is 201, so the two lookups sit
        /// next to each other.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFeaClientFromLabel([In, MarshalAs(UnmanagedType.BStr)] string label);
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFeaClientFromHost([In, MarshalAs(UnmanagedType.IDispatch)] object piFeaHost);
        /// <summary>
        /// DispIds 0x12d to 0x12f are 301 to 303.
        /// </summary>
        [DispId(0x12d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBMString([In, MarshalAs(UnmanagedType.BStr)] string StringID);
        [DispId(0x12e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int constant([In, MarshalAs(UnmanagedType.BStr)] string key);
        [DispId(0x12f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBMFeaClient([In, MarshalAs(UnmanagedType.IDispatch)] object pClientFea);
        /// <summary>
        /// 400 is decimal; FlowPath, NumFeaManaged and GetDMFeature follow at 0x191 to 0x193, that
        /// is 401 to 403, and each takes the same kernel ID.
        /// </summary>
        [DispId(400)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetKernelNum();
        [DispId(0x191)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FlowPath([In] int nKernelID);
        [DispId(0x192)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int NumFeaManaged([In] int nKernelID);
        [DispId(0x193)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDMFeature([In] int nKernelID, [In] int nFeaPos);
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a VARIANT, so the caller gets whatever
        /// boxed value that VARIANT holds.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object EventHandler([In] ansBMEventHandlerType EventType);
        /// <summary>
        /// DispIds 0x1f5 to 0x1f9 are 501 to 505, following EventHandler at 500.
        /// </summary>
        [DispId(0x1f5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FeatureSelected([In, MarshalAs(UnmanagedType.IDispatch)] object fClient,
            [In, MarshalAs(UnmanagedType.BStr)] string strParentName);
        [DispId(0x1f6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PresetTButton();
        [DispId(0x1f7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFeaSelFilter([In, MarshalAs(UnmanagedType.BStr)] string strKey);
        [DispId(0x1f8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFeaTButtonCheck([In, MarshalAs(UnmanagedType.BStr)] string strKey);
        [DispId(0x1f9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLayout();
        /// <summary>
        /// 0x25b is 603. The bool parameter has no MarshalAs, so it takes the default COM
        /// marshalling for bool, a VARIANT_BOOL.
        /// </summary>
        [DispId(0x25b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SuppressAllFluidBodies(bool v);
    }

    /// <summary>
    /// The add-in's own interface, implemented by BMObjectsClass: same members, order, marshalling
    /// and DispIds as the coclass. The native IID is not in these files, so the Guid is its own.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D170A53C-D785-45BE-96DE-5A26C8297FA0")]
    public interface IBMObjects
    {
        /// <summary>
        /// Without an InterfaceType attribute a ComImport interface is dual, so member order sets
        /// each method's vtable slot after the seven IUnknown and IDispatch slots. Reordering would
        /// send early-bound calls to the wrong native method.
        /// </summary>
        [DispId(0x65)]
        void loadInterfaces([In, MarshalAs(UnmanagedType.IUnknown)] object pAddIn,
            [In, MarshalAs(UnmanagedType.IUnknown)] object pGUIModeler,
            [In, MarshalAs(UnmanagedType.IUnknown)] object pAGObject);
        [DispId(0x66)]
        void PreUnload();
        [DispId(200)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeaClientFromLabel([In, MarshalAs(UnmanagedType.BStr)] string label);
        [DispId(0xc9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFeaClientFromHost([In, MarshalAs(UnmanagedType.IDispatch)] object piFeaHost);
        [DispId(0x12d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBMString([In, MarshalAs(UnmanagedType.BStr)] string StringID);
        [DispId(0x12e)]
        int constant([In, MarshalAs(UnmanagedType.BStr)] string key);
        [DispId(0x12f)]
        bool IsBMFeaClient([In, MarshalAs(UnmanagedType.IDispatch)] object pClientFea);
        [DispId(400)]
        int GetKernelNum();
        [DispId(0x191)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FlowPath([In] int nKernelID);
        [DispId(0x192)]
        int NumFeaManaged([In] int nKernelID);
        [DispId(0x193)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDMFeature([In] int nKernelID, [In] int nFeaPos);
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EventHandler([In] ansBMEventHandlerType EventType);
        [DispId(0x1f5)]
        void FeatureSelected([In, MarshalAs(UnmanagedType.IDispatch)] object fClient,
            [In, MarshalAs(UnmanagedType.BStr)] string strParentName);
        [DispId(0x1f6)]
        void PresetTButton();
        [DispId(0x1f7)]
        void SetFeaSelFilter([In, MarshalAs(UnmanagedType.BStr)] string strKey);
        [DispId(0x1f8)]
        void SetFeaTButtonCheck([In, MarshalAs(UnmanagedType.BStr)] string strKey);
        [DispId(0x1f9)]
        void ResetLayout();
        [DispId(0x25b)]
        void SuppressAllFluidBodies(bool v);
    }

    /// <summary>
    /// Enums of the native type library whose members these files never name; values pass as
    /// plain integers.
    /// </summary>
    public enum ansBMEventHandlerType
    {
    }

    /// <summary>
    /// Type of IAnsBMLayerType.DefType.
    /// </summary>
    public enum ansBMLayerDefType
    {
    }

    /// <summary>
    /// Type of both IAnsBMPreference.AngViewXType and ThkViewXType.
    /// </summary>
    public enum ansBMHorzDimType
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1DF453CA-A115-4C16-AD8F-095E1E66BEB5")]
    public interface IAnsBMLayerType
    {
        /// <summary>
        /// The accessors share the property's DispId. In the vtable, each settable property takes a
        /// getter slot followed by a setter slot.
        /// </summary>
        [DispId(1)]
        ansBMLayerDefType DefType { [DispId(1)] get; [DispId(1)] [param: In] set; }
        [DispId(2)]
        double SpanFraction { [DispId(2)] get; [DispId(2)] [param: In] set; }
        [DispId(3)]
        bool Editable { [DispId(3)] get; [DispId(3)] [param: In] set; }
        /// <summary>
        /// SpanPara is a method at DispId 100, while the read-only IsPara and ParaID follow at 0x65
        /// and 0x66, that is 101 and 102.
        /// </summary>
        [DispId(100)]
        bool SpanPara();
        /// <summary>
        /// Get-only, so IsPara and ParaID each take a single vtable slot.
        /// </summary>
        [DispId(0x65)]
        bool IsPara { [DispId(0x65)] get; }
        [DispId(0x66)]
        int ParaID { [DispId(0x66)] get; }
    }

    [ComImport]
    [Guid("55A7FC0F-5D9B-4913-8FF9-AEB69ED2796E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAnsBMParaCrvPt
    {
        [DispId(1)]
        double CoordX { [DispId(1)] get; [DispId(1)] [param: In] set; }
        [DispId(2)]
        double CoordY { [DispId(2)] get; [DispId(2)] [param: In] set; }
        /// <summary>
        /// The order of attributes on a member does not matter; only the order of members affects
        /// layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(100)]
        string GetName();
        /// <summary>
        /// The X and Y queries come in pairs: XPara with XParaID, YPara with YParaID, at 0x66 to
        /// 0x69, that is 102 to 105.
        /// </summary>
        [DispId(0x65)]
        bool IsBoundPnt();
        [DispId(0x66)]
        bool XPara();
        [DispId(0x67)]
        int XParaID();
        [DispId(0x68)]
        bool YPara();
        [DispId(0x69)]
        int YParaID();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5F7F7EC9-174D-4E15-8435-E43AE8503CCE")]
    public interface IAnsBMPreference
    {
        /// <summary>
        /// Six read-write properties at DispIds 1 to 6, so twelve accessor slots come before
        /// isApplyCancel.
        /// </summary>
        [DispId(1)]
        double LengthTol { [DispId(1)] get; [DispId(1)] [param: In] set; }
        [DispId(2)]
        double AngleTol { [DispId(2)] get; [DispId(2)] [param: In] set; }
        [DispId(3)]
        int BetaDefinition { [DispId(3)] get; [DispId(3)] [param: In] set; }
        [DispId(4)]
        bool AdvancedProp { [DispId(4)] get; [DispId(4)] [param: In] set; }
        [DispId(5)]
        ansBMHorzDimType AngViewXType { [DispId(5)] get; [DispId(5)] [param: In] set; }
        [DispId(6)]
        ansBMHorzDimType ThkViewXType { [DispId(6)] get; [DispId(6)] [param: In] set; }

        /// <summary>
        /// propName goes by reference, so the native side receives a pointer to the BSTR rather
        /// than the BSTR itself.
        /// </summary>
        [DispId(100)]
        int isApplyCancel([In, MarshalAs(UnmanagedType.BStr)] ref string propName);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x65)]
        string Title();

        /// <summary>
        /// DispId 0x66 is 102, after isApplyCancel at 100 and Title at 101.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x66)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("759229CF-2DB1-4A67-BC7E-C22812DFEAFC")]
    public interface IAnsBladeGeomAdvPropDetails
    {
        [DispId(1)]
        int NumPtAlongBlade { [DispId(1)] get; [DispId(1)] [param: In] set; }
        /// <summary>
        /// The getter is declared before the setter; for a dual interface that order decides the
        /// vtable slots, so it must match the COM definition and not be rearranged.
        /// </summary>
        [DispId(2)]
        int NumPtForLE { [DispId(2)] get; [DispId(2)] [param: In] set; }
        /// <summary>
        /// Same layout as NumPtAlongBlade and NumPtForLE: a getter slot then a setter slot, at
        /// DispId 3.
        /// </summary>
        [DispId(3)]
        int NumPtForTE { [DispId(3)] get; [DispId(3)] [param: In] set; }

        /// <summary>
        /// 0x65 is 101, leaving a gap after DispId 3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x65)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
    }

    [Guid("3733AFBC-90BD-4600-B02F-D1D00A619153")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IAnsCamDefListDetails
    {
        /// <summary>
        /// Get-only count at DispId 1; GetCamDef at DispId 2 returns each item as IDispatch for a
        /// given int ID.
        /// </summary>
        [DispId(1)]
        int NumCamDef { [DispId(1)] get; }

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(2)]
        object GetCamDef([In] int nID);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x65)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
    }

    [ComImport]
    [Guid("3374C95A-CC03-40DB-8004-0A7F76AE42EF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAnsCamberlineDetails
    {
        /// <summary>
        /// Accessors are declared getter first, as the native vtable has them; keep that order so
        /// the vtable layout is unchanged.
        /// </summary>
        [DispId(1)]
        bool AngleDef { [DispId(1)] get; [DispId(1)] [param: In] set; }
        [DispId(2)]
        int AngleDefType { [DispId(2)] get; [DispId(2)] [param: In] set; }
        [DispId(3)]
        int ThetaReference { [DispId(3)] get; [DispId(3)] [param: In] set; }
        [DispId(4)]
        double ThetaAtRef { [DispId(4)] get; [DispId(4)] [param: In] set; }
        [DispId(5)]
        int AngleDataLocation { [DispId(5)] get; [DispId(5)] [param: In] set; }
        /// <summary>
        /// Read-only count at DispId 20, paired with ParaItem at 0x15, which is 21 and returns each
        /// item as IDispatch by position.
        /// </summary>
        [DispId(20)]
        int ParaItemCount { [DispId(20)] get; }

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x15)]
        object ParaItem([In] int nPos);

        /// <summary>
        /// Indices nest from curve, to segment within a curve, to control point within a segment,
        /// matching GetCurveNum, GetSegmentNum and GetCtrlPtNum. DispIds run 0xc9 to 0xd2, that is
        /// 201 to 210.
        /// </summary>
        [DispId(0xc9)]
        int GetCurveNum();

        [DispId(0xca)]
        int GetSegmentNum([In] int nCrvPos);

        [DispId(0xcb)]
        int GetSegmentType([In] int nCrvPos, [In] int nSegPos);

        [DispId(0xcc)]
        void SetSegmentType([In] int nCrvPos, [In] int nSegPos, [In] int nSegType);

        [DispId(0xcd)]
        double ValueAt([In] double dX);

        [DispId(0xce)]
        int GetCtrlPtNum([In] int nCrvPos, [In] int nSegPos);

        /// <summary>
        /// X and Y of a control point are read through separate calls with the same three indices,
        /// but SetControlPoint writes both in one call.
        /// </summary>
        [DispId(0xcf)]
        double GetControlPointX([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);

        [DispId(0xd0)]
        double GetControlPointY([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);

        [DispId(0xd1)]
        void SetControlPoint([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos, [In] double dX, [In] double dY);

        /// <summary>
        /// Takes a target segment type plus a point count, beside the curve and segment indices
        /// used by SetSegmentType.
        /// </summary>
        [DispId(0xd2)]
        void ConvertSegAs([In] int nCrvPos, [In] int nSegPos, [In] int nSegType, [In] int nNumPts);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("15BE3D99-AEA3-4A6D-B4C7-6ADDEFC9A2EC")]
    [ComImport]
    public interface IAnsExportLayerDetails
    {
        /// <summary>
        /// The only member, so its getter and setter take the first two slots after IDispatch.
        /// </summary>
        [DispId(1)]
        bool Output { [DispId(1)] get; [DispId(1)] [param: In] set; }
    }
}
