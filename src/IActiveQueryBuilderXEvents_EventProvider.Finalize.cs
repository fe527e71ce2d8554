namespace Interop.ActiveQueryBuilderXControls {
    using System;
    
    
    internal sealed partial class IActiveQueryBuilderXEvents_EventProvider {
        
        /// <summary>
        ///Cleanup for Dispose and the finalizer: unadvises every sink helper still held, releases the connection point and clears both fields.
        ///</summary>
#pragma warning disable 465
        public void Finalize() {
#pragma warning restore 465
            // The same monitor as add and remove, so no handler is added or removed halfway
            // through the cleanup.
            lock(this) {
                try {
                    if ((m_ConnectionPoint != null)) {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < cnt); i = (i + 1)) {
                            IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception) {
                    // A finalizer's cleanup lets no exception out.
                }
                finally {
                    // Clearing both fields restores the initial state, as after the last remove.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
