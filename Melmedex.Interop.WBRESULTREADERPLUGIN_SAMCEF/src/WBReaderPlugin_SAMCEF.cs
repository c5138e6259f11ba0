/*
 * Lets managed code create a native COM result-reader object and call it, and names the integer
 * codes those calls pass and return. The static constructor registers Activate with
 * ExtensibleClassFactory, so when the wrapper class is constructed the runtime asks Activate for
 * the native object instead of using standard COM activation. Activate gets that object from
 * MiniCom.AnsCoCreateInstance. Each later call runs through an extern member of the coclass and
 * reaches the native object through IWBReaderPlugIn, with strings marshaled as BSTRs and ref
 * arguments passed as addresses. Each __MIDL enum repeats one named enum's members and values.
 */
namespace Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF {
    
    /// <summary>
    /// Wrapper class for COM CoClass WBReaderPlugin_SAMCEFClass.
    /// </summary>
    public class WBReaderPlugin_SAMCEF : WBReaderPlugin_SAMCEFClass {
        /// <summary>
        /// Runs once, before the first instance is built, so the callback is in place before any
        /// base constructor needs the native object. ExtensibleClassFactory accepts this
        /// registration only from the static constructor of a managed class that extends a
        /// COM-imported class, and only once per class, so it cannot move into the instance
        /// constructor.
        /// </summary>
        static WBReaderPlugin_SAMCEF() {
            // Wraps Activate in an ObjectCreationDelegate. From here on, each new instance of this
            // class gets its native object from Activate rather than from standard activation of
            // the coclass CLSID.
            System.Runtime.InteropServices.ExtensibleClassFactory.RegisterObjectCreationCallback(
                    new System.Runtime.InteropServices.ObjectCreationDelegate(Activate));
        }

        /// <summary>
        /// The runtime calls this with the IUnknown of the managed outer object as Aggregator, and
        /// uses the pointer returned as the native object behind the new instance. Aggregator is
        /// not passed on; IntPtr.Zero goes in its place.
        /// </summary>
        public static System.IntPtr Activate(System.IntPtr Aggregator) {
            // typeof selects the coclass to create. The pointer that comes back is handed to the
            // runtime unchanged, with no check here.
            return Ans.ComponentSystem.Interop.MiniCom.AnsCoCreateInstance(typeof(WBReaderPlugin_SAMCEFClass), System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public WBReaderPlugin_SAMCEF() {
        }
    }
    
    /// <summary>
    /// The flags mark the interface as dispatchable and dual. Callers can reach it through its
    /// vtable or through IDispatch by DispId. Member order here must match the native vtable, so do
    /// not reorder, insert or remove members. The GUID is the interface IID and must stay as it is
    /// for QueryInterface to succeed.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("FD568188-2552-4174-B6BA-AC3DEF044CAF")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    public interface IWBReaderPlugIn {
        
        /// <summary>
        /// The string is marshaled as a BSTR that is allocated for the call and freed when it
        /// returns. The native side does not own it, so it has to copy the name if it keeps it. A
        /// null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setFileName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        /// <summary>
        /// ref double passes the address of the caller's variable, and the native method writes its
        /// output there. DispIds skip values such as 2, 3 and 5 to 8. Only the number on each
        /// member matters to IDispatch callers, not how the numbers are spaced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getFileInfo(ref double pData);
        
        /// <summary>
        /// The four outputs come back through ref addresses for the etypeNum given. Any output the
        /// native method leaves unwritten keeps the value the caller's variable already held.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getElementType(int etypeNum, ref int pShape, ref int pOrder, ref int pShell, ref int pStif);
        
        /// <summary>
        /// Both arguments cross as raw pointers with no marshaling at all. What they must point to
        /// is set by the native method alone, so the caller owns their allocation and lifetime and
        /// the runtime checks nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getNodes(System.IntPtr ppNodeIDs, System.IntPtr ppNodeXYZs);
        
        /// <summary>
        /// Looks up a node by its NodeID. The result is written at the address of pXYZ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getNodeByID(int NodeID, ref double pXYZ);
        
        /// <summary>
        /// Takes elemNum and also returns an element ID through pElemID. The element type, real
        /// type and material type numbers come back as separate ints, so getElementType and
        /// getPseudoShapeData can be called with them afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getElement(int elemNum, ref int pElemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes);
        
        /// <summary>
        /// Takes the element ID directly and returns the same five outputs, in the same order, as
        /// the last five parameters of getElement. The int arguments are positional and all share
        /// one type, so a swapped argument compiles but reads the wrong value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getElementByID(int elemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes);
        
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of a COM property indexed by
        /// WBResultSetInfoType. The enum crosses as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_resultSetInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultSetInfoType")] WBResultSetInfoType type);
        
        /// <summary>
        /// Takes the same index type as get_resultSetInfo but returns a double. The same
        /// WBResultSetInfoType value can be passed to either getter; the managed declaration does
        /// not fix which getter the native side fills for a given value.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_resultSetInfoDP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultSetInfoType")] WBResultSetInfoType type);
        
        /// <summary>
        /// The two int counts, pNStr and pNComp, come before the double buffer here.
        /// getNodalResults puts its buffer before pNComp instead. Argument order must match the
        /// native signature because ref arguments of one type are only positional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getElementalResults(int elemID, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResult")] WBResult resultType, ref int pNStr, ref int pNComp, ref double pElementalResults);
        
        /// <summary>
        /// Takes an etypeNum, as getElementType does, and an rtypeNum, as getElement returns, plus
        /// a WBPseudoShapeData selector. The output is written at pData's address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getPseudoShapeData(int etypeNum, int rtypeNum, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBPseudoShapeData")] WBPseudoShapeData type, ref double pData);
        
        /// <summary>
        /// No member of this interface carries PreserveSig, so a failing HRESULT from Init or any
        /// other member reaches the caller as an exception rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init();
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and then frees the BSTR, so
        /// the caller gets an ordinary string with nothing to release. inum chooses which name
        /// comes back.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_resultTypeName([System.Runtime.InteropServices.InAttribute()] int inum);
        
        /// <summary>
        /// This and the other five getters that take ResultName, from get_componentName through
        /// get_resultUnitType, use a BSTR name as their key. Each one is marshaled and freed per
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_numComponents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// Takes two indexes, a result name and an int, so it is a two-parameter indexed property
        /// getter. Both arguments are in-only.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_componentName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName, [System.Runtime.InteropServices.InAttribute()] int inum);
        
        /// <summary>
        /// The returned int is cast to WBResultDataType with no range check. A value outside 0 to 2
        /// arrives as an unnamed enum value, not as an error.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultDataType")]
        WBResultDataType get_resultDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// The return is handled the same way as in get_resultDataType. Only 0 to 6 have names in
        /// WBResultDataStyle, and any other int comes through without complaint.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultDataStyle")]
        WBResultDataStyle get_resultDataStyle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// Three ints are written back through their addresses. Their names match the first three
        /// members of WBResultSetInfoType, which get_resultSetInfo also takes as indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getStepInfo(ref int LoadStep, ref int SubStep, ref int CumIter);
        
        /// <summary>
        /// Keyed by ResultName like the getters above, but it returns a bare int rather than one of
        /// the enums.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_resultDataID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// The buffer comes before the component count here, the reverse of getElementalResults.
        /// The WBResult value crosses as its raw int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void getNodalResults(int NodeID, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResult")] WBResult resultType, ref double pNodalResults, ref int pNComp);
        
        /// <summary>
        /// Needs both a result name and a component name, each a BSTR that is freed after the call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_resultUnitType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string componentName);
        
        /// <summary>
        /// Shares DispId 40 with set_Info. The two members are the getter and setter of one
        /// property indexed by WBResultReaderInfoType, which IDispatch tells apart by invoke kind
        /// rather than by number.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_Info([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultReaderInfoType")] WBResultReaderInfoType type);
        
        /// <summary>
        /// The setter half of DispId 40. pVal is the value to store under the given
        /// WBResultReaderInfoType, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Info([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultReaderInfoType")] WBResultReaderInfoType type, [System.Runtime.InteropServices.InAttribute()] int pVal);
    }
    
    /// <summary>
    /// The coclass's second interface. Every member of the coclass is one of IWBReaderPlugIn, so
    /// it declares none; the native IID is not in these files, so the GUID is its own.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("618DE0C5-753E-419A-A397-6AC59559D0FA")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IWBReaderPlugin_SAMCEF {
    }
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None means no extra class
    /// interface is generated, so callers reach the object only through the two interfaces it
    /// lists. The GUID is the CLSID used when the object is created.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("A77001F7-72B5-4C8B-9DAE-120E9FA397D4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WBReaderPlugin_SAMCEFClass : IWBReaderPlugIn, IWBReaderPlugin_SAMCEF {
        
        /// <summary>
        /// extern with InternalCall means the runtime supplies the body and forwards the call to
        /// the native object through the interface. Each DispId on the coclass must equal the one
        /// on the matching interface member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setFileName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fname);
        
        /// <summary>
        /// The ref double goes to the native method as the address of the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getFileInfo(ref double pData);
        
        /// <summary>
        /// The four ref ints are filled in place for the etypeNum given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getElementType(int etypeNum, ref int pShape, ref int pOrder, ref int pShell, ref int pStif);
        
        /// <summary>
        /// Both arguments are passed through untouched. The runtime neither checks nor frees what
        /// they point to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getNodes(System.IntPtr ppNodeIDs, System.IntPtr ppNodeXYZs);
        
        /// <summary>
        /// The coordinates are written at pXYZ's address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getNodeByID(int NodeID, ref double pXYZ);
        
        /// <summary>
        /// pElemID returns the element's ID along with its type numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getElement(int elemNum, ref int pElemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes);
        
        /// <summary>
        /// The five outputs are written in the same order as the last five parameters of
        /// getElement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getElementByID(int elemID, ref int pEtypeNum, ref int pRtypeNum, ref int pMtypeNum, ref int pNumNodes, ref int pNodes);
        
        /// <summary>
        /// Property getter, indexed by a WBResultSetInfoType that crosses as an int.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_resultSetInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultSetInfoType")] WBResultSetInfoType type);
        
        /// <summary>
        /// Returns a double for the same index type as get_resultSetInfo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_resultSetInfoDP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultSetInfoType")] WBResultSetInfoType type);
        
        /// <summary>
        /// The counts come first and the double buffer last. Positional order must match the native
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getElementalResults(int elemID, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResult")] WBResult resultType, ref int pNStr, ref int pNComp, ref double pElementalResults);
        
        /// <summary>
        /// Takes two type numbers and a WBPseudoShapeData selector, and writes its output to
        /// pData's address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getPseudoShapeData(int etypeNum, int rtypeNum, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBPseudoShapeData")] WBPseudoShapeData type, ref double pData);
        
        /// <summary>
        /// A failing HRESULT is raised as an exception here as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init();
        
        /// <summary>
        /// The returned BSTR is converted into a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_resultTypeName([System.Runtime.InteropServices.InAttribute()] int inum);
        
        /// <summary>
        /// The ResultName BSTR is freed once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_numComponents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// Two-index getter keyed by a name and an int.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_componentName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName, [System.Runtime.InteropServices.InAttribute()] int inum);
        
        /// <summary>
        /// The native int is cast to WBResultDataType unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultDataType")]
        public virtual extern WBResultDataType get_resultDataType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// The native int is cast to WBResultDataStyle unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultDataStyle")]
        public virtual extern WBResultDataStyle get_resultDataStyle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// Three ints are returned through their addresses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getStepInfo(ref int LoadStep, ref int SubStep, ref int CumIter);
        
        /// <summary>
        /// Returns an int keyed by ResultName.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_resultDataID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName);
        
        /// <summary>
        /// The buffer comes before the count, as in the interface declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void getNodalResults(int NodeID, [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResult")] WBResult resultType, ref double pNodalResults, ref int pNComp);
        
        /// <summary>
        /// Keyed by two BSTR names.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_resultUnitType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string componentName);
        
        /// <summary>
        /// Getter half of DispId 40, told apart from set_Info by invoke kind.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_Info([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultReaderInfoType")] WBResultReaderInfoType type);
        
        /// <summary>
        /// Setter half of DispId 40, storing pVal under the given index.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Info([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Melmedex.Interop.WBRESULTREADERPLUGIN_SAMCEF.WBResultReaderInfoType")] WBResultReaderInfoType type, [System.Runtime.InteropServices.InAttribute()] int pVal);
    }
    
    /// <summary>
    /// Values fall in three bands, 1 to 14, 101 to 122 and 201 to 252, with gaps such as 108 to 110
    /// and 206 to 210. Declaration order does not follow value order. Only the numbers cross to
    /// native code, so a member's value must stay fixed, while its position has no effect.
    /// </summary>
    public enum WBResult {
        
        enum_U = 101,
        
        enum_A = 102,
        
        enum_V = 103,
        
        enum_VOLT = 104,
        
        enum_TEMP = 105,
        
        enum_OMG = 106,
        
        enum_DOMG = 107,
        
        enum_F = 111,
        
        enum_M = 112,
        
        enum_CSG = 113,
        
        enum_VF = 114,
        
        enum_HEAT = 115,
        
        enum_NEWT_F = 116,
        
        enum_NEWT_M = 117,
        
        enum_AMPS = 118,
        
        enum_FREQ = 121,
        
        enum_MASS = 122,
        
        /// <summary>
        /// 1 is the lowest value in the enum. Zero has no name, so default(WBResult) is an unnamed
        /// value.
        /// </summary>
        enum_S = 1,
        
        enum_EPTO = 2,
        
        enum_EPEL = 3,
        
        enum_EPPL = 4,
        
        enum_EPTH = 5,
        
        enum_TF = 6,
        
        enum_H = 7,
        
        enum_B = 8,
        
        enum_FMAG = 9,
        
        enum_CONT = 10,
        
        enum_TOPO = 11,
        
        enum_SPSD = 12,
        
        enum_FSUM = 13,
        
        enum_BEAM = 14,
        
        /// <summary>
        /// The 201 band begins here. 206 to 210 are skipped, and the next member is enum_JT at 211.
        /// </summary>
        enum_SERR = 201,
        
        enum_TERR = 202,
        
        enum_BERR = 203,
        
        enum_ETOP = 204,
        
        enum_SENG = 205,
        
        enum_JT = 211,
        
        enum_HFLOW = 212,
        
        enum_HRTOT = 213,
        
        enum_XFRM = 214,
        
        enum_SVOLU = 215,
        
        enum_TVOLU = 216,
        
        enum_BVOLU = 217,
        
        enum_RIGID_ANG = 218,
        
        enum_PLSTRN = 219,
        
        enum_ESYS = 220,
        
        enum_JDISP = 223,
        
        enum_JROT = 224,
        
        enum_JVEL = 225,
        
        enum_JOMG = 226,
        
        enum_JACC = 227,
        
        enum_JDMG = 228,
        
        /// <summary>
        /// 221 and 222 are declared after enum_JDMG at 228, though they are smaller than enum_JDISP
        /// at 223. The native side reads the value, not the position.
        /// </summary>
        enum_JRFOR = 221,
        
        enum_JRMOM = 222,
        
        enum_JRFORL = 231,
        
        enum_JRMOML = 232,
        
        enum_JCFOR = 237,
        
        enum_JCMOM = 238,
        
        enum_JEFOR = 239,
        
        enum_JEMOM = 240,
        
        enum_JDFOR = 241,
        
        enum_JDMOM = 242,
        
        enum_JFFOR = 243,
        
        enum_JFMOM = 244,
        
        enum_JCFORL = 245,
        
        enum_JCMOML = 246,
        
        enum_JEFORL = 247,
        
        enum_JEMOML = 248,
        
        enum_JDFORL = 249,
        
        enum_JDMOML = 250,
        
        enum_JFFORL = 251,
        
        enum_JFMOML = 252,
        
        /// <summary>
        /// 229 and 230 fill the gap between enum_JDMG at 228 and enum_JRFORL at 231.
        /// </summary>
        enum_COMB14 = 229,
        
        enum_BOLT = 230,
        
        enum_NDIR = 233,
        
        enum_BEAM188 = 234,
        
        enum_VOLUME = 235,
        
        /// <summary>
        /// The last member declared, but not the largest value. enum_JFMOML holds 252.
        /// </summary>
        enum_ENERGY = 236,
    }
    
    /// <summary>
    /// Runs from 0 to 6 with no gaps. It is returned by get_resultDataStyle, and
    /// default(WBResultDataStyle) is enumReaderScalar.
    /// </summary>
    public enum WBResultDataStyle {
        
        enumReaderScalar = 0,
        
        enumReaderVector = 1,
        
        enumReaderTensor = 2,
        
        enumReaderTensorStrain = 3,
        
        enumReaderEulerAngles = 4,
        
        enumReaderCoordinate = 5,
        
        enumReaderShearMomentDiagram = 6,
    }
    
    /// <summary>
    /// Returned by get_resultDataType. default(WBResultDataType) is enum_ReaderNodal, at 0.
    /// </summary>
    public enum WBResultDataType {
        
        enum_ReaderNodal = 0,
        
        enum_ReaderElemNodal = 1,
        
        enum_ReaderElemental = 2,
    }
    
    /// <summary>
    /// Indexes get_Info and set_Info. Values run from 0 to 11, then 16 to 23.
    /// </summary>
    public enum WBResultReaderInfoType {
        
        enumReaderImaginaryResultsRequested = 0,
        
        enumReaderScopedResult = 1,
        
        enumReaderTransformsToGlobal = 2,
        
        enumReaderImaginaryResultsExist = 3,
        
        enumReaderModeExtractionOption = 4,
        
        enumReaderFileRevision = 5,
        
        enumReaderLayerNumber = 6,
        
        enumReaderCyclicSymmetryNumberOfSectors = 7,
        
        enumReaderCyclicSymmetryNumberOfMasterElements = 8,
        
        enumReaderCyclicSymmetryNumberOfMasterNodes = 9,
        
        enumReaderCyclicSymmetryCSYS = 10,
        
        enumReaderAnalysisType = 11,
        
        /// <summary>
        /// Jumps from 11 to 16, so an int from 12 to 15 cast to this enum has no name.
        /// </summary>
        enumReaderEulerNumMaterals = 16,
        
        enumReaderNumStructuredElements = 17,
        
        enumReaderNumUnstructuredElements = 18,
        
        enumReaderUnstructuredElemID_Start = 19,
        
        enumReaderUnstructuredElemID_End = 20,
        
        enumReaderStructuredElemID_Start = 21,
        
        enumReaderStructuredElemID_End = 22,
        
        enumReaderEulerianFlag = 23,
    }
    
    /// <summary>
    /// Indexes both get_resultSetInfo and get_resultSetInfoDP. Values run from 0 to 14 with no
    /// gaps.
    /// </summary>
    public enum WBResultSetInfoType {
        
        enumReaderLoadStep = 0,
        
        enumReaderSubStep = 1,
        
        enumReaderCumIteration = 2,
        
        enumReaderImaginary = 3,
        
        enumReaderTimeFreqType = 4,
        
        enumReaderTimeFreq = 5,
        
        enumReaderFileCreationTime = 6,
        
        enumReaderFileCreationDate = 7,
        
        enumReaderMelmedexBuildDate = 8,
        
        enumReaderSpare = 9,
        
        enumReaderMaxMode = 10,
        
        enumReaderMaxExcitation = 11,
        
        enumReaderUnitSystem = 12,
        
        enumReaderEdgeContact = 13,
        
        enumReaderCyclicSymmetryHarmonicIndex = 14,
    }
    
    /// <summary>
    /// Selects what getPseudoShapeData writes. Values run from 0 to 2.
    /// </summary>
    public enum WBPseudoShapeData {
        
        enumReaderShellThickness = 0,
        
        enumReaderBeamSectionData = 1,
        
        enumReaderIelcArrayData = 2,
    }
    
    /// <summary>
    /// Has the same member names and values as WBResultSetInfoType. A cast between the two keeps
    /// the number, so both must keep equal values for a cast to keep its meaning.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0001 {
        
        enumReaderLoadStep = 0,
        
        enumReaderSubStep = 1,
        
        enumReaderCumIteration = 2,
        
        enumReaderImaginary = 3,
        
        enumReaderTimeFreqType = 4,
        
        enumReaderTimeFreq = 5,
        
        enumReaderFileCreationTime = 6,
        
        enumReaderFileCreationDate = 7,
        
        enumReaderMelmedexBuildDate = 8,
        
        enumReaderSpare = 9,
        
        enumReaderMaxMode = 10,
        
        enumReaderMaxExcitation = 11,
        
        enumReaderUnitSystem = 12,
        
        enumReaderEdgeContact = 13,
        
        enumReaderCyclicSymmetryHarmonicIndex = 14,
    }
    
    /// <summary>
    /// Matches WBResultReaderInfoType name for name and value for value, including the gap from 12
    /// to 15.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0002 {
        
        enumReaderImaginaryResultsRequested = 0,
        
        enumReaderScopedResult = 1,
        
        enumReaderTransformsToGlobal = 2,
        
        enumReaderImaginaryResultsExist = 3,
        
        enumReaderModeExtractionOption = 4,
        
        enumReaderFileRevision = 5,
        
        enumReaderLayerNumber = 6,
        
        enumReaderCyclicSymmetryNumberOfSectors = 7,
        
        enumReaderCyclicSymmetryNumberOfMasterElements = 8,
        
        enumReaderCyclicSymmetryNumberOfMasterNodes = 9,
        
        enumReaderCyclicSymmetryCSYS = 10,
        
        enumReaderAnalysisType = 11,
        
        enumReaderEulerNumMaterals = 16,
        
        enumReaderNumStructuredElements = 17,
        
        enumReaderNumUnstructuredElements = 18,
        
        enumReaderUnstructuredElemID_Start = 19,
        
        enumReaderUnstructuredElemID_End = 20,
        
        enumReaderStructuredElemID_Start = 21,
        
        enumReaderStructuredElemID_End = 22,
        
        enumReaderEulerianFlag = 23,
    }
    
    /// <summary>
    /// Matches WBPseudoShapeData, 0 to 2.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0003 {
        
        enumReaderShellThickness = 0,
        
        enumReaderBeamSectionData = 1,
        
        enumReaderIelcArrayData = 2,
    }
    
    /// <summary>
    /// Matches WBResult member for member, with the same bands, gaps and out-of-order declarations.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0004 {
        
        enum_U = 101,
        
        enum_A = 102,
        
        enum_V = 103,
        
        enum_VOLT = 104,
        
        enum_TEMP = 105,
        
        enum_OMG = 106,
        
        enum_DOMG = 107,
        
        enum_F = 111,
        
        enum_M = 112,
        
        enum_CSG = 113,
        
        enum_VF = 114,
        
        enum_HEAT = 115,
        
        enum_NEWT_F = 116,
        
        enum_NEWT_M = 117,
        
        enum_AMPS = 118,
        
        enum_FREQ = 121,
        
        enum_MASS = 122,
        
        enum_S = 1,
        
        enum_EPTO = 2,
        
        enum_EPEL = 3,
        
        enum_EPPL = 4,
        
        enum_EPTH = 5,
        
        enum_TF = 6,
        
        enum_H = 7,
        
        enum_B = 8,
        
        enum_FMAG = 9,
        
        enum_CONT = 10,
        
        enum_TOPO = 11,
        
        enum_SPSD = 12,
        
        enum_FSUM = 13,
        
        enum_BEAM = 14,
        
        enum_SERR = 201,
        
        enum_TERR = 202,
        
        enum_BERR = 203,
        
        enum_ETOP = 204,
        
        enum_SENG = 205,
        
        enum_JT = 211,
        
        enum_HFLOW = 212,
        
        enum_HRTOT = 213,
        
        enum_XFRM = 214,
        
        enum_SVOLU = 215,
        
        enum_TVOLU = 216,
        
        enum_BVOLU = 217,
        
        enum_RIGID_ANG = 218,
        
        enum_PLSTRN = 219,
        
        enum_ESYS = 220,
        
        enum_JDISP = 223,
        
        enum_JROT = 224,
        
        enum_JVEL = 225,
        
        enum_JOMG = 226,
        
        enum_JACC = 227,
        
        enum_JDMG = 228,
        
        enum_JRFOR = 221,
        
        enum_JRMOM = 222,
        
        enum_JRFORL = 231,
        
        enum_JRMOML = 232,
        
        enum_JCFOR = 237,
        
        enum_JCMOM = 238,
        
        enum_JEFOR = 239,
        
        enum_JEMOM = 240,
        
        enum_JDFOR = 241,
        
        enum_JDMOM = 242,
        
        enum_JFFOR = 243,
        
        enum_JFMOM = 244,
        
        enum_JCFORL = 245,
        
        enum_JCMOML = 246,
        
        enum_JEFORL = 247,
        
        enum_JEMOML = 248,
        
        enum_JDFORL = 249,
        
        enum_JDMOML = 250,
        
        enum_JFFORL = 251,
        
        enum_JFMOML = 252,
        
        enum_COMB14 = 229,
        
        enum_BOLT = 230,
        
        enum_NDIR = 233,
        
        enum_BEAM188 = 234,
        
        enum_VOLUME = 235,
        
        enum_ENERGY = 236,
    }
    
    /// <summary>
    /// Matches WBResultDataType, 0 to 2.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0005 {
        
        enum_ReaderNodal = 0,
        
        enum_ReaderElemNodal = 1,
        
        enum_ReaderElemental = 2,
    }
    
    /// <summary>
    /// Matches WBResultDataStyle, 0 to 6.
    /// </summary>
    public enum __MIDL___MIDL_itf_WBResultReaderPlugin_SAMCEF_0262_0006 {
        
        enumReaderScalar = 0,
        
        enumReaderVector = 1,
        
        enumReaderTensor = 2,
        
        enumReaderTensorStrain = 3,
        
        enumReaderEulerAngles = 4,
        
        enumReaderCoordinate = 5,
        
        enumReaderShearMomentDiagram = 6,
    }
}
