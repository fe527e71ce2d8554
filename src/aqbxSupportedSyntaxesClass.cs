/*
 * Wraps a creatable COM class that has a single member. That member sends an index to the COM
 * object and returns the int it answers with.
 */
namespace Interop.ActiveQueryBuilderXControls {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4237CCC2-8E04-4D14-B470-7E04631CDF05")]
    [ComImport()]
    public class aqbxSupportedSyntaxesClass : ISupportedSyntaxes, aqbxSupportedSyntaxes {
        
        [DispId(203)]
        public virtual extern int get_Code([In()] int Index);
    }
}
