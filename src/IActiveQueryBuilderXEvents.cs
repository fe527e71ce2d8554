/*
 * Declares three things that must stay aligned: the control's outgoing dispatch interface, one
 * delegate per event, and the event interface whose add and remove methods attach delegates to
 * those events. A caller gets the event interface from the control. Each add connects a sink that
 * the control then calls through the dispatch interface by DispId, and the sink's call reaches the
 * delegate, with ref arguments handed back. For each event, the method, the delegate and the
 * add/remove pair share one name, and the delegate has ref exactly where the method has In, Out.
 * The tests pin down when sinks are advised and when the connection point is dropped.
 */
namespace Interop.ActiveQueryBuilderXControls
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's outgoing event interface. Its Guid is the IID that the event provider asks
    /// FindConnectionPoint for, and the control calls an advised sink through these DispIds, so
    /// each one must match the type library. The DispIds here run from 1 in the order of the sink
    /// helper's methods and are placeholders to check against the control's type library.
    /// </summary>
    [ComImport, Guid("1BA68022-4AAA-4B64-8C86-EF3E90804A66"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IActiveQueryBuilderXEvents
    {
        /// <summary>
        /// The interface is dispatch-only, so the control's calls arrive through IDispatch::Invoke
        /// and find each method by its DispId, not by its position or name; a changed DispId sends
        /// a call to another method or to none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnActivate();
        /// <summary>
        /// MethodImpl InternalCall with no body is how a ComImport interface declares members that
        /// the runtime supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnClick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnCreate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnDestroy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OnDeactivate();
        /// <summary>
        /// The key travels by reference both ways; the tests turn 'a' into 'A' in a handler and
        /// read the change after the raise.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void OnKeyPress([In, Out] ref short key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnPaint();
        /// <summary>
        /// The string arrives as a BSTR and the bool by reference, so whatever the last sink leaves
        /// in b is what the caller of the raise reads. The example and the tests set it true for
        /// names that start with "sys".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OnFilterTable([In, MarshalAs(UnmanagedType.BStr)] string a, [In, Out] ref bool b);
        /// <summary>
        /// This has the same shape as OnFilterTable, so one lambda body can serve OnFilterTable,
        /// OnFilterView and OnFilterProcedure, though each is converted to its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnFilterView([In, MarshalAs(UnmanagedType.BStr)] string a, [In, Out] ref bool b);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OnFilterProcedure([In, MarshalAs(UnmanagedType.BStr)] string a, [In, Out] ref bool b);
        /// <summary>
        /// There are no arguments, so a handler learns only that the event fired and cannot answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void OnSQLChanged();
        /// <summary>
        /// The int and the string go in only; c is the one value a handler can send back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void OnError([In] int a, [In, MarshalAs(UnmanagedType.BStr)] string b, [In, Out] ref bool c);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void OnCustomExpressionBuilder([In, MarshalAs(UnmanagedType.Interface)] aqbxExpressionBuilderParams parameters);
        /// <summary>
        /// After the object, all five arguments are by reference. In the tests a handler changes
        /// only alias and the final bool, and "Orders", 10 and 20 come back as they were passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void OnBeforeAddDatasource([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject a, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string b, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string c, [In, Out] ref int d, [In, Out] ref int e, [In, Out] ref bool f);
        /// <summary>
        /// This matches OnBeforeAddDatasource without its final ref bool, so a handler here has no
        /// bool to send back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void OnAfterAddDatasource([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject a, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string b, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string c, [In, Out] ref int d, [In, Out] ref int e);
        /// <summary>
        /// This has the same parameter list as OnBeforeAddDatasource, so a handler for one compiles
        /// as the other only through its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void OnBeforeDeleteDatasource([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject a, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string b, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string c, [In, Out] ref int d, [In, Out] ref int e, [In, Out] ref bool f);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        void OnBeforeAddDatasource2([In, MarshalAs(UnmanagedType.Interface)] aqbxBeforeAddDatasourceParams parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void OnAfterAddDatasource2([In, MarshalAs(UnmanagedType.Interface)] aqbxAfterAddDatasourceParams parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void OnBeforeDeleteDatasource2([In, MarshalAs(UnmanagedType.Interface)] aqbxBeforeDeleteDatasourceParams parameters);
        /// <summary>
        /// Both objects go in only; OnObjectMetadataLoaded below takes the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        void OnObjectMetadataLoading([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataContainer container, [In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject metadataObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        void OnObjectMetadataLoaded([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataContainer container, [In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject metadataObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void OnSleep();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void OnWake();
        /// <summary>
        /// When no handler answers this event, every sink hands a back as it came in; the tests
        /// check this with true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void OnWakeQuery([In, Out] ref bool a);
        /// <summary>
        /// Only d is by reference. The tests build d's new value from c, so "Orders" becomes
        /// "Orders (table)".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void OnCustomizeDatasourceCaption([In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataContainer a, [In, MarshalAs(UnmanagedType.Interface)] aqbxMetadataObject b, [In, MarshalAs(UnmanagedType.BStr)] string c, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string d);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void OnActiveQueryPartSQLChanged();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void OnMetadataLoaded();
    }

    /// <summary>
    /// One delegate per event, with the parameter list of that event; a ref parameter carries the
    /// handler's answer back to the control.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnActivateEventHandler();
    /// <summary>
    /// Each delegate must follow the interface method of its event in parameter order and in which
    /// parameters are ref, because each call the control makes is handed on to the matching
    /// delegate.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnClickEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnCreateEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnDblClickEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnDestroyEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnDeactivateEventHandler();
    /// <summary>
    /// A handler of this type writes to key, and the new value is what the control reads after the
    /// call.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnKeyPressEventHandler(ref short key);
    public delegate void IActiveQueryBuilderXEvents_OnPaintEventHandler();
    /// <summary>
    /// Because of the ref parameter, a lambda for this type must give every parameter an explicit
    /// type, as the example and the tests do; C# infers no types beside ref.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnFilterTableEventHandler(string a, ref bool b);
    public delegate void IActiveQueryBuilderXEvents_OnFilterViewEventHandler(string a, ref bool b);
    public delegate void IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler(string a, ref bool b);
    public delegate void IActiveQueryBuilderXEvents_OnSQLChangedEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnErrorEventHandler(int a, string b, ref bool c);
    public delegate void IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler(aqbxExpressionBuilderParams parameters);
    /// <summary>
    /// Lambdas must list all six parameters with types even when they use only one or two; the
    /// names in a handler need not match a to f.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e, ref bool f);
    public delegate void IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e);
    public delegate void IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e, ref bool f);
    /// <summary>
    /// A parameters object goes in by value, so a handler of this type has nothing to assign back.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler(aqbxBeforeAddDatasourceParams parameters);
    public delegate void IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler(aqbxAfterAddDatasourceParams parameters);
    public delegate void IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler(aqbxBeforeDeleteDatasourceParams parameters);
    public delegate void IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler(aqbxMetadataContainer container, aqbxMetadataObject metadataObject);
    public delegate void IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler(aqbxMetadataContainer container, aqbxMetadataObject metadataObject);
    public delegate void IActiveQueryBuilderXEvents_OnSleepEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnWakeEventHandler();
    /// <summary>
    /// This is the only delegate whose sole parameter is a ref bool.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnWakeQueryEventHandler(ref bool a);
    /// <summary>
    /// Three parameters go in only, and d alone carries the handler's answer.
    /// </summary>
    public delegate void IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler(aqbxMetadataContainer a, aqbxMetadataObject b, string c, ref string d);
    public delegate void IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler();
    public delegate void IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler();

    /// <summary>
    /// The event interface of the control's COM object. ComEventInterface names the provider that
    /// the runtime creates, with the control as its connection point container, when a caller uses
    /// this interface on the control. The members are the provider's add and remove methods.
    /// </summary>
    [ComEventInterface(typeof(IActiveQueryBuilderXEvents), typeof(IActiveQueryBuilderXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IActiveQueryBuilderXEvents_Event
    {
        /// <summary>
        /// The tests show that the first add on this interface asks the control's
        /// FindConnectionPoint once, for the dispatch interface's Guid. Every add advises one more
        /// sink, even for a delegate already added.
        /// </summary>
        void add_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler);
        /// <summary>
        /// Remove unadvises one sink whose delegate equals the given one and leaves the rest. A
        /// delegate never added, or already removed, changes nothing, and before any add it does
        /// not even look up the connection point.
        /// </summary>
        void remove_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler);
        void add_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler);
        void remove_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler);
        void add_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler);
        void remove_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler);
        void add_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler);
        void add_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler);
        void remove_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler);
        void add_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler);
        void remove_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler);
        void add_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler);
        void add_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler);
        void remove_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler);
        /// <summary>
        /// Each handler added for a different event gets its own sink, and every sink receives
        /// every raise; a sink whose handler is for another event hands ref arguments back
        /// unchanged.
        /// </summary>
        void add_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler);
        void remove_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler);
        void add_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler);
        void remove_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler);
        void add_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler);
        void remove_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler);
        /// <summary>
        /// One OnSQLChanged handler and one OnClick handler leave two sinks advised on the control,
        /// with one lookup of the connection point.
        /// </summary>
        void add_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler);
        /// <summary>
        /// Removing the last remaining handler also releases the connection point; under the tests'
        /// control that release throws PlatformNotSupportedException after the sink has been
        /// unadvised.
        /// </summary>
        void remove_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler);
        void add_OnError(IActiveQueryBuilderXEvents_OnErrorEventHandler handler);
        void remove_OnError(IActiveQueryBuilderXEvents_OnErrorEventHandler handler);
        void add_OnCustomExpressionBuilder(IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler handler);
        void remove_OnCustomExpressionBuilder(IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler handler);
        void add_OnBeforeAddDatasource(IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler handler);
        void remove_OnBeforeAddDatasource(IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler handler);
        void add_OnAfterAddDatasource(IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler handler);
        void remove_OnAfterAddDatasource(IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler handler);
        void add_OnBeforeDeleteDatasource(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler handler);
        void remove_OnBeforeDeleteDatasource(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler handler);
        void add_OnBeforeAddDatasource2(IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler handler);
        void remove_OnBeforeAddDatasource2(IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler handler);
        void add_OnAfterAddDatasource2(IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler handler);
        void remove_OnAfterAddDatasource2(IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler handler);
        void add_OnBeforeDeleteDatasource2(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler handler);
        void remove_OnBeforeDeleteDatasource2(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler handler);
        /// <summary>
        /// A handler receives the container first and the object second, the same order as the
        /// interface method with DispId 21.
        /// </summary>
        void add_OnObjectMetadataLoading(IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler handler);
        void remove_OnObjectMetadataLoading(IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler handler);
        void add_OnObjectMetadataLoaded(IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler handler);
        void remove_OnObjectMetadataLoaded(IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler handler);
        void add_OnSleep(IActiveQueryBuilderXEvents_OnSleepEventHandler handler);
        void remove_OnSleep(IActiveQueryBuilderXEvents_OnSleepEventHandler handler);
        void add_OnWake(IActiveQueryBuilderXEvents_OnWakeEventHandler handler);
        void remove_OnWake(IActiveQueryBuilderXEvents_OnWakeEventHandler handler);
        void add_OnWakeQuery(IActiveQueryBuilderXEvents_OnWakeQueryEventHandler handler);
        void remove_OnWakeQuery(IActiveQueryBuilderXEvents_OnWakeQueryEventHandler handler);
        void add_OnCustomizeDatasourceCaption(IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler handler);
        void remove_OnCustomizeDatasourceCaption(IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler handler);
        void add_OnActiveQueryPartSQLChanged(IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler handler);
        void remove_OnActiveQueryPartSQLChanged(IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler handler);
        /// <summary>
        /// Besides the remove methods, Dispose on the object behind this interface unadvises every
        /// sink at once, and a later add looks up the connection point again.
        /// </summary>
        void add_OnMetadataLoaded(IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler handler);
        void remove_OnMetadataLoaded(IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler handler);
    }
}
