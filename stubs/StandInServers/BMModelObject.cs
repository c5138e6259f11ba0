// Stand-in for every object the native blade-modeler add-in hands out (flow paths, features and
// what is reached from them), which belong to a CAD system that is not rebuilt here. One plain
// class over a JSON object of the blade model implements IBMComponent and every IAns* interface of
// part 001: a property reads the JSON member of its name and a setter stores into it; counts and
// indexed getters read the arrays (CamDef, Blade, Splitter, VistaGeo, ExportPoints, ThroatArea,
// Layer, Body, SectionDef, ParaItem); curves are "Curve": [{ "Segment": [{ "Type", "Points":
// [[x, y], ...] }] }]. A missing member or a wrong index throws; a missing object is null.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Melmedex.Interop.BRANOTOR;
using Newtonsoft.Json.Linq;

namespace StandInServers
{
    [ComVisible(true)]
    public class BMModelObject : IBMComponent, IAnsBMLayerType, IAnsBMParaCrvPt, IAnsBMPreference,
        IAnsBladeGeomAdvPropDetails, IAnsCamDefListDetails, IAnsCamberlineDetails, IAnsExportLayerDetails,
        IAnsLEDetails, IAnsMultiZoneIntfDetails, IAnsTEDetails, IAnsThicknessDetails, IAnsThroatLayerDetails,
        IAnsValidThroatDetails, IAnsVistaGeoBodyListDetails, IAnsMerStackingDetails, IAnsSectionDefListDetails
    {
        static readonly ConditionalWeakTable<JObject, BMModelObject> objects = new ConditionalWeakTable<JObject, BMModelObject>();

        public readonly JObject Json;

        BMModelObject(JObject json) => Json = json;

        // The one wrapper of a JSON object, so that an object handed out twice is the same object.
        public static BMModelObject Of(JToken json) => json is JObject o ? objects.GetValue(o, j => new BMModelObject(j)) : null;

        T Get<T>([CallerMemberName] string name = null) =>
            Json.TryGetValue(name, out var value) ? value.ToObject<T>() : throw new MissingMemberException("model has no " + name);

        void Set(object value, [CallerMemberName] string name = null) => Json[name] = JToken.FromObject(value);

        JArray Items(string name) => Json[name] as JArray ?? new JArray();

        int Count(string name) => Items(name).Count;

        object Item(string name, int pos) => Of(Items(name)[pos]);

        JArray Points(int nCrvPos, int nSegPos) => (JArray)Segment(nCrvPos, nSegPos)["Points"];

        JObject Segment(int nCrvPos, int nSegPos) => (JObject)Segments(nCrvPos)[nSegPos];

        JArray Segments(int nCrvPos) => (JArray)Items("Curve")[nCrvPos]["Segment"];

        // IBMComponent: the flow path is the nearest one among this object and the objects holding it.
        public object FlowPath => Of(Json.AncestorsAndSelf().OfType<JObject>().Select(o => o["FlowPath"]).FirstOrDefault(f => f != null));
        public int CamDefSize => Count("CamDef");
        object IBMComponent.this[int nPos] => Item("CamDef", nPos);
        public int BladeRowSize => Count("Blade");
        public object get_Blade(int nPos) => Item("Blade", nPos);
        public int get_SplitterSize(int nBldPos) => Of(Items("Blade")[nBldPos]).Count("Splitter");
        public object get_Splitter(int nBldPos, int nSplitterPos) => Of(Items("Blade")[nBldPos]).Item("Splitter", nSplitterPos);
        public object FluidZone => Of(Json["FluidZone"]);
        public int VistaGeoSize => Count("VistaGeo");
        public object get_VistaGeo(int nPos) => Item("VistaGeo", nPos);
        public int ExportPointsSize => Count("ExportPoints");
        public object get_ExportPoints(int nPos) => Item("ExportPoints", nPos);
        public int ThroatAreaSize => Count("ThroatArea");
        public object get_ThroatArea(int nPos) => Item("ThroatArea", nPos);
        public bool IsValid() => Get<bool>();
        public bool IsFeatureValid(object pDisp) => ((BMModelObject)pDisp).IsValid();

        // Layer types and parameter items.
        public ansBMLayerDefType DefType { get => Get<ansBMLayerDefType>(); set => Set(value); }
        public double SpanFraction { get => Get<double>(); set => Set(value); }
        public bool Editable { get => Get<bool>(); set => Set(value); }
        public bool SpanPara() => Get<bool>();
        public bool IsPara => Get<bool>();
        public int ParaID => Get<int>();
        public double CoordX { get => Get<double>(); set => Set(value); }
        public double CoordY { get => Get<double>(); set => Set(value); }
        public string GetName() => Get<string>();
        public bool IsBoundPnt() => Get<bool>();
        public bool XPara() => Get<bool>();
        public int XParaID() => Get<int>();
        public bool YPara() => Get<bool>();
        public int YParaID() => Get<int>();

        // Preferences and advanced properties.
        public double LengthTol { get => Get<double>(); set => Set(value); }
        public double AngleTol { get => Get<double>(); set => Set(value); }
        public int BetaDefinition { get => Get<int>(); set => Set(value); }
        public bool AdvancedProp { get => Get<bool>(); set => Set(value); }
        public ansBMHorzDimType AngViewXType { get => Get<ansBMHorzDimType>(); set => Set(value); }
        public ansBMHorzDimType ThkViewXType { get => Get<ansBMHorzDimType>(); set => Set(value); }
        public int isApplyCancel(ref string propName) => Get<Dictionary<string, int>>()[propName];
        public string Title() => Get<string>();
        public string LocalizePropertyName(string propName) =>
            (string)Json["LocalizedNames"]?[propName] ?? propName;
        public int NumPtAlongBlade { get => Get<int>(); set => Set(value); }
        public int NumPtForLE { get => Get<int>(); set => Set(value); }
        public int NumPtForTE { get => Get<int>(); set => Set(value); }

        // Camberline and thickness curves.
        public int NumCamDef => Count("CamDef");
        public object GetCamDef(int nID) => Item("CamDef", nID);
        public bool AngleDef { get => Get<bool>(); set => Set(value); }
        public int AngleDefType { get => Get<int>(); set => Set(value); }
        public int ThetaReference { get => Get<int>(); set => Set(value); }
        public double ThetaAtRef { get => Get<double>(); set => Set(value); }
        public int AngleDataLocation { get => Get<int>(); set => Set(value); }
        public bool ThicknessDef { get => Get<bool>(); set => Set(value); }
        public int ThicknessDefType { get => Get<int>(); set => Set(value); }
        public int ParaItemCount => Count("ParaItem");
        public object ParaItem(int nPos) => Item("ParaItem", nPos);
        public int GetCurveNum() => Count("Curve");
        public int GetSegmentNum(int nCrvPos) => Segments(nCrvPos).Count;
        public int GetSegmentType(int nCrvPos, int nSegPos) => (int)Segment(nCrvPos, nSegPos)["Type"];
        public void SetSegmentType(int nCrvPos, int nSegPos, int nSegType) => Segment(nCrvPos, nSegPos)["Type"] = nSegType;
        public int GetCtrlPtNum(int nCrvPos, int nSegPos) => Points(nCrvPos, nSegPos).Count;
        public double GetControlPointX(int nCrvPos, int nSegPos, int nCtrlPtPos) => (double)Points(nCrvPos, nSegPos)[nCtrlPtPos][0];
        public double GetControlPointY(int nCrvPos, int nSegPos, int nCtrlPtPos) => (double)Points(nCrvPos, nSegPos)[nCtrlPtPos][1];
        public void SetControlPoint(int nCrvPos, int nSegPos, int nCtrlPtPos, double dX, double dY) =>
            Points(nCrvPos, nSegPos)[nCtrlPtPos] = new JArray(dX, dY);

        public void ConvertSegAs(int nCrvPos, int nSegPos, int nSegType, int nNumPts)
        {
            var segment = Segment(nCrvPos, nSegPos);
            var points = (JArray)segment["Points"];
            double[] first = points.First.ToObject<double[]>(), last = points.Last.ToObject<double[]>();
            segment["Type"] = nSegType;
            segment["Points"] = new JArray(Enumerable.Range(0, nNumPts).Select(i => (double)i / (nNumPts - 1))
                .Select(t => new JArray(first[0] + t * (last[0] - first[0]), first[1] + t * (last[1] - first[1]))));
        }

        // Interpolates linearly between the control points of the first curve, in order.
        public double ValueAt(double dX)
        {
            var points = Segments(0).SelectMany(s => s["Points"]).Select(p => p.ToObject<double[]>()).ToList();
            for (int i = 1; i < points.Count; i++)
                if (dX >= points[i - 1][0] && dX <= points[i][0])
                    return points[i - 1][1] + (dX - points[i - 1][0]) / (points[i][0] - points[i - 1][0]) * (points[i][1] - points[i - 1][1]);
            throw new ArgumentOutOfRangeException(nameof(dX), dX, "outside the curve");
        }

        // Export flags, edges, stacking and multi-zone locations.
        public bool Output { get => Get<bool>(); set => Set(value); }
        public string LEContour => Get<string>();
        public string TEContour => Get<string>();
        public int EndType { get => Get<int>(); set => Set(value); }
        public double RatioAtHub { get => Get<double>(); set => Set(value); }
        public double RatioAtShroud { get => Get<double>(); set => Set(value); }
        public object GetSketch() => Of(Json["Sketch"]);
        public string MainBladeName => Get<string>();
        public double Location { get => Get<double>(); set => Set(value); }
        public int StackingMethod { get => Get<int>(); set => Set(value); }
        public int RefLocationType { get => Get<int>(); set => Set(value); }
        public string StackingContour => Get<string>();
        public int ArrangeLETE { get => Get<int>(); set => Set(value); }
        public double UserSpecM { get => Get<double>(); set => Set(value); }
        public double UserSpecRTheta { get => Get<double>(); set => Set(value); }

        // Throat areas and their layers, bodies and section definitions.
        public int LayerIndex => Get<int>();
        public double LayerLength => Get<double>();
        public string Name => Get<string>();
        public double Area => Get<double>();
        public int LayerCount => Count("Layer");
        public object GetLayerDetails(int nID) => Item("Layer", nID);
        public int NumBody => Count("Body");
        public object GetBody(int nID) => Item("Body", nID);
        public int NumSectionDef => Count("SectionDef");
        public object GetSectionDef(int nID) => Item("SectionDef", nID);
    }
}
