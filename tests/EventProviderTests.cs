using System;
using System.Collections.Generic;
using Xunit;
using ZalneRel;
using ZalneRel.Stubs;

public class EventProviderTests
{
    private readonly HDVideoStandIn control = new HDVideoStandIn(new[] { "Camera" }, new[] { "640x480" });

    [Fact]
    public void EachHandlerGetsOnlyItsOwnEvent()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        List<string> arrived = new List<string>();
        events.OnClick += () => arrived.Add("click");
        events.OnPaint += () => arrived.Add("paint");

        this.control.Fire(sink => sink.OnClick());
        this.control.Fire(sink => sink.OnPaint());
        // OnDblClick has no handler, so firing it must add nothing.
        this.control.Fire(sink => sink.OnDblClick());

        Assert.Equal(new[] { "click", "paint" }, arrived);
        // Two handlers for different events still give only one FindConnectionPoint call, for
        // IHDVideoEvents.
        Assert.Equal(new[] { typeof(IHDVideoEvents).GUID }, this.control.FoundInterfaces);
    }

    [Fact]
    public void KeyPressHandlerChangesTheKeyTheControlGetsBack()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        events.OnKeyPress += (ref short key) => key = (short)char.ToUpperInvariant((char)key);

        // The sink passes the key by ref, so the handler's change reaches KeyPress's return value.
        Assert.Equal((short)'Q', this.control.KeyPress((short)'q'));
    }

    [Fact]
    public void SameHandlerAddedTwiceRunsTwiceAndOneRemoveTakesOffOne()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        int runs = 0;
        IHDVideoEvents_OnActivateEventHandler handler = () => runs = runs + 1;
        events.OnActivate += handler;
        // Each add advises its own sink under a new cookie, so the same delegate runs once per
        // add: 2 runs, then 3 after one remove.
        events.OnActivate += handler;

        this.control.Fire(sink => sink.OnActivate());
        Assert.Equal(2, runs);

        events.OnActivate -= handler;
        this.control.Fire(sink => sink.OnActivate());
        Assert.Equal(3, runs);
    }

    [Fact]
    public void RemovingOneHandlerUnadvisesOnlyItsCookie()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        List<string> arrived = new List<string>();
        IHDVideoEvents_OnCreateEventHandler first = () => arrived.Add("first");
        IHDVideoEvents_OnCreateEventHandler second = () => arrived.Add("second");
        events.OnCreate += first;
        events.OnCreate += second;
        int[] cookies = new List<int>(this.control.AdvisedCookies).ToArray();

        // A new lambda equals neither first nor second, so removing it must unadvise nothing.
        events.OnCreate -= () => arrived.Add("never added");
        Assert.Equal(cookies, this.control.AdvisedCookies);

        events.OnCreate -= first;
        Assert.Equal(new[] { cookies[1] }, this.control.AdvisedCookies);
        this.control.Fire(sink => sink.OnCreate());
        Assert.Equal(new[] { "second" }, arrived);
    }

    [Fact]
    public void RemovingTheLastHandlerUnadvisesItBeforeTheComRelease()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        IHDVideoEvents_OnDestroyEventHandler handler = () => { };
        events.OnDestroy += handler;

        Assert.Throws<PlatformNotSupportedException>(() => events.OnDestroy -= handler);
        Assert.Empty(this.control.AdvisedCookies);
    }

    [Fact]
    public void DisposingTheProviderUnadvisesEveryAttachedHandler()
    {
        IHDVideoEvents_Event events = ComRuntime.EventsOf(this.control);
        int clicks = 0;
        events.OnClick += () => clicks = clicks + 1;
        events.OnPaint += () => clicks = clicks + 1;

        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        this.control.Fire(sink => { sink.OnClick(); sink.OnPaint(); });
        Assert.Empty(this.control.AdvisedCookies);
        Assert.Equal(0, clicks);
    }

    [Fact]
    public void ObjectThatIsNoConnectionPointContainerIsRefused()
    {
        // The InvalidCastException comes through unwrapped because EventsOf creates the provider
        // with DoNotWrapExceptions. Without that flag, reflection would wrap it in
        // TargetInvocationException.
        Assert.Throws<InvalidCastException>(() => ComRuntime.EventsOf(new object()));
    }
}
