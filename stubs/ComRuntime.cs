// Stand-in for the one step the .NET runtime takes for a COM object's events on Windows: when a
// handler is added to the control's event, it creates the provider that IHDVideoEvents_Event's
// ComEventInterface attribute names, for that object. There is no COM here, so callers take this
// step themselves.
namespace ZalneRel.Stubs
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System;

    public static class ComRuntime
    {
        public static ZalneRel.IHDVideoEvents_Event EventsOf(object control) {
            ComEventInterfaceAttribute binding = typeof(ZalneRel.IHDVideoEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return ((ZalneRel.IHDVideoEvents_Event)(Activator.CreateInstance(binding.EventProvider, (BindingFlags.Instance | BindingFlags.Public | BindingFlags.DoNotWrapExceptions), null, new object[] { control }, null)));
        }
    }
}
