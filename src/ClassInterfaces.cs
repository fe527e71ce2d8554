/*
 * Declares the COM interface types of the control's objects in two groups. The first ten are class
 * interfaces. Each adds no member of its own, takes all its members from the interface it
 * inherits, and names through CoClass an imported class that the tests require to implement it.
 * The rest have no members at all and serve as typed interface pointers in the event signatures,
 * where the marshaler passes them as UnmanagedType.Interface.
 */
namespace Interop.ActiveQueryBuilderXControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class interfaces: each shares the Guid of its class's default interface, and CoClass makes
    /// new on the interface create that class.
    /// </summary>
    [ComImport, Guid("39374A9D-BE52-4A9E-BA78-1D10CE43A313"), CoClass(typeof(aqbxStringsClass))]
    public interface aqbxStrings : IacStrings
    {
    }

    /// <summary>
    /// The tests require aqbxSortedColumnsListClass to implement this interface itself, not only
    /// ISortedColumnsList, or the CoClass check fails.
    /// </summary>
    [ComImport, Guid("C6D840D7-0EBA-49F5-8FCC-621784ECC244"), CoClass(typeof(aqbxSortedColumnsListClass))]
    public interface aqbxSortedColumnsList : ISortedColumnsList
    {
    }

    [ComImport, Guid("08FCDA7D-607C-4785-9B1E-7B5942203A92"), CoClass(typeof(aqbxSupportedSyntaxesClass))]
    public interface aqbxSupportedSyntaxes : ISupportedSyntaxes
    {
    }

    [ComImport, Guid("3D796762-504F-41C2-BA65-EFDFA720496C"), CoClass(typeof(aqbxMetadataFilterClass))]
    public interface aqbxMetadataFilter : IMetadataFilter
    {
    }

    /// <summary>
    /// Besides being a class interface, this is the parameter type of the datasource,
    /// metadata-loading and caption events.
    /// </summary>
    [ComImport, Guid("A7D4CFE1-B6EA-4B86-8EF8-7E5855F9F468"), CoClass(typeof(aqbxMetadataObjectClass))]
    public interface aqbxMetadataObject : IMetadataObject
    {
    }

    [ComImport, Guid("E61086D4-B4BE-4B9E-A831-C5539553080C"), CoClass(typeof(aqbxMetadataRelationsListClass))]
    public interface aqbxMetadataRelationsList : IMetadataRelationsList
    {
    }

    [ComImport, Guid("0A3A82E5-4139-4F6D-83A8-D2F70EF447CB"), CoClass(typeof(aqbxOutputColumnClass))]
    public interface aqbxOutputColumn : IOutputColumn
    {
    }

    [ComImport, Guid("8B57F3F6-4811-4D43-8A67-C69B180BECF6"), CoClass(typeof(aqbxOutputColumnsListClass))]
    public interface aqbxOutputColumnsList : IOutputColumnsList
    {
    }

    [ComImport, Guid("7CAEC368-E8B5-4506-B121-70CC03F18430"), CoClass(typeof(aqbxQueryTransformerClass))]
    public interface aqbxQueryTransformer : IQueryTransformer
    {
    }

    [ComImport, Guid("98036605-FCE7-49D8-B0B1-020D053D85E3"), CoClass(typeof(aqbxSelectedColumnsListClass))]
    public interface aqbxSelectedColumnsList : ISelectedColumnsList
    {
    }

    /// <summary>
    /// Objects that are only passed between the control's members and events; no member of theirs
    /// is called here. Their Guids are placeholders to check against the control's type library.
    /// </summary>
    [ComImport, Guid("AC587563-6C9A-46C3-B9CD-C79F13902623")]
    public interface aqbxFilterCondition
    {
    }

    /// <summary>
    /// Like the other interfaces without members, its Guid is all the runtime uses for it: casting
    /// a COM object to it calls QueryInterface with that Guid.
    /// </summary>
    [ComImport, Guid("04EB7257-03F8-41E0-9CFE-A663E3EC4FD7")]
    public interface aqbxSortedColumn
    {
    }

    [ComImport, Guid("26031FEC-EFBD-4AE7-AFCE-60316BEC9703")]
    public interface aqbxSelectedColumn
    {
    }

    [ComImport, Guid("BD586887-39A2-40C3-9B70-4740CBD8AD4C")]
    public interface aqbxMetadataFilterItem
    {
    }

    [ComImport, Guid("015DC0EF-914C-44EA-8BB9-DBE7B95CF3A5")]
    public interface aqbxMetadataRelation
    {
    }

    /// <summary>
    /// This is the first argument of OnObjectMetadataLoading, OnObjectMetadataLoaded and
    /// OnCustomizeDatasourceCaption.
    /// </summary>
    [ComImport, Guid("3EC7D208-0360-4F7A-ACEF-260477F13223")]
    public interface aqbxMetadataContainer
    {
    }

    [ComImport, Guid("E2CD0682-0D17-4B9A-8B4C-F8AEFE18085A")]
    public interface aqbxExpressionBuilderParams
    {
    }

    /// <summary>
    /// This and the next two are each the only argument of OnBeforeAddDatasource2,
    /// OnAfterAddDatasource2 and OnBeforeDeleteDatasource2 in turn; unlike the older datasource
    /// events, those give a handler no ref argument to answer through.
    /// </summary>
    [ComImport, Guid("F78D940E-0747-4858-94B5-0567B745C074")]
    public interface aqbxBeforeAddDatasourceParams
    {
    }

    [ComImport, Guid("6E1D3EF6-B81D-4D89-B832-E2AFE9294C3A")]
    public interface aqbxAfterAddDatasourceParams
    {
    }

    [ComImport, Guid("407097B5-DD76-4550-91FE-384654B78DB7")]
    public interface aqbxBeforeDeleteDatasourceParams
    {
    }
}
