using System;
using System.IO;
using ZalneRel;
using ZalneRel.Stubs;

// The stand-in control, with two devices and two frame sizes.
HDVideoStandIn control = new HDVideoStandIn(new[] { "USB Camera", "HD Capture Card" }, new[] { "640x480", "1920x1080" });
IHDVideo video = control;
Console.WriteLine("Devices:");
Console.WriteLine(video.Getdevice());
Console.WriteLine("Sizes:");
Console.WriteLine(video.Getsize());

// Indexes are zero-based, so 1, 1 picks "HD Capture Card" at "1920x1080". An index outside either
// list throws ArgumentOutOfRangeException.
video.Start(1, 1);
Console.WriteLine("Preview: " + control.PreviewDevice + " at " + control.PreviewSize);
video.Setcolor(60, 55, 0, 70);
Console.WriteLine("Colour: brightness " + control.Color.Brightness + ", contrast " + control.Color.Contrast + ", hue " + control.Color.Hue + ", saturation " + control.Color.Saturation);

string folder = Path.Combine(Path.GetTempPath(), "hdvideo-example");
Directory.CreateDirectory(folder);
video.Capture(Path.Combine(folder, "still.bmp"));
Console.WriteLine("Still: " + control.LastStill + " (exists: " + File.Exists(control.LastStill) + ")");
video.StartRecord(Path.Combine(folder, "clip.avi"));
Console.WriteLine("Recording: " + control.RecordingPath);
video.StopRecord();
video.stop();
Console.WriteLine("Stopped: recording " + (control.RecordingPath ?? "none") + ", preview " + (control.PreviewDevice ?? "none"));

// Handlers go through the provider that the runtime creates for the control's events.
IHDVideoEvents_Event events = ComRuntime.EventsOf(control);
int clicks = 0;
IHDVideoEvents_OnClickEventHandler onClick = () => clicks = clicks + 1;
events.OnClick += onClick;
events.OnKeyPress += (ref short key) => {
    Console.WriteLine("OnKeyPress got '" + (char)key + "'");
    key = (short)char.ToUpperInvariant((char)key);
};

control.Fire(sink => sink.OnClick());
Console.WriteLine("Clicks after one click: " + clicks);
// The handler above takes the key by ref, so 'a' comes back as 'A'.
short back = control.KeyPress((short)'a');
Console.WriteLine("Key the control got back: '" + (char)back + "'");

events.OnClick -= onClick;
control.Fire(sink => sink.OnClick());
Console.WriteLine("Clicks after removing the handler and clicking again: " + clicks);
