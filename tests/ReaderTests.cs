/*
 * xUnit tests that open a JSON result file through the reader plugin and check what it reports:
 * file counts and revision, node coordinates, element connectivity and type data, result names and
 * values, and step info. Each test builds a fresh reader with Open, so no state is shared between
 * tests. The last two tests expect exceptions for unknown node ids, element ids or result names,
 * and for a file that does not exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF;
using Xunit;

public class ReaderTests
{
    /// <summary>
    /// The path is resolved against the application base directory, so the data file is found
    /// regardless of the working directory. The file name is set before Init is called.
    /// </summary>
    static WBReaderPlugin_SAMCEF Open(string file = "data/results.json")
    {
        var reader = new WBReaderPlugin_SAMCEF();
        reader.setFileName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
        reader.Init();
        return reader;
    }

    [Fact]
    public void OpensAResultFile()
    {
        var reader = Open();
        var counts = new double[4];
        // The call writes four doubles starting at the referenced element, so passing counts[0] by
        // ref fills the whole array, which must hold at least four.
        reader.getFileInfo(ref counts[0]);
        Assert.Equal(new double[] { 3, 2, 1, 3 }, counts);
        Assert.Equal(190, reader.get_Info(WBResultReaderInfoType.enumReaderFileRevision));
        // set_Info changes the value get_Info reports afterwards, from 190 to 191.
        reader.set_Info(WBResultReaderInfoType.enumReaderFileRevision, 191);
        Assert.Equal(191, reader.get_Info(WBResultReaderInfoType.enumReaderFileRevision));
    }

    [Fact]
    public void ReadsTheMesh()
    {
        var reader = Open();
        var ids = new int[3];
        var xyz = new double[9];
        // Both arrays are pinned so the garbage collector cannot move them while getNodes writes
        // through the raw addresses. The finally block frees the handles even if the call throws.
        var idsHandle = GCHandle.Alloc(ids, GCHandleType.Pinned);
        var xyzHandle = GCHandle.Alloc(xyz, GCHandleType.Pinned);
        try { reader.getNodes(idsHandle.AddrOfPinnedObject(), xyzHandle.AddrOfPinnedObject()); }
        finally { idsHandle.Free(); xyzHandle.Free(); }
        Assert.Equal(new[] { 10, 20, 30 }, ids);
        // Coordinates come as x, y, z per node, in the same order as the ids. Node 30 is therefore
        // (0, 1, 0.5), the same point getNodeByID returns below.
        Assert.Equal(new[] { 0, 0, 0, 1, 0, 0, 0, 1, 0.5 }, xyz);

        var node = new double[3];
        reader.getNodeByID(30, ref node[0]);
        Assert.Equal(new[] { 0, 1, 0.5 }, node);

        int id = 0, etype = 0, real = 0, material = 0, count = 0;
        var nodes = new int[8];
        // Index 1 selects element 200, not id 1. The node array is sized 8 for room, and only the
        // first count entries are checked.
        reader.getElement(1, ref id, ref etype, ref real, ref material, ref count, ref nodes[0]);
        Assert.Equal((200, 4, 2, 3, 3), (id, etype, real, material, count));
        Assert.Equal(new[] { 30, 20, 10 }, nodes.Take(3));
        // This call overwrites etype, real and material with element 100's values. The
        // getElementType and getPseudoShapeData calls below therefore describe element 100, not
        // 200.
        reader.getElementByID(100, ref etype, ref real, ref material, ref count, ref nodes[0]);
        Assert.Equal(1, material);
        Assert.Equal(new[] { 10, 20, 30 }, nodes.Take(3));

        int shape = 0, order = 0, shell = 0, stif = 0;
        reader.getElementType(etype, ref shape, ref order, ref shell, ref stif);
        Assert.Equal((3, 1, 1, 181), (shape, order, shell, stif));
        var thickness = new double[3];
        reader.getPseudoShapeData(etype, real, WBPseudoShapeData.enumReaderShellThickness, ref thickness[0]);
        // One thickness value is returned per node of the element, three here.
        Assert.Equal(new[] { 0.25, 0.25, 0.3 }, thickness);
    }

    [Fact]
    public void ReadsResults()
    {
        var reader = Open();
        Assert.Equal(new[] { "U", "TEMP", "S" }, new[] { reader.get_resultTypeName(0), reader.get_resultTypeName(1), reader.get_resultTypeName(2) });
        Assert.Equal(2, reader.get_numComponents("S"));
        Assert.Equal("YY", reader.get_componentName("S", 1));
        Assert.Equal(WBResultDataType.enum_ReaderElemNodal, reader.get_resultDataType("S"));
        Assert.Equal(WBResultDataStyle.enumReaderVector, reader.get_resultDataStyle("U"));
        Assert.Equal((int)WBResult.enum_TEMP, reader.get_resultDataID("TEMP"));
        Assert.Equal(5, reader.get_resultUnitType("TEMP", "T"));

        var u = new double[3];
        int components = 0;
        reader.getNodalResults(30, WBResult.enum_U, ref u[0], ref components);
        Assert.Equal(3, components);
        Assert.Equal(new[] { 0, 0.2, -0.1 }, u);

        var s = new double[6];
        int rows = 0;
        // The values are laid out row by row: rows × components = 3 × 2 = 6, so s[5] is the second
        // component of the third row.
        reader.getElementalResults(200, WBResult.enum_S, ref rows, ref components, ref s[0]);
        Assert.Equal((3, 2, -6.0), (rows, components, s[5]));

        int loadStep = 0, subStep = 0, iteration = 0;
        reader.getStepInfo(ref loadStep, ref subStep, ref iteration);
        Assert.Equal((2, 3, 7), (loadStep, subStep, iteration));
        Assert.Equal(1.5, reader.get_resultSetInfoDP(WBResultSetInfoType.enumReaderTimeFreq));
        Assert.Equal(2, reader.get_resultSetInfo(WBResultSetInfoType.enumReaderLoadStep));
    }

    [Fact]
    public void UnknownNodeElementOrResultIsAnError()
    {
        var reader = Open();
        var values = new double[6];
        int a = 0, b = 0, c = 0, d = 0;
        var nodes = new int[8];
        Assert.ThrowsAny<Exception>(() => reader.getNodeByID(40, ref values[0]));
        Assert.ThrowsAny<Exception>(() => reader.getElementByID(300, ref a, ref b, ref c, ref d, ref nodes[0]));
        Assert.ThrowsAny<Exception>(() => reader.get_numComponents("EPEL"));
        // The node id is valid here, so only the unknown result causes the throw. The next line
        // reverses this, pairing a known result with node 40, which does not exist.
        Assert.ThrowsAny<Exception>(() => reader.getNodalResults(10, WBResult.enum_EPEL, ref values[0], ref a));
        Assert.ThrowsAny<Exception>(() => reader.getNodalResults(40, WBResult.enum_U, ref values[0], ref a));
    }

    [Fact]
    public void MissingFileIsAnError()
    {
        // Open itself is expected to throw, so no reader is ever returned for this file.
        Assert.ThrowsAny<Exception>(() => Open("data/none.json"));
    }
}
