// Stand-in for the runtime's COM event binding. On Windows, when a caller uses the event
// interface of the control's COM object, the runtime creates the event provider that the
// interface's ComEventInterface attribute names, with the control as its connection point
// container. There is no COM runtime here, so this does that one step.
namespace Interop.ActiveQueryBuilderXControls.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class EventBinding
    {
        /// <summary>
        /// Returns the control's event interface; the provider behind it is also IDisposable.
        /// </summary>
        public static IActiveQueryBuilderXEvents_Event EventsOf(object control)
        {
            ComEventInterfaceAttribute binding = typeof(IActiveQueryBuilderXEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (IActiveQueryBuilderXEvents_Event)Activator.CreateInstance(binding.EventProvider,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, new[] { control }, null);
        }
    }
}
