/*
 * Receives the query builder control's event calls through the IActiveQueryBuilderXEvents
 * interface and hands each one to a public delegate field of matching type. The code that owns a
 * helper instance assigns these fields, and each event method reads only its own field: if the
 * field is null the event is dropped, otherwise the delegate is called with the same arguments.
 * Parameters declared ref pass through by reference, so values a handler writes go back to the
 * caller. The constructor starts every field at null and the cookie at 0, so nothing is forwarded
 * until some delegate is assigned. Warning 1591, about missing XML documentation, is turned off
 * for the public members here and restored at the end.
 */
#pragma warning disable 1591

namespace Interop.ActiveQueryBuilderXControls
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Event sink that forwards each event of the control to the delegate assigned for it, if any.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IActiveQueryBuilderXEvents_SinkHelper : IActiveQueryBuilderXEvents
    {
        /// <summary>
        /// One public field per event, read only by the event method of the same name; null means
        /// that event is ignored, and assigning a combined multicast delegate makes one event reach
        /// several handlers in invocation order.
        /// </summary>
        public IActiveQueryBuilderXEvents_OnActivateEventHandler m_OnActivateDelegate;
        public IActiveQueryBuilderXEvents_OnClickEventHandler m_OnClickDelegate;
        public IActiveQueryBuilderXEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IActiveQueryBuilderXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IActiveQueryBuilderXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IActiveQueryBuilderXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public IActiveQueryBuilderXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IActiveQueryBuilderXEvents_OnPaintEventHandler m_OnPaintDelegate;
        public IActiveQueryBuilderXEvents_OnFilterTableEventHandler m_OnFilterTableDelegate;
        public IActiveQueryBuilderXEvents_OnFilterViewEventHandler m_OnFilterViewDelegate;
        public IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler m_OnFilterProcedureDelegate;
        public IActiveQueryBuilderXEvents_OnSQLChangedEventHandler m_OnSQLChangedDelegate;
        public IActiveQueryBuilderXEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler m_OnCustomExpressionBuilderDelegate;
        public IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler m_OnBeforeAddDatasourceDelegate;
        public IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler m_OnAfterAddDatasourceDelegate;
        public IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler m_OnBeforeDeleteDatasourceDelegate;
        public IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler m_OnBeforeAddDatasource2Delegate;
        public IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler m_OnAfterAddDatasource2Delegate;
        public IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler m_OnBeforeDeleteDatasource2Delegate;
        public IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler m_OnObjectMetadataLoadingDelegate;
        public IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler m_OnObjectMetadataLoadedDelegate;
        public IActiveQueryBuilderXEvents_OnSleepEventHandler m_OnSleepDelegate;
        public IActiveQueryBuilderXEvents_OnWakeEventHandler m_OnWakeDelegate;
        public IActiveQueryBuilderXEvents_OnWakeQueryEventHandler m_OnWakeQueryDelegate;
        public IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler m_OnCustomizeDatasourceCaptionDelegate;
        public IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler m_OnActiveQueryPartSQLChangedDelegate;
        public IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler m_OnMetadataLoadedDelegate;
        /// <summary>
        /// Integer starting at 0 in the constructor; the methods of this class neither read nor
        /// change it, so any meaning it has comes from whatever code holds the helper.
        /// </summary>
        public int m_dwCookie;

        #region IActiveQueryBuilderXEvents Members

        /// <summary>
        /// Same shape as every event method below: test the field, call the delegate if present,
        /// then return, so an exception thrown by the handler passes straight back to the caller of
        /// the event.
        /// </summary>
        public void OnActivate()
        {
            if (m_OnActivateDelegate != null)
            {
                m_OnActivateDelegate();
                return;
            }
        }

        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }

        public void OnCreate()
        {
            if (m_OnCreateDelegate != null)
            {
                m_OnCreateDelegate();
                return;
            }
        }

        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }

        public void OnDestroy()
        {
            if (m_OnDestroyDelegate != null)
            {
                m_OnDestroyDelegate();
                return;
            }
        }

        public void OnDeactivate()
        {
            if (m_OnDeactivateDelegate != null)
            {
                m_OnDeactivateDelegate();
                return;
            }
        }

        /// <summary>
        /// The key travels by reference, so a handler that changes it alters the value the caller
        /// sees after return; with no handler the key comes back exactly as it went in.
        /// </summary>
        public void OnKeyPress(ref short key)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref key);
                return;
            }
        }

        public void OnPaint()
        {
            if (m_OnPaintDelegate != null)
            {
                m_OnPaintDelegate();
                return;
            }
        }

        /// <summary>
        /// Only b is passed by reference: a handler can overwrite it for the caller, while a is
        /// forwarded unchanged; without a handler b keeps whatever value the caller supplied.
        /// </summary>
        public void OnFilterTable(string a, ref bool b)
        {
            if (m_OnFilterTableDelegate != null)
            {
                m_OnFilterTableDelegate(a, ref b);
                return;
            }
        }

        /// <summary>
        /// Forwards like OnFilterTable, with a by value and b by reference, to its own field.
        /// </summary>
        public void OnFilterView(string a, ref bool b)
        {
            if (m_OnFilterViewDelegate != null)
            {
                m_OnFilterViewDelegate(a, ref b);
                return;
            }
        }

        /// <summary>
        /// Forwards like OnFilterTable, with a by value and b by reference, to its own field.
        /// </summary>
        public void OnFilterProcedure(string a, ref bool b)
        {
            if (m_OnFilterProcedureDelegate != null)
            {
                m_OnFilterProcedureDelegate(a, ref b);
                return;
            }
        }

        public void OnSQLChanged()
        {
            if (m_OnSQLChangedDelegate != null)
            {
                m_OnSQLChangedDelegate();
                return;
            }
        }

        /// <summary>
        /// The int and the string go by value; c alone is by reference, so it is the only argument
        /// a handler can write back to the caller.
        /// </summary>
        public void OnError(int a, string b, ref bool c)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(a, b, ref c);
                return;
            }
        }

        /// <summary>
        /// The parameters object is handed on as the same reference, so any change a handler makes
        /// through it is made on the caller's object, not a copy.
        /// </summary>
        public void OnCustomExpressionBuilder(aqbxExpressionBuilderParams parameters)
        {
            if (m_OnCustomExpressionBuilderDelegate != null)
            {
                m_OnCustomExpressionBuilderDelegate(parameters);
                return;
            }
        }

        /// <summary>
        /// The metadata object goes by value while b through f are all by reference; for example a
        /// handler that sets f to false leaves f false for the caller, and with no handler all five
        /// come back unchanged.
        /// </summary>
        public void OnBeforeAddDatasource(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e, ref bool f)
        {
            if (m_OnBeforeAddDatasourceDelegate!= null)
            {
                m_OnBeforeAddDatasourceDelegate(a, ref b, ref c, ref d, ref e, ref f);
                return;
            }
        }

        /// <summary>
        /// Same as OnBeforeAddDatasource, but with no trailing bool: four by-reference values, b
        /// through e, after the metadata object.
        /// </summary>
        public void OnAfterAddDatasource(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e)
        {
            if (m_OnAfterAddDatasourceDelegate!= null)
            {
                m_OnAfterAddDatasourceDelegate(a, ref b, ref c, ref d, ref e);
                return;
            }
        }

        /// <summary>
        /// Argument layout matches OnBeforeAddDatasource exactly, six parameters with b through f
        /// by reference, but the call goes to the delete-datasource field.
        /// </summary>
        public void OnBeforeDeleteDatasource(aqbxMetadataObject a, ref string b, ref string c, ref int d, ref int e, ref bool f)
        {
            if (m_OnBeforeDeleteDatasourceDelegate!= null)
            {
                m_OnBeforeDeleteDatasourceDelegate(a, ref b, ref c, ref d, ref e, ref f);
                return;
            }
        }

        /// <summary>
        /// Unlike the first datasource events, the numbered variants pass one parameters object
        /// instead of a list of ref values, so handlers read and write through that shared object.
        /// </summary>
        public void OnBeforeAddDatasource2(aqbxBeforeAddDatasourceParams parameters)
        {
            if (m_OnBeforeAddDatasource2Delegate != null)
            {
                m_OnBeforeAddDatasource2Delegate(parameters);
                return;
            }
        }

        public void OnAfterAddDatasource2(aqbxAfterAddDatasourceParams parameters)
        {
            if (m_OnAfterAddDatasource2Delegate != null)
            {
                m_OnAfterAddDatasource2Delegate(parameters);
                return;
            }
        }

        public void OnBeforeDeleteDatasource2(aqbxBeforeDeleteDatasourceParams parameters)
        {
            if (m_OnBeforeDeleteDatasource2Delegate != null)
            {
                m_OnBeforeDeleteDatasource2Delegate(parameters);
                return;
            }
        }

        /// <summary>
        /// Container and metadata object are forwarded together in the same order; nothing is
        /// passed by reference.
        /// </summary>
        public void OnObjectMetadataLoading(aqbxMetadataContainer container, aqbxMetadataObject metadataObject)
        {
            if (m_OnObjectMetadataLoadingDelegate != null)
            {
                m_OnObjectMetadataLoadingDelegate(container, metadataObject);
                return;
            }
        }

        /// <summary>
        /// Same argument order as OnObjectMetadataLoading, delivered to the loaded field instead of
        /// the loading one.
        /// </summary>
        public void OnObjectMetadataLoaded(aqbxMetadataContainer container, aqbxMetadataObject metadataObject)
        {
            if (m_OnObjectMetadataLoadedDelegate != null)
            {
                m_OnObjectMetadataLoadedDelegate(container, metadataObject);
                return;
            }
        }

        public void OnSleep()
        {
            if (m_OnSleepDelegate != null)
            {
                m_OnSleepDelegate();
                return;
            }
        }

        public void OnWake()
        {
            if (m_OnWakeDelegate != null)
            {
                m_OnWakeDelegate();
                return;
            }
        }

        /// <summary>
        /// The bool is by reference, so a handler's assignment to a is what the caller reads back;
        /// with no handler it is left as passed.
        /// </summary>
        public void OnWakeQuery(ref bool a)
        {
            if (m_OnWakeQueryDelegate != null)
            {
                m_OnWakeQueryDelegate(ref a);
                return;
            }
        }

        /// <summary>
        /// Three arguments go by value and only d by reference; a handler can replace d with a new
        /// string, and without one the caller's d is returned untouched.
        /// </summary>
        public void OnCustomizeDatasourceCaption(aqbxMetadataContainer a, aqbxMetadataObject b, string c, ref string d)
        {
            if (m_OnCustomizeDatasourceCaptionDelegate!= null)
            {
                m_OnCustomizeDatasourceCaptionDelegate(a, b, c, ref d);
                return;
            }
        }

        /// <summary>
        /// No arguments; simply relays the call when a handler is set.
        /// </summary>
        public void OnActiveQueryPartSQLChanged()
        {
            if (m_OnActiveQueryPartSQLChangedDelegate != null)
            {
                m_OnActiveQueryPartSQLChangedDelegate();
                return;
            }
        }

        /// <summary>
        /// No arguments; the last event in the interface, forwarded like the others.
        /// </summary>
        public void OnMetadataLoaded()
        {
            if (m_OnMetadataLoadedDelegate != null)
            {
                m_OnMetadataLoadedDelegate();
                return;
            }
        }

        #endregion

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. The explicit assignments
        /// repeat the defaults fields already get, leaving every event a no-op and the cookie at 0
        /// until fields are set.
        /// </summary>
        internal IActiveQueryBuilderXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnClickDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnPaintDelegate = null;
            m_OnFilterTableDelegate = null;
            m_OnFilterViewDelegate = null;
            m_OnFilterProcedureDelegate = null;
            m_OnSQLChangedDelegate = null;
            m_OnErrorDelegate = null;
            m_OnCustomExpressionBuilderDelegate = null;
            m_OnBeforeAddDatasourceDelegate = null;
            m_OnAfterAddDatasourceDelegate = null;
            m_OnBeforeDeleteDatasourceDelegate = null;
            m_OnBeforeAddDatasource2Delegate = null;
            m_OnAfterAddDatasource2Delegate = null;
            m_OnBeforeDeleteDatasource2Delegate = null;
            m_OnObjectMetadataLoadingDelegate = null;
            m_OnObjectMetadataLoadedDelegate = null;
            m_OnSleepDelegate = null;
            m_OnWakeDelegate = null;
            m_OnWakeQueryDelegate = null;
            m_OnCustomizeDatasourceCaptionDelegate = null;
            m_OnActiveQueryPartSQLChangedDelegate = null;
            m_OnMetadataLoadedDelegate = null;
        }
    }
}

#pragma warning restore 1591
