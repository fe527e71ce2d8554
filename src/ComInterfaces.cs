/*
 * Declares managed views of a COM control's dual interfaces and enumerations, so .NET code can
 * call the control through runtime callable wrappers. Data moves between the interfaces through
 * the aqbx types they pass. IOutputColumnsList looks up an aqbxOutputColumn. IOutputColumn's
 * methods turn a column into an aqbxSortedColumn, aqbxFilterCondition or aqbxSelectedColumn, and
 * IQueryTransformer and the sorted and selected column lists take those values back in. No method
 * has a managed body, so every call crosses into the control, either by vtable slot or by DispId
 * through IDispatch.
 */
namespace Interop.ActiveQueryBuilderXControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A ComImport interface with no InterfaceType attribute is treated as dual, so its vtable
    /// slots follow declaration order after the IDispatch slots. Reordering, inserting or removing
    /// members shifts every later slot, and early-bound calls would then reach the wrong native
    /// method.
    /// </summary>
    [ComImport, Guid("0A3A82E5-4139-4F6D-83A8-D2F70EF447CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IOutputColumn
    {
        /// <summary>
        /// The DispIds run from 205 to 0xe6 (230), one per member in declaration order, written
        /// partly in decimal and partly in hex: 205 is 0xcd and 206 is 0xce, so Desc at 0xcf
        /// continues the sequence. Late-bound callers depend on these numbers matching the
        /// control's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSortedColumn Asc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSortedColumn Ascending();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSortedColumn Desc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSortedColumn Descending();
        /// <summary>
        /// These three take no argument and return an aqbxFilterCondition, the type
        /// IQueryTransformer.Where accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition IsNull();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_IsNull();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition IsNotNull();
        /// <summary>
        /// Each comparison passes its Condition string to the control as a BSTR, unchanged, and
        /// gets back an aqbxFilterCondition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Equal([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_Equal([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Less([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_Less([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition LessEqual([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_LessEqual([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Greater([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_Greater([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition GreaterEqual([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_GreaterEqual([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        /// <summary>
        /// Between is the only member here that takes two strings; both are marshalled as separate
        /// BSTR arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Between([In, MarshalAs(UnmanagedType.BStr)] string Value1, [In, MarshalAs(UnmanagedType.BStr)] string Value2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition In([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Not_In([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxFilterCondition Condition([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        /// <summary>
        /// The aggregates take no argument and return an aqbxSelectedColumn, which
        /// ISelectedColumnsList.Add and IQueryTransformer.Select both accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSelectedColumn Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSelectedColumn Sum();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSelectedColumn Avg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSelectedColumn Min();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxSelectedColumn Max();
    }

    /// <summary>
    /// Resolves output columns by name or finds their position. The aqbxOutputColumn it returns is
    /// what ISelectedColumnsList and ISortedColumnsList take in IndexOfColumn and RemoveColumn, and
    /// what IQueryTransformer.OrderByColumn takes.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8B57F3F6-4811-4D43-8A67-C69B180BECF6")]
    public interface IOutputColumnsList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxOutputColumn ColumnByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxOutputColumn FindColumn([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The position comes back as a plain int from the control. Its value when the column is
        /// absent is decided by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        int IndexOf([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        int IndexOfName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// Every builder method returns an aqbxQueryTransformer, so calls can be chained, for example
    /// Where(...).OrderBy(...).Take(...). BeginUpdate, EndUpdate and IsUpdating take no arguments
    /// and return nothing but the flag.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CAEC368-E8B5-4506-B121-70CC03F18430")]
    public interface IQueryTransformer
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void EndUpdate();
        /// <summary>
        /// In COM interop a bool return on an interface method is marshalled as VARIANT_BOOL by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        bool IsUpdating();
        /// <summary>
        /// Where takes a condition object built by IOutputColumn, while WhereExpr takes the
        /// condition as raw expression text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer Where([In, MarshalAs(UnmanagedType.Interface)] aqbxFilterCondition Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer WhereExpr([In, MarshalAs(UnmanagedType.BStr)] string Condition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer OrderBy([In, MarshalAs(UnmanagedType.Interface)] aqbxSortedColumn OrderBy);
        /// <summary>
        /// DefaultParameterValue(true) records true as the parameter's default in metadata; the
        /// native side still receives an explicit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer OrderByColumn([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column, [In, DefaultParameterValue(true)] bool Ascending);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer OrderByExpr([In, MarshalAs(UnmanagedType.BStr)] string Expression, [In, DefaultParameterValue(true)] bool Ascending);
        /// <summary>
        /// Skip and Take take their counts as expression strings, not integers, so the text reaches
        /// the control unparsed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer Skip([In, MarshalAs(UnmanagedType.BStr)] string SkipExpr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer Take([In, MarshalAs(UnmanagedType.BStr)] string TakeExpr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer SelectRecordsCount([In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Alias);
        /// <summary>
        /// Alias defaults to a BSTR built from the empty string, recorded the same way as Ascending
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxQueryTransformer Select([In, MarshalAs(UnmanagedType.Interface)] aqbxSelectedColumn Aggregation, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Alias);
    }

    /// <summary>
    /// A list of selected columns that can be searched or edited by column object, by output column
    /// or by expression text.
    /// </summary>
    [ComImport, Guid("98036605-FCE7-49D8-B0B1-020D053D85E3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISelectedColumnsList
    {
        /// <summary>
        /// get_Aliases and set_Aliases are the accessors of one indexed property. They share DispId
        /// 0xcb because IDispatch tells a property get from a put by invoke kind, not by DispId.
        /// SpecialName marks them as accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Aliases([In]int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0xcb)]
        void set_Aliases([In]int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] aqbxSelectedColumn Column, [In, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Alias);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        void Delete([In]int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        int IndexOf([In, MarshalAs(UnmanagedType.Interface)] aqbxSelectedColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        int IndexOfColumn([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        int IndexOfExpr([In, MarshalAs(UnmanagedType.BStr)] string Expression);
        /// <summary>
        /// 210 is 0xd2, so the DispIds here run without a break from 0xcb to 0xd4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        int Remove([In, MarshalAs(UnmanagedType.Interface)] aqbxSelectedColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        int RemoveColumn([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        int RemoveExpr([In, MarshalAs(UnmanagedType.BStr)] string Expression);
    }

    /// <summary>
    /// Mirrors ISelectedColumnsList without the alias property, and adds aqbxSortedColumn values
    /// instead of selected columns.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C6D840D7-0EBA-49F5-8FCC-621784ECC244"), ComImport]
    public interface ISortedColumnsList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] aqbxSortedColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void Delete([In]int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        int IndexOf([In, MarshalAs(UnmanagedType.Interface)] aqbxSortedColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        int IndexOfColumn([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        int IndexOfExpr([In, MarshalAs(UnmanagedType.BStr)] string Expression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        int Remove([In, MarshalAs(UnmanagedType.Interface)] aqbxSortedColumn Column);
        /// <summary>
        /// 210 is 0xd2 again, continuing the 0xcb to 0xd3 run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        int RemoveColumn([In, MarshalAs(UnmanagedType.Interface)] aqbxOutputColumn Column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        int RemoveExpr([In, MarshalAs(UnmanagedType.BStr)] string Expression);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("08FCDA7D-607C-4785-9B1E-7B5942203A92"), ComImport]
    public interface ISupportedSyntaxes
    {
        /// <summary>
        /// A read-only indexed property accessor returning an int code for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb), SpecialName]
        int get_Code([In]int Index);
    }

    /// <summary>
    /// Count, Remove, Clear and Add use small DispIds (1, 3, 4, 5) unlike the other interfaces.
    /// They must match the control's own numbering for late-bound calls to work.
    /// </summary>
    [ComImport, Guid("39374A9D-BE52-4A9E-BA78-1D10CE43A313"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IacStrings
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In]int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Clear();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so any type a
        /// VARIANT can hold can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
    }

    /// <summary>
    /// The default interfaces of the metadata classes. Their members, DispIds and marshalling are
    /// those of aqbxMetadataFilterClass, aqbxMetadataObjectClass and aqbxMetadataRelationsListClass;
    /// their Guids are placeholders to check against the control's type library.
    /// </summary>
    [ComImport, Guid("3D796762-504F-41C2-BA65-EFDFA720496C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMetadataFilter
    {
        /// <summary>
        /// Add takes no arguments and returns an aqbxMetadataFilterItem for the caller to fill in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxMetadataFilterItem Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void Delete([In]int Index);
    }

    [ComImport, Guid("A7D4CFE1-B6EA-4B86-8EF8-7E5855F9F468"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMetadataObject
    {
        /// <summary>
        /// LoadFields takes nothing and returns nothing; any effect is visible only through other
        /// members of the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        void LoadFields();
    }

    [ComImport, Guid("E61086D4-B4BE-4B9E-A831-C5539553080C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMetadataRelationsList
    {
        /// <summary>
        /// Follows the same Add, Clear and Delete pattern as IMetadataFilter, returning an
        /// aqbxMetadataRelation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        aqbxMetadataRelation Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        void Delete([In]int AIndex);
    }

    /// <summary>
    /// The values are implicit: xlsIcon is 0, xlsSmallIcon 1, xlsList 2 and xlsReport 3. They must
    /// stay in this order to match the integers the control uses.
    /// </summary>
    [Guid("8B5D477A-E6A5-488F-8AD6-4938C10B8ADD")]
    public enum TaqbListStyle
    {
        xlsIcon,
        xlsSmallIcon,
        xlsList,
        xlsReport
    }
    
    /// <summary>
    /// The values are explicit, so declaration order does not matter here. Numerically acColumnAll
    /// (3) equals acColumnExpressions (1) | acColumnConditions (2), and acColumnNone is 0.
    /// </summary>
    [Guid("3956E85E-A139-4BE0-A530-C544F6D07791")]
    public enum TaqbxAffectedColumns
    {
        acColumnExpressions = 1,
        acColumnConditions = 2,
        acColumnNone = 0,
        acColumnAll = 3
    }

    [Guid("590C7F02-C0C4-4A87-9C7C-70ACA3D6AD0E")]
    public enum TaqbxBkImageDarkness
    {
        /// <summary>
        /// Implicit values: xbiWhite 0, xbiLight 1, xbiDark 2.
        /// </summary>
        xbiWhite,
        xbiLight,
        xbiDark
    }
    
    [Guid("A9D863AC-56EA-48BA-B319-0871B2248CAF")]
    public enum TaqbxBorderStyle
    {
        /// <summary>
        /// Implicit values from xbs3D at 0 to xbsNone at 3, so inserting a member would renumber
        /// every member after it.
        /// </summary>
        xbs3D,
        xbsFlat,
        xbsUltraFlat,
        xbsNone
    }
}
