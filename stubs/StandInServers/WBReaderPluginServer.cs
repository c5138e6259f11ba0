// Stand-in for the native result reader plug-in (CLSID A77001F7-72B5-4C8B-9DAE-120E9FA397D4), whose
// reader of the solver's binary result files can't be had here. It reads instead a small JSON file
// with the same content (see tests/data/results.json): nodes, element types, elements, pseudo-shape
// data keyed "etype,rtype,WBPseudoShapeData name", result set info, reader info and result sets.
// Indexes (getElement, get_resultTypeName, get_componentName) count from 0. getFileInfo writes four
// values: the numbers of nodes, elements, element types and result sets. An unknown node, element,
// key or result name, or a missing file, throws, which reaches the caller as a COM error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF;
using Newtonsoft.Json;

namespace StandInServers
{
    [Guid("A77001F7-72B5-4C8B-9DAE-120E9FA397D4")]
    [ComVisible(true)]
    public class WBReaderPluginServer : IWBReaderPlugIn, IWBReaderPlugin_SAMCEF
    {
        public class Node { public int id; public double x, y, z; }
        public class ElementType { public int shape, order, shell, stif; }
        public class Element { public int id, type, real, material; public int[] nodes; }
        public class ResultSet
        {
            public string name;
            public WBResultDataType dataType;
            public WBResultDataStyle dataStyle;
            public string[] components;
            public Dictionary<string, int> unitTypes;
            // Per node (nodal) or per element (elemental, element-nodal: one row of components per node).
            public Dictionary<int, double[]> values;
        }
        public class ResultFile
        {
            public List<Node> nodes;
            public Dictionary<int, ElementType> elementTypes;
            public List<Element> elements;
            public Dictionary<string, double[]> pseudoShapeData;
            public Dictionary<WBResultSetInfoType, double> setInfo;
            public Dictionary<WBResultReaderInfoType, int> info;
            public List<ResultSet> results;
        }

        string fileName;
        ResultFile file;

        public void setFileName(string fname) => fileName = fname;

        public void Init() => file = JsonConvert.DeserializeObject<ResultFile>(File.ReadAllText(fileName));

        public void getFileInfo(ref double pData) =>
            Write(ref pData, new double[] { file.nodes.Count, file.elements.Count, file.elementTypes.Count, file.results.Count });

        public void getElementType(int etypeNum, ref int pShape, ref int pOrder, ref int pShell, ref int pStif)
        {
            var type = Find(file.elementTypes, etypeNum, "element type");
            pShape = type.shape; pOrder = type.order; pShell = type.shell; pStif = type.stif;
        }

        public void getNodes(IntPtr ppNodeIDs, IntPtr ppNodeXYZs)
        {
            Marshal.Copy(file.nodes.Select(n => n.id).ToArray(), 0, ppNodeIDs, file.nodes.Count);
            Marshal.Copy(file.nodes.SelectMany(n => new[] { n.x, n.y, n.z }).ToArray(), 0, ppNodeXYZs, 3 * file.nodes.Count);
        }

        public void getNodeByID(int NodeID, ref double pXYZ)
        {
            var node = file.nodes.FirstOrDefault(n => n.id == NodeID) ?? throw new KeyNotFoundException("no node " + NodeID);
            Write(ref pXYZ, new[] { node.x, node.y, node.z });
        }

        public void getElement(int elemNum, ref int pElemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes)
        {
            pElemID = file.elements[elemNum].id;
            getElementByID(pElemID, ref pEtypeNum, ref pRtypeNum, ref pMtypeNum, ref pNumNodes, ref pNodes);
        }

        public void getElementByID(int elemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes)
        {
            var element = file.elements.FirstOrDefault(e => e.id == elemID) ?? throw new KeyNotFoundException("no element " + elemID);
            pEtypeNum = element.type; pRtypeNum = element.real; pMtypeNum = element.material;
            pNumNodes = element.nodes.Length;
            Write(ref pNodes, element.nodes);
        }

        public int get_resultSetInfo(WBResultSetInfoType type) => (int)get_resultSetInfoDP(type);

        public double get_resultSetInfoDP(WBResultSetInfoType type) => Find(file.setInfo, type, "result set info");

        public void getElementalResults(int elemID, WBResult resultType, ref int pNStr, ref int pNComp, ref double pElementalResults)
        {
            var set = Result(resultType);
            var values = Find(set.values, elemID, set.name + " value of element");
            pNComp = set.components.Length;
            pNStr = values.Length / pNComp;
            Write(ref pElementalResults, values);
        }

        public void getPseudoShapeData(int etypeNum, int rtypeNum, WBPseudoShapeData type, ref double pData) =>
            Write(ref pData, Find(file.pseudoShapeData, $"{etypeNum},{rtypeNum},{type}", "pseudo-shape data"));

        public string get_resultTypeName(int inum) => file.results[inum].name;

        public int get_numComponents(string ResultName) => Result(ResultName).components.Length;

        public string get_componentName(string ResultName, int inum) => Result(ResultName).components[inum];

        public WBResultDataType get_resultDataType(string ResultName) => Result(ResultName).dataType;

        public WBResultDataStyle get_resultDataStyle(string ResultName) => Result(ResultName).dataStyle;

        public void getStepInfo(ref int LoadStep, ref int SubStep, ref int CumIter)
        {
            LoadStep = get_resultSetInfo(WBResultSetInfoType.enumReaderLoadStep);
            SubStep = get_resultSetInfo(WBResultSetInfoType.enumReaderSubStep);
            CumIter = get_resultSetInfo(WBResultSetInfoType.enumReaderCumIteration);
        }

        public int get_resultDataID(string ResultName) => (int)Enum.Parse(typeof(WBResult), "enum_" + ResultName);

        public void getNodalResults(int NodeID, WBResult resultType, ref double pNodalResults, ref int pNComp)
        {
            var set = Result(resultType);
            Write(ref pNodalResults, Find(set.values, NodeID, set.name + " value of node"));
            pNComp = set.components.Length;
        }

        public int get_resultUnitType(string ResultName, string componentName) =>
            Find(Result(ResultName).unitTypes, componentName, "unit type of component");

        public int get_Info(WBResultReaderInfoType type) => Find(file.info, type, "reader info");

        public void set_Info(WBResultReaderInfoType type, int pVal) => file.info[type] = pVal;

        ResultSet Result(WBResult type) => Result(type.ToString().Substring("enum_".Length));

        ResultSet Result(string name) =>
            file.results.FirstOrDefault(r => r.name == name) ?? throw new KeyNotFoundException("no result " + name);

        static TValue Find<TKey, TValue>(Dictionary<TKey, TValue> values, TKey key, string what) =>
            values.TryGetValue(key, out var value) ? value : throw new KeyNotFoundException($"no {what} {key}");

        // Writes the values into the caller's buffer that starts at first.
        static unsafe void Write<T>(ref T first, T[] values) where T : unmanaged
        {
            fixed (T* buffer = &first)
                for (int i = 0; i < values.Length; i++)
                    buffer[i] = values[i];
        }
    }
}
