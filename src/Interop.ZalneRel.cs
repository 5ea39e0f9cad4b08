/*
 * Declares the managed side of a COM control: the dual interface IHDVideo for calls into it, the
 * creatable HDVideoClass whose extern members the runtime forwards to the COM object, and the
 * dispatch-only IHDVideoEvents that the control calls back. Adding a handler to an HDVideoClass
 * event reaches IHDVideoEvents_EventProvider through IHDVideoEvents_Event. On first use the
 * provider finds the control's connection point, then advises one IHDVideoEvents_SinkHelper per
 * handler and keeps its cookie. Removing a handler unadvises that cookie, and removing the last
 * sink or calling Dispose releases the connection point. All provider state is guarded by a lock
 * on the provider itself.
 */
#pragma warning disable 1591

namespace ZalneRel
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Has the same GUID as IHDVideo and names HDVideoClass as its coclass, so C# code can write
    /// new HDVideo() and get an HDVideoClass typed as the interface. It adds no members of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(HDVideoClass))]
    [System.Runtime.InteropServices.GuidAttribute("1B563CDC-99D8-4DE6-B858-937BF2C08AD0")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface HDVideo : IHDVideo {
    }
    
    /// <summary>
    /// Enum values cross COM as plain integers, so the numbers here are what the COM side sends or
    /// receives. Renaming a member changes nothing on the wire, but renumbering one does.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EE6AB48B-091C-41D8-B597-E0488BDAA5BE")]
    public enum TxMouseButton {
        
        mbLeft = 0,
        
        mbRight = 1,
        
        mbMiddle = 2,
    }
    
    /// <summary>
    /// As with TxMouseButton, only the integer values 0 to 2 cross the COM boundary.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B4B3D6FA-1FE7-49B9-8CCE-4A0593E09E52")]
    public enum TxPrintScale {
        
        poNone = 0,
        
        poProportional = 1,
        
        poPrintToFit = 2,
    }
    
    /// <summary>
    /// The numbers 0 to 3 are the values passed across COM, so they must stay as declared.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1F16C603-9E0B-4F64-980A-3235E4CD7F1C")]
    public enum TxActiveFormBorderStyle {
        
        afbNone = 0,
        
        afbSingle = 1,
        
        afbSunken = 2,
        
        afbRaised = 3,
    }
    
    /// <summary>
    /// Marked as pure IDispatch, so the control reaches each method by its DispId and not by vtable
    /// slot. The ids 201 to 208 must match the ones the control fires, while the order of
    /// declaration does not matter here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("7356424B-54F8-4885-B7C6-5BA71A419077")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IHDVideoEvents
    {
        
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, with no HRESULT-to-exception
        /// translation. With a void return, nothing is reported back to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void OnActivate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void OnClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void OnCreate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void OnDblClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void OnDestroy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        void OnDeactivate();

        /// <summary>
        /// Key is marshalled both in and out by reference, so a handler can overwrite it and the
        /// control reads the new value after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Int16 Key);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        void OnPaint();
    }

    /// <summary>
    /// There is one delegate type per callback, each with the same signature as its IHDVideoEvents
    /// method, so a sink can pass arguments through unchanged. ComVisible(false) keeps these types
    /// off the COM side.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnActivateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnCreateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnDblClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnDeactivateEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnDestroyEventHandler();
    
    /// <summary>
    /// Keeps the ref parameter of IHDVideoEvents.OnKeyPress, so a change a handler makes to Key
    /// travels back through the sink to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Int16 Key);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IHDVideoEvents_OnPaintEventHandler();
    
    /// <summary>
    /// ComEventInterface pairs this interface with IHDVideoEvents and names
    /// IHDVideoEvents_EventProvider as the type the runtime builds to back these events. Adding a
    /// handler on HDVideoClass therefore lands in one of that provider's add_ methods.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IHDVideoEvents), typeof(IHDVideoEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IHDVideoEvents_Event
    {
        event IHDVideoEvents_OnActivateEventHandler OnActivate;
        
        event IHDVideoEvents_OnClickEventHandler OnClick;
        
        event IHDVideoEvents_OnCreateEventHandler OnCreate;
        
        event IHDVideoEvents_OnDblClickEventHandler OnDblClick;
        
        event IHDVideoEvents_OnDestroyEventHandler OnDestroy;
        
        event IHDVideoEvents_OnDeactivateEventHandler OnDeactivate;
        
        /// <summary>
        /// This is the only event with a parameter, and that parameter is by reference.
        /// </summary>
        event IHDVideoEvents_OnKeyPressEventHandler OnKeyPress;
        
        event IHDVideoEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// This is the object passed to the control through Advise. ClassInterfaceType.None means COM
    /// sees only IHDVideoEvents on it. Each instance serves one handler: the add_ method that
    /// creates it sets exactly one delegate field and leaves the other seven null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IHDVideoEvents_SinkHelper : IHDVideoEvents
    {
        
        /// <summary>
        /// The delegate fields are public so the event provider can set and compare them directly.
        /// At most one of the eight is non-null on any sink.
        /// </summary>
        public IHDVideoEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public IHDVideoEvents_OnClickEventHandler m_OnClickDelegate;
        
        public IHDVideoEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public IHDVideoEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IHDVideoEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public IHDVideoEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public IHDVideoEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IHDVideoEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        /// <summary>
        /// Holds the cookie from IConnectionPoint.Advise for this sink. Unadvise needs it to detach
        /// this exact sink, so the provider stores it right after Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only this assembly creates sinks. It starts with no cookie and no handler,
        /// which the null checks in each callback rely on.
        /// </summary>
        internal IHDVideoEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
        }
        
        /// <summary>
        /// The control calls this on every advised sink, including sinks created for other events.
        /// The null check makes the call a no-op there. It also covers a callback that arrives
        /// after Advise but before add_ has assigned the delegate.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }
        
        /// <summary>
        /// Same pattern: only a sink created by add_OnClick has a non-null delegate here.
        /// </summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// Key is passed by reference to the handler, so whatever the handler writes is what this
        /// method leaves in Key for the caller.
        /// </summary>
        public void OnKeyPress(ref System.Int16 Key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref Key);
            }
        }
        
        /// <summary>
        /// As with the other callbacks, a sink made for another event ignores OnPaint.
        /// </summary>
        public void OnPaint() {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
            }
        }
    }
    
    /// <summary>
    /// ComSourceInterfaces lists source interface names separated by a null character and ended by
    /// two; here it lists only IHDVideoEvents. FCanCreate and FControl mark a creatable control.
    /// ClassInterfaceType.None stops the runtime from building a class interface, so COM clients
    /// see IHDVideo.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5C0E01D-DF8E-4C91-BDB8-433E751FB6BA")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZalneRel.IHDVideoEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HDVideoClass : IHDVideo, HDVideo, IHDVideoEvents_Event
    {
        
        /// <summary>
        /// With extern and InternalCall, the runtime supplies the body and forwards the call to the
        /// wrapped COM object through the matching IHDVideo member. The DispId must equal the one
        /// on IHDVideo.Start, and the two ints are passed by value in order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start([System.Runtime.InteropServices.InAttribute()] int Param1, [System.Runtime.InteropServices.InAttribute()] int Param2);
        
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void stop();
        
        /// <summary>
        /// Declared ahead of StartRecord here. On the class that order has no effect, because calls
        /// map to IHDVideo members by name and signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopRecord();
        
        /// <summary>
        /// The string is marshalled as a BSTR created for the call. The control receives a copy,
        /// not the managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartRecord([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
        
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Capture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
        
        /// <summary>
        /// The marshaller turns the BSTR the control returns into a managed string and frees the
        /// native one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Getdevice();
        
        /// <summary>
        /// This is marshalled the same way as Getdevice: the return value arrives as a BSTR and is
        /// turned into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Getsize();
        
        /// <summary>
        /// The four ints go by value, in this order, to IHDVideo.Setcolor. No range is checked on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Setcolor([System.Runtime.InteropServices.InAttribute()] int Bri, [System.Runtime.InteropServices.InAttribute()] int Con, [System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Sat);
        
        /// <summary>
        /// Same signature and marshalling as Setcolor, but it maps to DispId 225.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Setdefaultcolor([System.Runtime.InteropServices.InAttribute()] int Bri, [System.Runtime.InteropServices.InAttribute()] int Con, [System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Sat);
        
        /// <summary>
        /// Takes no arguments and returns nothing; the call goes straight through to the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Showdialog();
        
        /// <summary>
        /// The string is passed as a BSTR, like the StartRecord and Capture parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void license([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
        
        /// <summary>
        /// With InternalCall on the accessors, the runtime routes add and remove to an
        /// IHDVideoEvents_EventProvider for this object, found through the ComEventInterface
        /// attribute on IHDVideoEvents_Event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnActivateEventHandler OnActivate;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnClickEventHandler OnClick;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnCreateEventHandler OnCreate;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnDblClickEventHandler OnDblClick;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnDestroyEventHandler OnDestroy;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnDeactivateEventHandler OnDeactivate;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnKeyPressEventHandler OnKeyPress;
        
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IHDVideoEvents_OnPaintEventHandler OnPaint;
    }
    
    /// <summary>
    /// No InterfaceTypeAttribute is given, so the runtime treats this ComImport interface as dual.
    /// Early-bound calls then go through vtable slots in declaration order, so the members must
    /// keep this order, StopRecord before StartRecord included. The DispIds serve late-bound
    /// callers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1B563CDC-99D8-4DE6-B858-937BF2C08AD0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IHDVideo
    {
        
        /// <summary>
        /// Slot order starts here. Inserting a member above this one would shift every later call
        /// to the wrong slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start([System.Runtime.InteropServices.InAttribute()] int Param1, [System.Runtime.InteropServices.InAttribute()] int Param2);
        
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void stop();
        
        /// <summary>
        /// Keeps its vtable position ahead of StartRecord even though its DispId, 220, is the
        /// higher of the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopRecord();
        
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartRecord([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
        
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Capture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
        
        /// <summary>
        /// The return value is a BSTR that becomes a managed string; a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Getdevice();
        
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string Getsize();
        
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Setcolor([System.Runtime.InteropServices.InAttribute()] int Bri, [System.Runtime.InteropServices.InAttribute()] int Con, [System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Sat);
        
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Setdefaultcolor([System.Runtime.InteropServices.InAttribute()] int Bri, [System.Runtime.InteropServices.InAttribute()] int Con, [System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Sat);
        
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Showdialog();
        
        /// <summary>
        /// This is the last slot. A new member appended after it does not shift the slots above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void license([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param1);
    }
    
    /// <summary>
    /// Backs the events of one HDVideoClass instance. It holds the object's
    /// IConnectionPointContainer, fetches the IHDVideoEvents connection point when the first
    /// handler is added, and lists every advised sink so each can later be unadvised by cookie.
    /// Each public method locks on the provider, so adds, removes and Dispose on one object run one
    /// at a time.
    /// </summary>
    internal sealed class IHDVideoEvents_EventProvider : IHDVideoEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and only read afterwards. Init asks it for the connection
        /// point each time the provider goes from no sinks to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null exactly when m_ConnectionPoint is null. Init sets both, and removing the last sink
        /// or Dispose clears both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point serves all eight events, so sinks for different events share it.
        /// The add_ methods test this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Each call advises a new sink, even for a delegate already added. Adding the same handler
        /// twice gives two sinks, so it runs twice per event and needs two removes.
        /// </summary>
        public void add_OnActivate(IHDVideoEvents_OnActivateEventHandler value) {
            // The lock is the provider instance. Exit sits in finally, so an exception from Init
            // or Advise does not leave it held.
            System.Threading.Monitor.Enter(this);
            try {
                // For the first handler of any event, Init looks up the connection point and
                // creates the list; later adds reuse both.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink never reaches the list, so Dispose and the remove_
                // methods never try to unadvise it.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored before the sink goes into the list, so every listed sink
                // carries the cookie its Unadvise needs.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnActivateDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose OnActivate delegate equals value and leaves any later
        /// duplicates advised. If value was never added, or no handler exists at all, nothing
        /// changes.
        /// </summary>
        public void remove_OnActivate(IHDVideoEvents_OnActivateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before removal. That holds because the loop breaks right after
                    // RemoveAt: with three sinks and a match at i = 1, RemoveAt leaves two and the
                    // loop stops before indexing with the old count.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so removing with a new
                        // delegate for the same instance method still matches.
                        if (((sinkHelper.m_OnActivateDelegate != null) 
                                    && sinkHelper.m_OnActivateDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved by add_OnActivate, which detaches
                            // this sink from the control.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // Adding one handler and removing it gives count 1: the connection
                            // point is released, both fields go to null, and the next add calls
                            // Init again.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping after one match keeps the removal to a single sink, as with
                            // ordinary C# event removal.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnActivate, but value goes into m_OnClickDelegate. The sink joins the
        /// shared list alongside sinks for every other event.
        /// </summary>
        public void add_OnClick(IHDVideoEvents_OnClickEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// count covers sinks of all events, not only OnClick. With one OnActivate and one OnClick
        /// handler, removing the OnClick one sees count 2, so the connection point stays held for
        /// OnActivate.
        /// </summary>
        public void remove_OnClick(IHDVideoEvents_OnClickEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnClickDelegate != null) 
                                    && sinkHelper.m_OnClickDelegate.Equals(value))) {
                            // The sink is removed from the list before Unadvise runs. If Unadvise
                            // throws, the lock is still released in finally, and the sink is
                            // already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A sink advised here is called for all eight events, but only its m_OnCreateDelegate is
        /// set, so only OnCreate reaches the handler.
        /// </summary>
        public void add_OnCreate(IHDVideoEvents_OnCreateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreateDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only m_OnCreateDelegate is compared. Passing a delegate that was added to a different
        /// event leaves that event's sink alone.
        /// </summary>
        public void remove_OnCreate(IHDVideoEvents_OnCreateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnCreateDelegate != null) 
                                    && sinkHelper.m_OnCreateDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Like the other add_ methods, this holds the lock across Init, Advise and the list
        /// update, so a concurrent remove never sees a sink without its cookie.
        /// </summary>
        public void add_OnDblClick(IHDVideoEvents_OnDblClickEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search runs in list order, which is the order handlers were added, so the earliest
        /// matching OnDblClick sink is the one removed.
        /// </summary>
        public void remove_OnDblClick(IHDVideoEvents_OnDblClickEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnDblClickDelegate != null) 
                                    && sinkHelper.m_OnDblClickDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Identical to the other add_ methods apart from storing value in m_OnDestroyDelegate.
        /// </summary>
        public void add_OnDestroy(IHDVideoEvents_OnDestroyEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDestroyDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// When this removes the last sink of any kind, the connection point is released here just
        /// as in remove_OnActivate.
        /// </summary>
        public void remove_OnDestroy(IHDVideoEvents_OnDestroyEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnDestroyDelegate != null) 
                                    && sinkHelper.m_OnDestroyDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each OnDeactivate handler gets its own cookie, so it can be detached without touching
        /// other handlers.
        /// </summary>
        public void add_OnDeactivate(IHDVideoEvents_OnDeactivateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeactivateDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A call made after Dispose finds m_aEventSinkHelpers null and returns without doing
        /// anything.
        /// </summary>
        public void remove_OnDeactivate(IHDVideoEvents_OnDeactivateEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnDeactivateDelegate != null) 
                                    && sinkHelper.m_OnDeactivateDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The sink forwards Key by reference to this handler. With several KeyPress handlers, each
        /// is reached through its own sink.
        /// </summary>
        public void add_OnKeyPress(IHDVideoEvents_OnKeyPressEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matching works as in the other remove_ methods, using m_OnKeyPressDelegate only.
        /// </summary>
        public void remove_OnKeyPress(IHDVideoEvents_OnKeyPressEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnKeyPressDelegate != null) 
                                    && sinkHelper.m_OnKeyPressDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The last of the eight add_ methods, with the same lazy Init and a single Advise per
        /// call.
        /// </summary>
        public void add_OnPaint(IHDVideoEvents_OnPaintEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IHDVideoEvents_SinkHelper sinkHelper = new ZalneRel.IHDVideoEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPaintDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Once this finds its sink, it removes that sink and unadvises it exactly as the other
        /// remove_ methods do.
        /// </summary>
        public void remove_OnPaint(IHDVideoEvents_OnPaintEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnPaintDelegate != null) 
                                    && sinkHelper.m_OnPaintDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This is an explicit implementation of IHDVideoEvents_Event. The accessors only forward
        /// to add_OnActivate and remove_OnActivate, which hold the logic.
        /// </summary>
        event IHDVideoEvents_OnActivateEventHandler IHDVideoEvents_Event.OnActivate {
            add {
                this.add_OnActivate(value);
            }
            remove {
                this.remove_OnActivate(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_OnClick and remove_OnClick, which take the lock themselves.
        /// </summary>
        event IHDVideoEvents_OnClickEventHandler IHDVideoEvents_Event.OnClick {
            add {
                this.add_OnClick(value);
            }
            remove {
                this.remove_OnClick(value);
            }
        }
        
        event IHDVideoEvents_OnCreateEventHandler IHDVideoEvents_Event.OnCreate {
            add {
                this.add_OnCreate(value);
            }
            remove {
                this.remove_OnCreate(value);
            }
        }
        
        event IHDVideoEvents_OnDblClickEventHandler IHDVideoEvents_Event.OnDblClick {
            add {
                this.add_OnDblClick(value);
            }
            remove {
                this.remove_OnDblClick(value);
            }
        }
        
        event IHDVideoEvents_OnDestroyEventHandler IHDVideoEvents_Event.OnDestroy {
            add {
                this.add_OnDestroy(value);
            }
            remove {
                this.remove_OnDestroy(value);
            }
        }
        
        event IHDVideoEvents_OnDeactivateEventHandler IHDVideoEvents_Event.OnDeactivate {
            add {
                this.add_OnDeactivate(value);
            }
            remove {
                this.remove_OnDeactivate(value);
            }
        }
        
        /// <summary>
        /// Forwards KeyPress handlers unchanged, so the ref parameter of the delegate type is kept
        /// all the way to the sink.
        /// </summary>
        event IHDVideoEvents_OnKeyPressEventHandler IHDVideoEvents_Event.OnKeyPress {
            add {
                this.add_OnKeyPress(value);
            }
            remove {
                this.remove_OnKeyPress(value);
            }
        }
        
        /// <summary>
        /// This is the last explicit event, and like the others it holds no state of its own.
        /// </summary>
        event IHDVideoEvents_OnPaintEventHandler IHDVideoEvents_Event.OnPaint {
            add {
                this.add_OnPaint(value);
            }
            remove {
                this.remove_OnPaint(value);
            }
        }
        
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point, as removing the
        /// last handler would, then suppresses finalization.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                // If the provider has no connection point, whether because nothing was added or
                // Dispose already ran, the loop and release are skipped.
                if ((this.m_ConnectionPoint != null)) {
                    // The loop unadvises every listed sink but does not empty the list. Setting
                    // the field to null afterwards drops the whole list at once.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (; (i < count); i = (i + 1)) {
                        IHDVideoEvents_SinkHelper sinkHelper = ((IHDVideoEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Releases the connection point only after all cookies are unadvised, because
                    // Unadvise is called on this object.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released, and on every call, even when there was nothing to
            // release.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Casting the COM object to IConnectionPointContainer makes a QueryInterface call, which
        /// throws InvalidCastException if the object lacks that interface. No connection point is
        /// looked up until the first add.
        /// </summary>
        public IHDVideoEvents_EventProvider(object obj) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Runs only under the provider lock and only when m_ConnectionPoint is null, from one of
        /// the add_ methods.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // The id comes from the GuidAttribute on IHDVideoEvents, so changing that attribute
            // changes which connection point is requested.
            System.Guid guid = typeof(IHDVideoEvents).GUID;
            // The connection point is looked up by the id of IHDVideoEvents. If the container has
            // none for that id, this call throws and no handler is added.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            // Both fields are assigned only after the lookup succeeds, so a failed lookup leaves
            // them null together, as the documented invariant requires.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
    }
}
