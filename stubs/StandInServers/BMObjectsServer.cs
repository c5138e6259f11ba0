// Stand-in for the native blade-modeler add-in (CLSID 3B9CD143-ADE1-4E2B-9B0E-435780797651), which
// is part of a CAD system and is not rebuilt here. loadInterfaces reads the blade model from the
// JSON file named by the setting BM_MODEL (an environment variable): "strings" by id, "constants"
// by key, "eventHandlers" by event-handler type, and "kernels", each with its "FlowPath" and its
// managed "features" (see tests/data/model.json). The selection and tool-button calls change the
// stand-in's state and print each change as one line, since the GUI is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Melmedex.Interop.BRANOTOR;
using Newtonsoft.Json.Linq;

namespace StandInServers
{
    [Guid("3B9CD143-ADE1-4E2B-9B0E-435780797651")]
    [ComVisible(true)]
    public class BMObjectsServer : IBMObjects
    {
        JObject model;
        object addIn, guiModeler, agObject;
        object selected;
        string parentName, selectionFilter, checkedButton;
        bool fluidBodiesSuppressed;

        public void loadInterfaces(object pAddIn, object pGUIModeler, object pAGObject)
        {
            model = JObject.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("BM_MODEL")));
            addIn = pAddIn; guiModeler = pGUIModeler; agObject = pAGObject;
        }

        public void PreUnload()
        {
            model = null;
            addIn = guiModeler = agObject = selected = null;
        }

        JArray Kernels => (JArray)model["kernels"];

        IEnumerable<JToken> Features => Kernels.SelectMany(k => k["features"]);

        public object GetFeaClientFromLabel(string label) =>
            BMModelObject.Of(Features.FirstOrDefault(f => (string)f["label"] == label));

        // The feature that is the given object or holds it, else nothing.
        public object GetFeaClientFromHost(object piFeaHost) =>
            piFeaHost is BMModelObject host ? BMModelObject.Of(host.Json.AncestorsAndSelf().Intersect(Features).FirstOrDefault()) : null;

        public string GetBMString(string StringID) => Find("strings", StringID).ToObject<string>();

        public int constant(string key) => Find("constants", key).ToObject<int>();

        public bool IsBMFeaClient(object pClientFea) => pClientFea is BMModelObject fea && Features.Contains(fea.Json);

        public int GetKernelNum() => Kernels.Count;

        public object FlowPath(int nKernelID) => BMModelObject.Of(Kernels[nKernelID]["FlowPath"]);

        public int NumFeaManaged(int nKernelID) => ((JArray)Kernels[nKernelID]["features"]).Count;

        public object GetDMFeature(int nKernelID, int nFeaPos) => BMModelObject.Of(Kernels[nKernelID]["features"][nFeaPos]);

        public object EventHandler(ansBMEventHandlerType EventType) =>
            (model["eventHandlers"]?[((int)EventType).ToString()] as JValue)?.Value;

        public void FeatureSelected(object fClient, string strParentName)
        {
            selected = fClient; parentName = strParentName;
            Console.WriteLine($"selected {(fClient as BMModelObject)?.Json["label"]} in {parentName}");
        }

        public void PresetTButton()
        {
            checkedButton = null;
            Console.WriteLine("tool buttons preset");
        }

        public void SetFeaSelFilter(string strKey)
        {
            selectionFilter = strKey;
            Console.WriteLine("selection filter " + selectionFilter);
        }

        public void SetFeaTButtonCheck(string strKey)
        {
            checkedButton = strKey;
            Console.WriteLine("checked button " + checkedButton);
        }

        public void ResetLayout()
        {
            selected = parentName = selectionFilter = null;
            Console.WriteLine("layout reset");
        }

        public void SuppressAllFluidBodies(bool v)
        {
            fluidBodiesSuppressed = v;
            Console.WriteLine("fluid bodies suppressed " + fluidBodiesSuppressed);
        }

        JToken Find(string table, string key) =>
            model[table]?[key] ?? throw new KeyNotFoundException($"no {table} {key}");
    }
}
