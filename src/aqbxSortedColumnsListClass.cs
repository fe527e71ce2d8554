/*
 * Declares a .NET wrapper for the COM class whose CLSID is the GUID below, so creating it with new
 * asks COM to create that class. Every extern method hands its call to the COM object instead of
 * running managed code. With no class interface of its own, the class is reached through the two
 * interfaces it implements. Its methods take sorted columns, output columns or expression strings,
 * and they pass back the ints the COM side returns.
 */
namespace Interop.ActiveQueryBuilderXControls {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3CD690B4-C5A9-40AC-8730-951E9338ED77")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class aqbxSortedColumnsListClass : ISortedColumnsList, aqbxSortedColumnsList {
        
        [DispId(203)]
        public virtual extern int Add([MarshalAs(UnmanagedType.Interface), In()] aqbxSortedColumn Column);
        
        [DispId(204)]
        public virtual extern void Clear();
        
        [DispId(205)]
        public virtual extern void Delete([In()] int Index);
        
        [DispId(206)]
        public virtual extern int IndexOf([MarshalAs(UnmanagedType.Interface), In()] aqbxSortedColumn Column);
        
        [DispId(207)]
        public virtual extern int IndexOfColumn([MarshalAs(UnmanagedType.Interface), In()] aqbxOutputColumn Column);
        
        /// <summary>
        /// The expression is marshalled as a BSTR for the call and released once the call returns.
        /// </summary>
        [DispId(208)]
        public virtual extern int IndexOfExpr([MarshalAs(UnmanagedType.BStr), In()] string Expression);
        
        [DispId(209)]
        public virtual extern int Remove([MarshalAs(UnmanagedType.Interface), In()] aqbxSortedColumn Column);
        
        [DispId(210)]
        public virtual extern int RemoveColumn([MarshalAs(UnmanagedType.Interface), In()] aqbxOutputColumn Column);
        
        [DispId(211)]
        public virtual extern int RemoveExpr([MarshalAs(UnmanagedType.BStr), In()] string Expression);
    }
}
