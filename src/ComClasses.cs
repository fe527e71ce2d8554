/*
 * Declares managed wrappers for COM classes. Each class is marked ComImport with a fixed Guid, so
 * constructing one asks COM to create the object by that CLSID. Every method is an extern
 * InternalCall that the runtime forwards to that COM object, with no managed body. Columns are
 * looked up in aqbxOutputColumnsListClass and turned by aqbxOutputColumnClass into sort keys,
 * filter conditions or aggregate columns. aqbxQueryTransformerClass takes these through Where,
 * OrderBy and Select, and aqbxSelectedColumnsListClass takes them through Add. Strings cross as
 * BSTRs and objects as interface pointers, so all state lives in the COM objects, not in these
 * classes.
 */
namespace Interop.ActiveQueryBuilderXControls {
    
    /// <summary>
    /// Wrapper for a COM list of filter items: Add returns an aqbxMetadataFilterItem, and Clear and
    /// Delete act on the list in place. Unlike the other classes here it carries no FCanCreate
    /// type-library flag. Its Guid is still the CLSID the runtime passes to COM when the class is
    /// constructed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2DD14A18-B79A-4B31-9ABF-C2A4AC43E615")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class aqbxMetadataFilterClass : IMetadataFilter, aqbxMetadataFilter {
        
        /// <summary>
        /// Because the return is marshaled as Interface, the runtime wraps the COM pointer it gets
        /// back in a runtime callable wrapper typed as aqbxMetadataFilterItem. Nothing is built on
        /// the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxMetadataFilterItem Add();
        
        /// <summary>
        /// Takes and returns nothing, so any effect stays inside the COM object's own list. DispId
        /// 204 is the id an IDispatch caller uses for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Index crosses as a 32-bit integer passed by value, and the In attribute marks it as
        /// flowing only into the call. The COM object decides which range is valid. A failing
        /// HRESULT from it surfaces in managed code as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Wrapper for a COM metadata object. Because of ClassInterfaceType.None, no class interface is
    /// generated, so callers reach LoadFields through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4EE3EAB1-9360-4EEB-A5D1-E02546FCF50C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxMetadataObjectClass : IMetadataObject, aqbxMetadataObject {
        
        /// <summary>
        /// Has no arguments and no result, so whatever it loads stays inside the COM object and
        /// must be read back through its interfaces. Errors arrive as exceptions raised from the
        /// returned HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void LoadFields();
    }
    
    /// <summary>
    /// Wrapper for a COM list of metadata relations. It has the same Add, Clear and Delete shape
    /// and DispIds 203 to 205 as aqbxMetadataFilterClass, but it carries FCanCreate and yields
    /// aqbxMetadataRelation items.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CA79CB9-DA54-45EB-B00E-061BF44633CE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxMetadataRelationsListClass : IMetadataRelationsList, aqbxMetadataRelationsList {
        
        /// <summary>
        /// The relation comes back as an interface pointer wrapped by the runtime, so a caller that
        /// keeps it holds a reference to a COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxMetadataRelation Add();
        
        /// <summary>
        /// Uses DispId 204, like Clear in aqbxMetadataFilterClass. Dispatch ids only have to be
        /// unique within one dispatch interface, so the repeat is allowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern void Clear();
        
        /// <summary>
        /// AIndex is the name that named-argument callers see, both in C# and through IDispatch.
        /// The filter list spells the same position Index, so a named call must use each class's
        /// own spelling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int AIndex);
    }
    
    /// <summary>
    /// Wrapper for one output column of a query. Its members turn the column into three kinds of
    /// objects: aqbxSortedColumn for ordering, aqbxFilterCondition for filtering and
    /// aqbxSelectedColumn for aggregation. aqbxQueryTransformerClass and
    /// aqbxSelectedColumnsListClass take these as input.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E47C5518-7BDA-464F-962C-F72BBA1AC791")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxOutputColumnClass : IOutputColumn, aqbxOutputColumn {
        
        /// <summary>
        /// Asc and Ascending share a signature but have separate DispIds, 205 and 206. Each returns
        /// a sort key of the type that aqbxQueryTransformerClass.OrderBy accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSortedColumn Asc();
        
        /// <summary>
        /// The sort key is returned as a COM interface pointer wrapped by the runtime, so it holds
        /// a reference to a separate COM object that OrderBy can take later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSortedColumn Ascending();
        
        /// <summary>
        /// Desc and Descending mirror Asc and Ascending with DispIds 207 and 208. None of these
        /// four takes an argument, so the member called is the only thing that sets them apart.
        /// OrderByColumn and OrderByExpr, by contrast, take the direction as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSortedColumn Desc();
        
        /// <summary>
        /// Returns the same interface type as Desc, so either result fits the OrderBy parameter of
        /// aqbxQueryTransformerClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSortedColumn Descending();
        
        /// <summary>
        /// The null checks take no value. Each returns an aqbxFilterCondition, the type
        /// aqbxQueryTransformerClass.Where takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition IsNull();
        
        /// <summary>
        /// Not_IsNull and IsNotNull have identical signatures but are separate members with DispIds
        /// 210 and 211, so COM tells them apart only by id or interface slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_IsNull();
        
        /// <summary>
        /// Comes back as an interface pointer of the same aqbxFilterCondition type that Where
        /// accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition IsNotNull();
        
        /// <summary>
        /// The ten comparison members from Equal to Not_GreaterEqual share one shape: one string
        /// in, marshaled as a BSTR (a length-prefixed wide string), and an aqbxFilterCondition out.
        /// The text is passed on as written, and what is done with it happens on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Equal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// Each comparison has a Not_ twin at the next DispId, here 212 and 213. The twin takes the
        /// same single string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_Equal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// Less and Not_Less use DispIds 214 and 215. A null string marshals as a null BSTR, and
        /// the COM object decides what that means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Less([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// Like the other Not_ members, this is a distinct dispatch entry, DispId 215, not a flag
        /// passed to Less.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_Less([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// LessEqual and Not_LessEqual take DispIds 216 and 217, and the condition text crosses
        /// unchanged as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition LessEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_LessEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// Greater and Not_Greater take DispIds 218 and 219 and keep the one-string-in,
        /// condition-out shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Greater([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_Greater([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// GreaterEqual and Not_GreaterEqual close the run of paired ids at 220 and 221.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition GreaterEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_GreaterEqual([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// The only column member that takes two values. Value1 and Value2 are marshaled as two
        /// separate BSTRs in that order, so swapping the arguments swaps what the COM side
        /// receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Between([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value2);
        
        /// <summary>
        /// In and Not_In take the whole value list as one string rather than an array. For example,
        /// In("1, 2, 3") sends a single BSTR holding all three values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition In([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Not_In([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// The member and its parameter share the name Condition. C# allows this because the
        /// parameter lives in the method's own scope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxFilterCondition Condition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// Count returns an aqbxSelectedColumn, not a number. It yields a column object to pass to
        /// aqbxQueryTransformerClass.Select or aqbxSelectedColumnsListClass.Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSelectedColumn Count();
        
        /// <summary>
        /// Sum, Avg, Min and Max follow Count with DispIds 227 to 230. None takes an argument, so
        /// the caller's only input is which member, on which column object, is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSelectedColumn Sum();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSelectedColumn Avg();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSelectedColumn Min();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxSelectedColumn Max();
    }
    
    /// <summary>
    /// Wrapper for a COM list of output columns, looked up by name or by column object. It is one
    /// source of the aqbxOutputColumn values that the transformer and the selected-columns list
    /// take.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6C8E2975-4321-4630-B6CE-03AC3EE0ACF2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxOutputColumnsListClass : IOutputColumnsList, aqbxOutputColumnsList {
        
        /// <summary>
        /// ColumnByName and FindColumn have the same signature with DispIds 203 and 204. The COM
        /// object decides how an unknown name is reported: a null interface pointer becomes a null
        /// reference, and a failing HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxOutputColumn ColumnByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxOutputColumn FindColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Column is passed as an interface pointer to the COM object it wraps, and the int result
        /// comes straight back from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern int IndexOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxOutputColumn Column);
        
        /// <summary>
        /// Name-based counterpart of IndexOf at DispId 206; the name crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern int IndexOfName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Wrapper for a COM query transformer. Eight of its eleven members return
    /// aqbxQueryTransformer, so calls can be written as a chain such as
    /// t.Where(c).OrderBy(s).Take("10"). Each step takes objects produced by the column and list
    /// classes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B7D30FF8-1CCE-49A4-81DC-188B387338D0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxQueryTransformerClass : IQueryTransformer, aqbxQueryTransformer {
        
        /// <summary>
        /// BeginUpdate and EndUpdate take and return nothing, so whatever they change is held
        /// inside the COM object. IsUpdating returns a bool from that same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void BeginUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// No MarshalAs is given, so the bool result uses default COM interop marshaling as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern bool IsUpdating();
        
        /// <summary>
        /// Where takes a condition object, such as one returned by the comparison members of
        /// aqbxOutputColumnClass. WhereExpr, at DispId 207, takes the condition as raw text in a
        /// BSTR instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer Where([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxFilterCondition Condition);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer WhereExpr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Condition);
        
        /// <summary>
        /// The parameter shares the method's name, OrderBy. It takes a sort key such as one
        /// returned by Asc or Desc on an output column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer OrderBy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxSortedColumn OrderBy);
        
        /// <summary>
        /// OrderByColumn and OrderByExpr take the direction as a bool, and DefaultParameterValue
        /// records true as its default. The value crosses to COM as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer OrderByColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxOutputColumn Column, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Ascending);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer OrderByExpr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Ascending);
        
        /// <summary>
        /// Skip and Take take their parameters, SkipExpr and TakeExpr, as strings rather than
        /// integers. A value of 20 must be sent as the text "20", which crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer Skip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SkipExpr);
        
        /// <summary>
        /// Shares Skip's shape at DispId 215, so both can appear in one chain, as in
        /// Skip("20").Take("10").
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer Take([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TakeExpr);
        
        /// <summary>
        /// Takes only an alias string, with an empty string recorded as its default. Unlike Select,
        /// no column object is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer SelectRecordsCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alias);
        
        /// <summary>
        /// Aggregation takes a column such as one returned by Count, Sum, Avg, Min or Max on
        /// aqbxOutputColumnClass. Alias is a BSTR with an empty string recorded as its default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern aqbxQueryTransformer Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxSelectedColumn Aggregation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alias);
    }
    
    /// <summary>
    /// Wrapper for a COM list of selected columns. Entries are added as aqbxSelectedColumn objects
    /// with an alias. They are found or removed by one of three keys: the selected column, an
    /// output column or an expression string.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10F945C1-347F-489C-A788-EDB957500233")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class aqbxSelectedColumnsListClass : ISelectedColumnsList, aqbxSelectedColumnsList {
        
        /// <summary>
        /// get_Aliases and set_Aliases are the get and put accessors of one indexed COM property.
        /// They are marked SpecialName and share DispId 203, as COM property accessors do. Index
        /// picks the entry whose alias is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Aliases([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Goes to the same DispId as the getter, and COM tells the two apart as put versus get.
        /// Value is sent as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void set_Aliases([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Column is passed as an interface pointer to the caller's COM object, and Alias has an
        /// empty string recorded as its default, as in Select. The int result comes from the COM
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxSelectedColumn Column, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alias);
        
        /// <summary>
        /// Clear is DispId 205 in this list but 204 in the filter and relation lists, so a caller
        /// using dispatch ids cannot reuse one id across lists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Works by position, unlike Remove and its variants, which take a column or an expression
        /// as the key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// IndexOf, IndexOfColumn and IndexOfExpr, at DispIds 207 to 209, look entries up by the
        /// three key kinds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern int IndexOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxSelectedColumn Column);
        
        /// <summary>
        /// Takes an aqbxOutputColumn, a different interface type from the aqbxSelectedColumn that
        /// Add takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern int IndexOfColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxOutputColumn Column);
        
        /// <summary>
        /// The expression is sent as a BSTR, and the COM object matches it against its entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern int IndexOfExpr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// Remove, RemoveColumn and RemoveExpr, at DispIds 210 to 212, take the same three key
        /// kinds as the IndexOf members. Each returns an int from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern int Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxSelectedColumn Column);
        
        /// <summary>
        /// Output-column key, mirroring IndexOfColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern int RemoveColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] aqbxOutputColumn Column);
        
        /// <summary>
        /// Expression key, mirroring IndexOfExpr; the text crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern int RemoveExpr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);
    }
}
