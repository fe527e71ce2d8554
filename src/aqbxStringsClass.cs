/*
 * Wraps a creatable COM string list. Each extern member forwards to the COM object, so counts and
 * indexes are whatever that object reports.
 */
namespace Interop.ActiveQueryBuilderXControls {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3D1DB853-D632-429A-8A1F-3EC2D2FF1F32")]
    [ComImport()]
    public class aqbxStringsClass : IacStrings, aqbxStrings {
        
        [DispId(1)]
        public virtual extern int Count();
        
        [DispId(3)]
        public virtual extern void Remove([In()] int Index);
        
        [DispId(4)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The item is marshalled as a VARIANT, so it takes any value that the marshaler can
        /// convert.
        /// </summary>
        [DispId(5)]
        public virtual extern int Add([MarshalAs(UnmanagedType.Struct), In()] object Item);
    }
}
