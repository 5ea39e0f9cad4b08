// Stand-in for the HDVideo ActiveX control, which needs COM on Windows and is not here. It keeps
// what it is told (preview, recording, still, colours, dialog requests) instead of driving a camera,
// and it offers the control's one connection point, for IHDVideoEvents, so that the library's event
// provider and sinks run for real against it. It is never licensed.
namespace ZalneRel.Stubs
{
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;

    public class HDVideoStandIn : ZalneRel.IHDVideo, IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly string[] m_Devices;

        private readonly string[] m_Sizes;

        private readonly HDVideoEventsConnectionPoint m_EventsPoint;

        public HDVideoStandIn(string[] devices, string[] sizes) {
            this.m_Devices = devices;
            this.m_Sizes = sizes;
            this.m_EventsPoint = new HDVideoEventsConnectionPoint(this);
            this.FoundInterfaces = new List<Guid>();
        }

        public string PreviewDevice { get; private set; }

        public string PreviewSize { get; private set; }

        public string RecordingPath { get; private set; }

        public string LastStill { get; private set; }

        public (int Brightness, int Contrast, int Hue, int Saturation) Color { get; private set; }

        public (int Brightness, int Contrast, int Hue, int Saturation) DefaultColor { get; private set; }

        public int DialogCount { get; private set; }

        public bool Licensed { get; private set; }

        /// <summary>
        /// Every interface id a connection point was found for, in the order asked.
        /// </summary>
        public List<Guid> FoundInterfaces { get; }

        public IEnumerable<int> AdvisedCookies {
            get {
                return this.m_EventsPoint.Sinks.Keys;
            }
        }

        public string Getdevice() {
            return string.Join("\r\n", this.m_Devices);
        }

        public string Getsize() {
            return string.Join("\r\n", this.m_Sizes);
        }

        public void Start(int Param1, int Param2) {
            if (((Param1 < 0) || (Param1 >= this.m_Devices.Length))) {
                throw new ArgumentOutOfRangeException(nameof(Param1), Param1, "no device at this index");
            }
            if (((Param2 < 0) || (Param2 >= this.m_Sizes.Length))) {
                throw new ArgumentOutOfRangeException(nameof(Param2), Param2, "no frame size at this index");
            }
            this.PreviewDevice = this.m_Devices[Param1];
            this.PreviewSize = this.m_Sizes[Param2];
        }

        public void stop() {
            this.PreviewDevice = null;
            this.PreviewSize = null;
        }

        public void StartRecord(string Param1) {
            File.Create(Param1).Dispose();
            this.RecordingPath = Param1;
        }

        public void StopRecord() {
            this.RecordingPath = null;
        }

        public void Capture(string Param1) {
            File.WriteAllBytes(Param1, new byte[0]);
            this.LastStill = Param1;
        }

        public void Setcolor(int Bri, int Con, int Hue, int Sat) {
            this.Color = (Bri, Con, Hue, Sat);
        }

        public void Setdefaultcolor(int Bri, int Con, int Hue, int Sat) {
            this.DefaultColor = (Bri, Con, Hue, Sat);
        }

        public void Showdialog() {
            this.DialogCount = (this.DialogCount + 1);
        }

        public void license(string Param1) {
            // No key is accepted here: the stand-in stays unlicensed.
            this.Licensed = false;
        }

        /// <summary>
        /// Fires one event to every advised sink, in the order they were advised.
        /// </summary>
        public void Fire(Action<ZalneRel.IHDVideoEvents> raise) {
            foreach (ZalneRel.IHDVideoEvents sink in new List<ZalneRel.IHDVideoEvents>(this.m_EventsPoint.Sinks.Values)) {
                raise(sink);
            }
        }

        /// <summary>
        /// Fires OnKeyPress and returns the key as the sinks left it.
        /// </summary>
        public short KeyPress(short key) {
            this.Fire(sink => sink.OnKeyPress(ref key));
            return key;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            this.FoundInterfaces.Add(riid);
            if ((riid != typeof(ZalneRel.IHDVideoEvents).GUID)) {
                throw new COMException("no connection point for this interface", CONNECT_E_NOCONNECTION);
            }
            ppCP = this.m_EventsPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        private sealed class HDVideoEventsConnectionPoint : IConnectionPoint
        {
            private readonly HDVideoStandIn m_Control;

            private int m_LastCookie;

            public HDVideoEventsConnectionPoint(HDVideoStandIn control) {
                this.m_Control = control;
                this.Sinks = new SortedDictionary<int, ZalneRel.IHDVideoEvents>();
            }

            public SortedDictionary<int, ZalneRel.IHDVideoEvents> Sinks { get; }

            public void Advise(object pUnkSink, out int pdwCookie) {
                this.m_LastCookie = (this.m_LastCookie + 1);
                // A sink that does not implement IHDVideoEvents makes this cast throw
                // InvalidCastException, where a COM connection point's Advise returns
                // CONNECT_E_CANNOTCONNECT.
                this.Sinks.Add(this.m_LastCookie, ((ZalneRel.IHDVideoEvents)(pUnkSink)));
                pdwCookie = this.m_LastCookie;
            }

            public void Unadvise(int dwCookie) {
                if ((this.Sinks.Remove(dwCookie) == false)) {
                    throw new COMException("no sink is advised under this cookie", CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID) {
                pIID = typeof(ZalneRel.IHDVideoEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
                ppCPC = this.m_Control;
            }

            public void EnumConnections(out IEnumConnections ppEnum) {
                throw new NotImplementedException();
            }
        }
    }
}
