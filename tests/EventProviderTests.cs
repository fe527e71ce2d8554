/*
 * Exercises the event provider end to end. Handlers added through the event interface become sinks
 * advised on the control, and the control's raises reach them. Ref arguments carry answers back,
 * and remove and Dispose unadvise sinks and drop the connection point.
 */
namespace Interop.ActiveQueryBuilderXControls.Tests
{
    using System;
    using Interop.ActiveQueryBuilderXControls.Stubs;
    using Xunit;

    /// <summary>
    /// The event provider and its sink helper, reached as a caller reaches them: through the
    /// control's event interface, against the stand-in control.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with a control that has
        /// no sinks and no lookups.
        /// </summary>
        private readonly StandInControl m_Control = new StandInControl();
        private readonly IActiveQueryBuilderXEvents_Event m_Events;

        public EventProviderTests()
        {
            m_Events = EventBinding.EventsOf(m_Control);
        }

        [Fact]
        public void AddedHandlerIsAdvisedOnFirstAddAndCalledWhenTheControlRaisesItsEvent()
        {
            // Getting the event interface alone makes no connection; only the first add does.
            Assert.Empty(m_Control.RequestedIids);
            int calls = 0;
            m_Events.add_OnSQLChanged(() => calls++);
            Assert.Equal(new[] { typeof(IActiveQueryBuilderXEvents).GUID }, m_Control.RequestedIids);
            m_Events.add_OnClick(() => { });
            // A second add, for another event, reuses the connection point: there is still one
            // lookup, but now a second sink.
            Assert.Single(m_Control.RequestedIids);
            Assert.Equal(2, m_Control.SinkCount);

            m_Control.Raise(sink => sink.OnSQLChanged());

            // Only the OnSQLChanged handler counts; the OnClick sink received the same call and
            // passed it to no handler.
            Assert.Equal(1, calls);
        }

        [Fact]
        public void HandlersAnswerTheControlThroughRefArgumentsAndOtherSinksHandThemBackUnchanged()
        {
            // Each of these handlers has its own sink and every raise reaches all four, so each
            // ref value passes through three sinks that leave it alone and one that answers.
            m_Events.add_OnFilterTable((string name, ref bool hide) => hide = name.StartsWith("sys"));
            m_Events.add_OnKeyPress((ref short key) => key = (short)char.ToUpperInvariant((char)key));
            m_Events.add_OnCustomizeDatasourceCaption((aqbxMetadataContainer container, aqbxMetadataObject table, string name, ref string caption) => caption = name + " (table)");
            m_Events.add_OnBeforeAddDatasource((aqbxMetadataObject table, ref string name, ref string alias, ref int left, ref int top, ref bool accept) =>
            {
                alias = "o";
                accept = false;
            });

            bool hide = false;
            m_Control.Raise(sink => sink.OnFilterTable("sysobjects", ref hide));
            Assert.True(hide);
            short key = (short)'a';
            m_Control.Raise(sink => sink.OnKeyPress(ref key));
            Assert.Equal((short)'A', key);
            string caption = "Orders";
            m_Control.Raise(sink => sink.OnCustomizeDatasourceCaption(null, null, "Orders", ref caption));
            Assert.Equal("Orders (table)", caption);
            string name = "Orders", alias = "";
            int left = 10, top = 20;
            bool accept = true;
            m_Control.Raise(sink => sink.OnBeforeAddDatasource(null, ref name, ref alias, ref left, ref top, ref accept));
            // Only alias and accept changed; name, left and top come back as they were passed.
            Assert.Equal(("Orders", "o", 10, 20, false), (name, alias, left, top, accept));

            bool wake = true;
            m_Control.Raise(sink => sink.OnWakeQuery(ref wake));
            // No handler answers OnWakeQuery, so true comes back through all four sinks.
            Assert.True(wake);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
        {
            int first = 0, second = 0;
            IActiveQueryBuilderXEvents_OnSQLChangedEventHandler a = () => first++;
            IActiveQueryBuilderXEvents_OnSQLChangedEventHandler b = () => second++;
            // Removing a handler that was never added does nothing and makes no lookup.
            m_Events.remove_OnSQLChanged(a);
            Assert.Empty(m_Control.RequestedIids);

            m_Events.add_OnSQLChanged(a);
            m_Events.add_OnSQLChanged(b);
            m_Events.add_OnSQLChanged(b);
            m_Events.remove_OnSQLChanged(a);
            m_Events.remove_OnSQLChanged(b);
            m_Events.remove_OnSQLChanged(a);
            m_Events.remove_OnClick(() => { });
            m_Control.Raise(sink => sink.OnSQLChanged());

            Assert.Equal(1, m_Control.SinkCount);
            // There are three sinks after a, b and b. Removing a leaves the two b sinks, and
            // removing b leaves one. The second remove of a and the unmatched OnClick remove do
            // nothing, so the raise calls b once and never calls a.
            Assert.Equal((0, 1), (first, second));
        }

        [Fact]
        public void RemovingTheLastHandlerUnadvisesItsSinkThenReleasesTheConnectionPoint()
        {
            IActiveQueryBuilderXEvents_OnSQLChangedEventHandler a = () => { };
            m_Events.add_OnSQLChanged(a);

            // The release is the runtime's, and it has no COM to release on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => m_Events.remove_OnSQLChanged(a));
            // The exception comes after the unadvise, so the sink is already gone.
            Assert.Equal(0, m_Control.SinkCount);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndTheNextAddConnectsAgain()
        {
            int calls = 0;
            m_Events.add_OnSQLChanged(() => calls++);
            m_Events.add_OnClick(() => calls++);

            ((IDisposable)m_Events).Dispose();
            m_Control.Raise(sink => sink.OnSQLChanged());
            m_Control.Raise(sink => sink.OnClick());

            Assert.Equal(0, m_Control.SinkCount);
            // Dispose unadvised both sinks, so neither raise reached a handler.
            Assert.Equal(0, calls);
            m_Events.add_OnClick(() => calls++);
            // A second lookup shows that Dispose dropped the connection point and this add
            // connected again.
            Assert.Equal(2, m_Control.RequestedIids.Count);
            Assert.Equal(1, m_Control.SinkCount);
        }

        [Fact]
        public void AnObjectThatIsNotAConnectionPointContainerIsRefused()
        {
            // EventsOf creates the provider with DoNotWrapExceptions, so the failure for an object
            // that is not a connection point container surfaces as InvalidCastException, not
            // wrapped in TargetInvocationException.
            Assert.Throws<InvalidCastException>(() => EventBinding.EventsOf(new object()));
        }
    }
}
