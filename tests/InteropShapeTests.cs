/*
 * Checks by reflection that the interop types line up. Every IHDVideo method needs a
 * same-signature HDVideoClass method with the same DispId, and HDVideo must name HDVideoClass as
 * its coclass. IHDVideoEvents_Event must bind IHDVideoEvents to a provider that implements it, and
 * the eight source methods must match HDVideoClass's events by name and delegate type.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
using ZalneRel;

public class InteropShapeTests
{
    [Fact]
    public void CallsAndEventsReachTheControlByItsOwnIdsAndTypes()
    {
        foreach (MethodInfo method in typeof(IHDVideo).GetMethods())
        {
            // The lookup goes by name and parameter types, so a method with other parameter types
            // gives null and fails the next assert.
            MethodInfo onClass = typeof(HDVideoClass).GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray());
            Assert.NotNull(onClass);
            Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, onClass.GetCustomAttribute<DispIdAttribute>().Value);
        }

        Assert.Equal(typeof(HDVideoClass), typeof(HDVideo).GetCustomAttribute<CoClassAttribute>().CoClass);

        ComEventInterfaceAttribute events = typeof(IHDVideoEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        Assert.Equal(typeof(IHDVideoEvents), events.SourceInterface);
        Assert.Equal("IHDVideoEvents_EventProvider", events.EventProvider.Name);
        Assert.Contains(typeof(IHDVideoEvents_Event), events.EventProvider.GetInterfaces());

        string[] sourceMethods = typeof(IHDVideoEvents).GetMethods().Select(m => m.Name).OrderBy(n => n).ToArray();
        Assert.Equal(8, sourceMethods.Length);
        // Both name lists are sorted, so reflection's order does not affect the comparison.
        Assert.Equal(sourceMethods, typeof(HDVideoClass).GetEvents().Select(e => e.Name).OrderBy(n => n).ToArray());
        foreach (MethodInfo method in typeof(IHDVideoEvents).GetMethods())
        {
            Assert.Equal(typeof(IHDVideoEvents_Event).GetEvent(method.Name).EventHandlerType, typeof(HDVideoClass).GetEvent(method.Name).EventHandlerType);
        }
    }
}
