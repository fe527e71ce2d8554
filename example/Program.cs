/*
 * Runs each command-line name through the control's OnFilterTable event and prints whether a
 * handler hid it. It then shows OnSQLChanged reaching its handler before that handler is removed
 * and not after, and prints the sink count before and after the event interface is disposed.
 */
namespace Interop.ActiveQueryBuilderXControls.Example
{
    using System;
    using Interop.ActiveQueryBuilderXControls.Stubs;

    /// <summary>
    /// Handles the control's events as a caller would: hides system tables and reports SQL changes.
    /// The control here is the stand-in of stubs/.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: example <table name>...");
                return 1;
            }

            StandInControl control = new StandInControl();
            IActiveQueryBuilderXEvents_Event events = EventBinding.EventsOf(control);
            // This is a prefix test that ignores case, so "SysUsers" and "sysobjects" come back
            // hidden and "Orders" comes back shown.
            events.add_OnFilterTable((string name, ref bool hide) => hide = name.StartsWith("sys", StringComparison.OrdinalIgnoreCase));
            // The handler is kept in a variable because remove matches the same delegate, and a
            // fresh lambda would remove nothing.
            IActiveQueryBuilderXEvents_OnSQLChangedEventHandler sqlChanged = () => Console.WriteLine("SQL changed");
            events.add_OnSQLChanged(sqlChanged);

            foreach (string name in args)
            {
                bool hide = false;
                // hide starts false for each name and goes by ref through the captured variable,
                // so after the raise it holds the last sink's answer.
                control.Raise(sink => sink.OnFilterTable(name, ref hide));
                Console.WriteLine(name + ": " + (hide ? "hidden" : "shown"));
            }
            control.Raise(sink => sink.OnSQLChanged());
            events.remove_OnSQLChanged(sqlChanged);
            control.Raise(sink => sink.OnSQLChanged());

            // This prints 1, since the two adds made two sinks and the remove unadvised only the
            // OnSQLChanged one; after Dispose the count is 0.
            Console.WriteLine("sinks: " + control.SinkCount);
            ((IDisposable)events).Dispose();
            Console.WriteLine("sinks: " + control.SinkCount);
            return 0;
        }
    }
}
