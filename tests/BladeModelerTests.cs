/*
 * Exercises the blade modeler interop objects against a JSON model fixture that the constructor
 * locates through the BM_MODEL environment variable before loading interfaces. Each test browses
 * kernels and features by index, label or host object, then casts the returned feature clients to
 * the detail interfaces they implement to check values, edits and thrown errors. Lookups are
 * compared with Assert.Same, so every route to a feature must return the same instance. Calls that
 * print are checked by redirecting Console.Out, and a reflection helper checks the COM slot order
 * of writable properties.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Melmedex.Interop.BRANOTOR;
using Xunit;

public class BladeModelerTests
{
    /// <summary>
    /// xUnit builds a new test class instance for each test, so every test gets its own freshly
    /// loaded BMObjects, and edits made in one test do not carry into another.
    /// </summary>
    readonly BMObjects bm = new BMObjects();

    public BladeModelerTests()
    {
        // The path is resolved against the test binary's directory rather than the working
        // directory; it has to be set before loadInterfaces, which the missing-file test shows
        // reading this variable.
        Environment.SetEnvironmentVariable("BM_MODEL", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/model.json"));
        bm.loadInterfaces(new object(), new object(), new object());
    }

    [Fact]
    public void LoadsAndUnloads()
    {
        Assert.Equal(2, bm.GetKernelNum());
        // After PreUnload the object no longer answers queries, so asking for the kernel count
        // throws.
        bm.PreUnload();
        Assert.ThrowsAny<Exception>(() => bm.GetKernelNum());
    }

    [Fact]
    public void MissingModelFileIsAnError()
    {
        // This overrides the path set by the constructor; each later test instance sets the
        // fixture path again in its own constructor.
        Environment.SetEnvironmentVariable("BM_MODEL", "none.json");
        Assert.ThrowsAny<Exception>(() => new BMObjects().loadInterfaces(null, null, null));
    }

    [Fact]
    public void LooksUpStringsAndConstants()
    {
        Assert.Equal("Splitter", bm.GetBMString("IDS_SPLITTER"));
        Assert.Equal(64, bm.constant("MAX_LAYERS"));
        Assert.ThrowsAny<Exception>(() => bm.GetBMString("IDS_NONE"));
        Assert.ThrowsAny<Exception>(() => bm.constant("NONE"));
    }

    [Fact]
    public void BrowsesKernelsAndFeatures()
    {
        // Kernel 0 manages two features and kernel 1 manages four, which is why index (1, 2) is
        // valid below while (0, 2) is past the end.
        Assert.Equal((2, 4), (bm.NumFeaManaged(0), bm.NumFeaManaged(1)));
        var blade = bm.GetDMFeature(0, 0);
        // Assert.Same checks reference identity: the feature reached by kernel and index must be
        // the very object found by its label.
        Assert.Same(blade, bm.GetFeaClientFromLabel("Blade1"));
        Assert.Same(bm.GetDMFeature(1, 2), bm.GetFeaClientFromLabel("Stacking"));
        // An unknown label yields null instead of throwing, unlike an out-of-range index or flow
        // path number.
        Assert.Null(bm.GetFeaClientFromLabel("None"));
        Assert.True(bm.IsBMFeaClient(blade));
        Assert.False(bm.IsBMFeaClient(bm.FlowPath(0)));
        // Host lookup maps a child object back to its owner: the blade's second definition
        // resolves to the blade itself, while a flow path has no owning feature client and gives
        // null.
        Assert.Same(blade, bm.GetFeaClientFromHost(((IAnsCamDefListDetails)blade).GetCamDef(1)));
        Assert.Null(bm.GetFeaClientFromHost(bm.FlowPath(1)));
        // Throughout these tests, casting to IAnsValidThroatDetails is how the Name of any
        // returned object is read.
        Assert.Equal("Second stage path", ((IAnsValidThroatDetails)bm.FlowPath(1)).Name);
        Assert.ThrowsAny<Exception>(() => bm.GetDMFeature(0, 2));
        Assert.ThrowsAny<Exception>(() => bm.FlowPath(2));
    }

    [Fact]
    public void DrivesSelectionAndToolButtons()
    {
        // Handler type 1 has a handler name and type 2 has none, so that lookup returns null
        // rather than throwing.
        Assert.Equal("OnFeatureChanged", bm.EventHandler((ansBMEventHandlerType)1));
        Assert.Null(bm.EventHandler((ansBMEventHandlerType)2));
        var output = new StringWriter();
        var console = Console.Out;
        // The finally block restores the original writer even if a call throws, so later output
        // still reaches the real console.
        Console.SetOut(output);
        try
        {
            bm.FeatureSelected(bm.GetFeaClientFromLabel("LE"), "Blade1");
            bm.SetFeaSelFilter("Edges");
            bm.SetFeaTButtonCheck("Camberline");
            bm.PresetTButton();
            bm.SuppressAllFluidBodies(true);
            bm.ResetLayout();
        }
        finally { Console.SetOut(console); }
        // Each call prints one line ending in a newline, so splitting leaves an empty string after
        // the last line, hence the final "".
        Assert.Equal(new[] { "selected LE in Blade1", "selection filter Edges", "checked button Camberline",
            "tool buttons preset", "fluid bodies suppressed True", "layout reset", "" }, output.ToString().Split('\n'));
    }

    [Fact]
    public void WalksAComponent()
    {
        var blade = (IBMComponent)bm.GetFeaClientFromLabel("Blade1");
        // The component's flow path is the same object that kernel-level FlowPath(0) returns.
        Assert.Same(bm.FlowPath(0), blade.FlowPath);
        Assert.Equal((2, 2, 1, 1, 1), (blade.CamDefSize, blade.BladeRowSize, blade.VistaGeoSize, blade.ExportPointsSize, blade.ThroatAreaSize));
        // Splitter count is kept per blade row: row 0 has one and row 1 none, so get_Splitter(1,
        // 0) throws further down.
        Assert.Equal((1, 0), (blade.get_SplitterSize(0), blade.get_SplitterSize(1)));
        Assert.Equal("Splitter 1", ((IAnsValidThroatDetails)blade.get_Splitter(0, 0)).Name);
        Assert.Equal("Second", ((IAnsValidThroatDetails)blade.get_Blade(1)).Name);
        Assert.Equal("Passage", ((IAnsValidThroatDetails)blade.FluidZone).Name);
        // Repeated access to the same throat index returns one cached instance, not a fresh object
        // each time.
        Assert.Same(blade.get_ThroatArea(0), blade.get_ThroatArea(0));
        Assert.True(blade.IsValid());
        Assert.False(blade.IsFeatureValid(bm.GetFeaClientFromLabel("Broken")));
        Assert.ThrowsAny<Exception>(() => blade.get_Splitter(1, 0));
        Assert.ThrowsAny<Exception>(() => blade[2]);
    }

    [Fact]
    public void ReadsAndEditsCamberlineAndThickness()
    {
        var list = (IAnsCamDefListDetails)bm.GetFeaClientFromLabel("Blade1");
        Assert.Equal(2, list.NumCamDef);
        // GetCamDef(0) is the camberline and GetCamDef(1) the thickness definition; reading
        // thickness data through the camberline fails at the end of this test.
        var camberline = (IAnsCamberlineDetails)list.GetCamDef(0);
        Assert.Equal((true, 1, 2), (camberline.AngleDef, camberline.AngleDefType, camberline.AngleDataLocation));
        AssertGettersBeforeSetters(typeof(IAnsCamberlineDetails));
        camberline.ThetaAtRef = 5;
        Assert.Equal(5, camberline.ThetaAtRef);
        Assert.Equal((1, 2, 2, 3), (camberline.GetCurveNum(), camberline.GetSegmentNum(0), camberline.GetSegmentType(0, 1), camberline.GetCtrlPtNum(0, 1)));
        // ValueAt evaluates the curve at a position: 0.25 gives 15 and 0.875 gives 35 from the
        // fixture's control points, while 1.5 throws.
        Assert.Equal((15.0, 35.0), (camberline.ValueAt(0.25), camberline.ValueAt(0.875)));
        // Arguments are curve, segment and point index, then the new X and Y; moving point 1 of
        // segment 1 to (0.75, 34) makes the curve evaluate to 34 at 0.75.
        camberline.SetControlPoint(0, 1, 1, 0.75, 34);
        Assert.Equal((0.75, 34.0, 34.0), (camberline.GetControlPointX(0, 1, 1), camberline.GetControlPointY(0, 1, 1), camberline.ValueAt(0.75)));
        // Converting segment 1 to type 3 with five control points rebuilds its points, so point 1
        // becomes (0.625, 25) and the earlier edit to (0.75, 34) is lost.
        camberline.ConvertSegAs(0, 1, 3, 5);
        Assert.Equal((3, 5, 0.625, 25.0), (camberline.GetSegmentType(0, 1), camberline.GetCtrlPtNum(0, 1), camberline.GetControlPointX(0, 1, 1), camberline.GetControlPointY(0, 1, 1)));
        camberline.SetSegmentType(0, 0, 2);
        Assert.Equal(2, camberline.GetSegmentType(0, 0));
        Assert.ThrowsAny<Exception>(() => camberline.ValueAt(1.5));
        Assert.ThrowsAny<Exception>(() => camberline.GetControlPointX(0, 2, 0));

        var point = (IAnsBMParaCrvPt)camberline.ParaItem(0);
        point.CoordY = 12;
        Assert.Equal((1, "P1", 12.0, true, false, 3), (camberline.ParaItemCount, point.GetName(), point.CoordY, point.IsBoundPnt(), point.XPara(), point.YParaID()));
        // Known property names are translated to display text; an unknown name such as
        // ThetaReference comes back unchanged.
        Assert.Equal("Angle definition", ((IAnsCamDefListDetails)camberline).LocalizePropertyName("AngleDef"));
        Assert.Equal("ThetaReference", ((IAnsCamDefListDetails)camberline).LocalizePropertyName("ThetaReference"));

        var thickness = (IAnsThicknessDetails)list.GetCamDef(1);
        // The thickness definition has no parameter items and gives a value of 0.006 at the
        // midpoint.
        Assert.Equal((true, 0, 0.006), (thickness.ThicknessDef, thickness.ParaItemCount, thickness.ValueAt(0.5)));
        Assert.ThrowsAny<Exception>(() => ((IAnsThicknessDetails)camberline).ThicknessDef);
    }

    [Fact]
    public void ReadsAndEditsEdgesStackingSectionsAndSettings()
    {
        var le = (IAnsLEDetails)bm.GetFeaClientFromLabel("LE");
        le.RatioAtShroud = 3;
        Assert.Equal(("Ellipse", 1, 2.0, 3.0), (le.LEContour, le.EndType, le.RatioAtHub, le.RatioAtShroud));
        Assert.Equal("LE sketch", ((IAnsValidThroatDetails)le.GetSketch()).Name);
        var te = (IAnsTEDetails)bm.GetFeaClientFromLabel("TE");
        Assert.Equal(("Cut off", 0), (te.TEContour, te.EndType));
        // The trailing edge has no sketch, so GetSketch returns null instead of throwing.
        Assert.Null(te.GetSketch());

        var stacking = (IAnsMerStackingDetails)bm.GetFeaClientFromLabel("Stacking");
        stacking.UserSpecM = 0.4;
        Assert.Equal((1, "Radial", "Cut off", 0.4, 1), (stacking.StackingMethod, stacking.StackingContour, stacking.TEContour, stacking.UserSpecM, stacking.ParaItemCount));
        Assert.Equal("Stack point", ((IAnsBMParaCrvPt)stacking.ParaItem(0)).GetName());
        // The stacking feature also acts as a section definition list, reached by casting the same
        // object.
        var sections = (IAnsSectionDefListDetails)stacking;
        Assert.Equal(2, sections.NumSectionDef);
        Assert.Equal("Shroud section", ((IAnsValidThroatDetails)sections.GetSectionDef(1)).Name);

        var settings = bm.GetFeaClientFromLabel("Settings");
        // The Settings feature is cast in turn to the advanced geometry, layer, preference and
        // multi-zone interfaces, so all of them are one object and each edit is read back through
        // that interface.
        var advanced = (IAnsBladeGeomAdvPropDetails)settings;
        advanced.NumPtForLE = 12;
        Assert.Equal((50, 12, 8), (advanced.NumPtAlongBlade, advanced.NumPtForLE, advanced.NumPtForTE));
        AssertGettersBeforeSetters(typeof(IAnsBladeGeomAdvPropDetails));
        var layer = (IAnsBMLayerType)settings;
        layer.SpanFraction = 0.25;
        Assert.Equal(((ansBMLayerDefType)2, 0.25, true, false, true, 4), (layer.DefType, layer.SpanFraction, layer.Editable, layer.SpanPara(), layer.IsPara, layer.ParaID));
        var preference = (IAnsBMPreference)settings;
        preference.ThkViewXType = (ansBMHorzDimType)0;
        // isApplyCancel takes the property name by reference, so it has to be held in a variable;
        // LengthTol gives 1 while AngleTol throws.
        var name = "LengthTol";
        Assert.Equal((1e-6, 1, (ansBMHorzDimType)0, "Blade preferences", 1), (preference.LengthTol, preference.BetaDefinition, preference.ThkViewXType, preference.Title(), preference.isApplyCancel(ref name)));
        name = "AngleTol";
        Assert.ThrowsAny<Exception>(() => preference.isApplyCancel(ref name));
    }

    [Fact]
    public void ReadsThroatsBodiesExportFlagsAndZones()
    {
        var blade = (IBMComponent)bm.GetFeaClientFromLabel("Blade1");
        var throat = (IAnsValidThroatDetails)blade.get_ThroatArea(0);
        Assert.Equal(("Throat 1", 0.0025, 2), (throat.Name, throat.Area, throat.LayerCount));
        var layer = (IAnsThroatLayerDetails)throat.GetLayerDetails(1);
        Assert.Equal((1, 0.06), (layer.LayerIndex, layer.LayerLength));
        // The throat has two layers, so layer index 2 is past the end.
        Assert.ThrowsAny<Exception>(() => throat.GetLayerDetails(2));

        var bodies = (IAnsVistaGeoBodyListDetails)blade.get_VistaGeo(0);
        Assert.Equal(2, bodies.NumBody);
        Assert.Equal("Shroud", ((IAnsValidThroatDetails)bodies.GetBody(1)).Name);

        var export = (IAnsExportLayerDetails)blade.get_ExportPoints(0);
        export.Output = false;
        Assert.False(export.Output);
        AssertGettersBeforeSetters(typeof(IAnsExportLayerDetails));

        var zone = (IAnsMultiZoneIntfDetails)bm.GetFeaClientFromLabel("Settings");
        zone.Location = 0.35;
        Assert.Equal(("Main", 0.35), (zone.MainBladeName, zone.Location));
    }

    // A native dual interface has each property's get slot before its put slot.
    static void AssertGettersBeforeSetters(Type type)
    {
        // GetComSlotForMethodInfo returns each accessor's slot in the COM interface; only
        // properties with a setter are compared, and the property name is the failure message.
        foreach (var property in type.GetProperties().Where(p => p.CanWrite))
            Assert.True(Marshal.GetComSlotForMethodInfo(property.GetMethod) < Marshal.GetComSlotForMethodInfo(property.SetMethod), property.Name);
    }
}
