/*
 * Declares COM interfaces that the runtime maps to native objects by GUID, so they hold no managed
 * code and each call goes to the COM object. Strings cross as BSTR, and sub-objects come back as
 * bare IDispatch in an object, which the caller must cast to a matching interface; each cast asks
 * the native object for that interface's GUID. Several interfaces pair a count with an indexed
 * getter, so callers read the count first and then fetch each item. Called through these types,
 * the runtime uses vtable slots in declaration order, while late-bound callers go by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices; 

namespace Melmedex.Interop.BRANOTOR
{
	/// <summary>
	/// Interop view of a COM interface; members bind by DispId, not by name or order, so a DispId
	/// must match the native type library or calls reach the wrong member.
	/// </summary>
	[Guid("16AD7861-8985-49F7-8084-0B8EC408F3A7")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAnsLEDetails
	{
		/// <summary>
		/// Only a getter is declared. Each read marshals the native BSTR into a new managed string,
		/// so repeated reads cross into COM each time.
		/// </summary>
		[DispId(1)]
		string LEContour
		{
			// MarshalAs sits on the getter's return because that is where the native BSTR comes
			// back.
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		/// <summary>
		/// The COM object defines what each integer code means. The setter's In attribute means the
		/// value only flows into the object.
		/// </summary>
		[DispId(2)]
		int EndType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}

		/// <summary>
		/// No range is checked on the managed side; any double, including NaN, goes straight to the
		/// COM object.
		/// </summary>
		[DispId(3)]
		double RatioAtHub
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		double RatioAtShroud
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		/// <summary>
		/// 0x65 is 101, well apart from the property IDs 1 to 4. propName goes in as a BSTR and the
		/// localized text comes back as a new string.
		/// </summary>
		[DispId(0x65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string LocalizePropertyName([In][MarshalAs(UnmanagedType.BStr)] string propName);

		/// <summary>
		/// 0x66 is 102. The sketch comes back as bare IDispatch and must be cast before use; a null
		/// interface pointer arrives as null.
		/// </summary>
		[DispId(0x66)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetSketch();
	}
	/// <summary>
	/// Getter and setter of Location share DispId 2, as a COM property get and put share one ID,
	/// while MainBladeName has a getter only.
	/// </summary>
	[Guid("6CB473B5-33AC-40A3-9B00-93689050D3C7")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAnsMultiZoneIntfDetails
	{
		[DispId(1)]
		string MainBladeName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		double Location
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(2)]
			set;
		}
	}


	/// <summary>
	/// Same member layout and DispIds as IAnsLEDetails, with TEContour in place of LEContour. Only
	/// the GUID differs, and the GUID decides which interface a cast asks the native object for.
	/// </summary>
	[Guid("380B306B-A40F-4E70-8D10-A02D187D4AD2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAnsTEDetails
	{
		[DispId(1)]
		string TEContour
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		int EndType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			// Attribute order on this setter differs from IAnsLEDetails but has no effect on
			// binding.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			set;
		}

		[DispId(3)]
		double RatioAtHub
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(3)]
			set;
		}

		[DispId(4)]
		double RatioAtShroud
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(4)]
			set;
		}

		[DispId(0x65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string LocalizePropertyName([In][MarshalAs(UnmanagedType.BStr)] string propName);

		[DispId(0x66)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetSketch();
	}
	/// <summary>
	/// Data is nested as curves, each with segments, each with control points, and the nCrvPos,
	/// nSegPos and nCtrlPtPos arguments pick each level. For example, to read every point, loop
	/// over GetCurveNum() curves, then GetSegmentNum(c) segments, then GetCtrlPtNum(c, s) points,
	/// calling GetControlPointX and GetControlPointY for each.
	/// </summary>
	[Guid("6435C53A-CC87-4FAE-A601-AA70126C2192")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAnsThicknessDetails
	{
		/// <summary>
		/// A bool in a COM interface marshals as VARIANT_BOOL by default.
		/// </summary>
		[DispId(1)]
		bool ThicknessDef
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			set;
		}

		[DispId(2)]
		int ThicknessDefType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(2)]
			set;
		}

		/// <summary>
		/// Read this count before calling ParaItem; the COM object sets the base and range of nPos.
		/// </summary>
		[DispId(20)]
		int ParaItemCount
		{
			[DispId(20)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object ParaItem([In] int nPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		int GetCurveNum();

		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSegmentNum([In] int nCrvPos);

		/// <summary>
		/// The COM object defines the meaning of each integer segment-type code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		int GetSegmentType([In] int nCrvPos, [In] int nSegPos);

		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetSegmentType([In] int nCrvPos, [In] int nSegPos, [In] int nSegType);

		/// <summary>
		/// Takes only an x value, with no curve or segment index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(205)]
		double ValueAt([In] double dX);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(206)]
		int GetCtrlPtNum([In] int nCrvPos, [In] int nSegPos);

		/// <summary>
		/// X and Y come from separate calls with the same three indexes, so reading 10 points takes
		/// 20 calls into COM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		double GetControlPointX([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		double GetControlPointY([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos);

		/// <summary>
		/// Both coordinates are set in one call, unlike the split getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		void SetControlPoint([In] int nCrvPos, [In] int nSegPos, [In] int nCtrlPtPos, [In] double dX, [In] double dY);

		/// <summary>
		/// Takes a target segment type and a point count along with the curve and segment indexes.
		/// </summary>
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertSegAs([In] int nCrvPos, [In] int nSegPos, [In] int nSegType, [In] int nNumPts);
	}

	/// <summary>
	/// Getters only, so neither value can be changed through this interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("72D26F74-2E1C-41E1-9D14-A816DC93FC3B")]
	[ComImport]
	public interface IAnsThroatLayerDetails
	{
		[DispId(1)]
		int LayerIndex
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		double LayerLength
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// LayerCount and GetLayerDetails form a count-and-fetch pair. Here DispId 0x65 names
	/// GetLayerDetails, because DispIds are scoped to each interface and do not collide with
	/// LocalizePropertyName elsewhere.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("0C7E6CBE-9CE2-40BC-8CEC-2808A577683C")]
	[ComImport]
	public interface IAnsValidThroatDetails
	{
		[DispId(1)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		double Area
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		int LayerCount
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0x65)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetLayerDetails([In] int nID);
	}

	/// <summary>
	/// Read NumBody to bound the nID passed to GetBody; each body comes back as bare IDispatch.
	/// </summary>
	[Guid("188B2477-9615-42AF-892C-AD1FAED3B8F6")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAnsVistaGeoBodyListDetails
	{
		[DispId(1)]
		int NumBody
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetBody([In] int nID);
	}
	/// <summary>
	/// C# allows one indexer per type, so only CamDef uses this[...]. The other indexed COM
	/// properties are declared as get_ methods with SpecialName. Each collection has a size member
	/// to read first: CamDefSize, BladeRowSize, VistaGeoSize, ExportPointsSize and ThroatAreaSize.
	/// Splitters are counted per blade by get_SplitterSize(nBldPos).
	/// </summary>
	[ComImport]
	[Guid("6BC5BF71-4F90-4DE6-A196-7B2C4C6C2369")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IBMComponent
	{
		[DispId(1)]
		object FlowPath
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		int CamDefSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// IndexerName makes the accessor get_CamDef instead of get_Item; from C# it is still used
		/// as component[nPos].
		/// </summary>
		[DispId(3)]
		[IndexerName("CamDef")]
		object this[[In] int nPos]
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		[DispId(4)]
		int BladeRowSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
		}

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[SpecialName]
		object get_Blade([In] int nPos);

		[SpecialName]
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_SplitterSize([In] int nBldPos);

		/// <summary>
		/// Two indexes: nBldPos picks the blade as in get_SplitterSize, and that call's result
		/// gives how many nSplitterPos values there are.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object get_Splitter([In] int nBldPos, [In] int nSplitterPos);

		[DispId(8)]
		object FluidZone
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
		}

		[DispId(9)]
		int VistaGeoSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
		}

		[SpecialName]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_VistaGeo([In] int nPos);

		[DispId(11)]
		int ExportPointsSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[SpecialName]
		object get_ExportPoints([In] int nPos);

		[DispId(13)]
		int ThroatAreaSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			get;
		}

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[SpecialName]
		object get_ThroatArea([In] int nPos);

		/// <summary>
		/// IsValid takes no argument, while IsFeatureValid marshals its argument as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		bool IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		bool IsFeatureValid([In][MarshalAs(UnmanagedType.IDispatch)] object pDisp);
	}
	/// <summary>
	/// Every member returns void and carries its data only in arguments: doubles for positions,
	/// ints for indexes, codes and ids, and one IUnknown in OnNeedTransform. By-value parameters
	/// without In behave as In for these types.
	/// </summary>
	[ComImport]
	[Guid("071687BC-E985-474E-B42B-12C4145BC9BB")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IBMGraphEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSelect(double x, double y, double z);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnClick(double x, double y, double z);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnKeyDown(int keyData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnRightClick(int x, int y, int notificationCode, int index);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnButtonUp(int buttonIdx, double x, double y, double z);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseLeave();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMouseEnter();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnZoomDone(double x1, double y1, double x2, double y2);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDiagramLeftClickBlock(int blockId);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDiagramRightClickBlock(int blockId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnDiagramLeftClick(int x, int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void OnDiagramRightClick(int x, int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void OnDiagramDblClick(int x, int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void OnDiagramDblClickBlock(int x, int y, int id);

		/// <summary>
		/// OnSelect2 and OnClick2 add dataset and data indexes to the coordinates of OnSelect and
		/// OnClick, under their own DispIds 15 and 16.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void OnSelect2(double x, double y, double z, int datasetidx, int dataidx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void OnClick2(double x, double y, double z, int datasetidx, int dataidx);

		/// <summary>
		/// The transform arrives as IUnknown rather than IDispatch, so it must be cast to an
		/// interface it supports before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void OnNeedTransform([MarshalAs(UnmanagedType.IUnknown)] object pTransf);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDataChanged(double x, double y, double z, int datasetidx, int dataidx);

		/// <summary>
		/// Takes three int codes and ids followed by five doubles.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnMarkerEvent(int code, int id, int auxCode, double value1, double value2, double value3, double value4, double value5);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDiagramChangeSelection(int cntSelected, int cntSelectedBefore);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void OnFrameAnimChangePosition(double oldPos, double newPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void OnChangePositionData(double x, double y, double z, int datasetidx, int dataidx);
	}

    /// <summary>
    /// Combines read-only contour names with settable method, location and user-specified values.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("677EE03A-3BAE-473A-BAF4-2D10AB33476D")]
    public interface IAnsMerStackingDetails
    {
        /// <summary>
        /// The numeric codes for the stacking method and the reference location are defined by the
        /// COM object.
        /// </summary>
        [DispId(1)]
        int StackingMethod { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        int RefLocationType { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        /// <summary>
        /// LEContour and TEContour use DispIds 3 and 4 here, unlike DispId 1 in IAnsLEDetails and
        /// IAnsTEDetails. A late-bound caller must use this interface's IDs.
        /// </summary>
        [DispId(3)]
        string LEContour { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        string TEContour { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        string StackingContour { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ArrangeLETE is an integer code whose meaning the COM object defines.
        /// </summary>
        [DispId(6)]
        int ArrangeLETE { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
        /// <summary>
        /// UserSpecM and UserSpecRTheta are plain doubles passed on without range checks.
        /// </summary>
        [DispId(7)]
        double UserSpecM { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(8)]
        double UserSpecRTheta { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] set; }
        /// <summary>
        /// Same DispId 0x65 and signature as LocalizePropertyName in the LE and TE interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
        /// <summary>
        /// Here the count uses DispId 200 and ParaItem uses 0xc9, unlike 0x14 and 0x15 in the
        /// camberline and thickness interfaces. Late-bound callers must therefore use the IDs of
        /// the specific interface.
        /// </summary>
        [DispId(200)]
        int ParaItemCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] get; }
        /// <summary>
        /// 0xc9 is 201, one above the count's DispId 200.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ParaItem([In] int nPos);
    }

    /// <summary>
    /// Count-and-fetch list: read NumSectionDef, then request items by nID with GetSectionDef.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C6AC66E2-F8F5-4871-A20E-380676886EB7")]
    public interface IAnsSectionDefListDetails
    {
        [DispId(1)]
        int NumSectionDef { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// The item is returned as bare IDispatch and must be cast before use; the valid range of
        /// nID is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSectionDef([In] int nID);
        /// <summary>
        /// LocalizePropertyName keeps DispId 0x65 here too, well above the list members 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LocalizePropertyName([In, MarshalAs(UnmanagedType.BStr)] string propName);
    }
}
