// Handling the chart control's events. With the COM server, the events come from
// `new ZenriTixGeoControl()`; here the stand-in in stubs/ plays the chart control.
using System;
using VelsaRix;
using VelsaRixServer;

internal static class Program
{
    private static void Main()
    {
        // The server only gives out a connection point for this interface's GUID, and it only
        // accepts sinks that implement this interface.
        EventServer chart = new EventServer(typeof(_ICMapGeoControlEvents));
        // The returned provider advises its sinks on this server when handlers are added.
        _ICMapGeoControlEvents_Event events = chart.Events<_ICMapGeoControlEvents_Event>();

        _ICMapGeoControlEvents_MouseActionEventHandler onMouse =
            (int action, int button, int flags, int x, int y, int data, out int result) =>
            {
                Console.WriteLine("MouseAction: action {0}, button {1} at ({2}, {3}); handled", action, button, x, y);
                result = 1;
            };
        _ICMapGeoControlEvents_ViewChangedEventHandler onView = (reason, left, top, right, bottom) =>
            Console.WriteLine("ViewChanged: reason {0}, view ({1}, {2})-({3}, {4})", reason, left, top, right, bottom);
        _ICMapGeoControlEvents_FrameActionEventHandler onFrame =
            (int action, ref int x, ref int y, out int result) =>
            {
                Console.WriteLine("FrameAction: action {0} at ({1}, {2}); snapped to the 10-pixel grid", action, x, y);
                // Integer division truncates toward zero, so 127 becomes 120 and 64 becomes 60.
                x = x / 10 * 10;
                y = y / 10 * 10;
                result = 1;
            };
        events.MouseAction += onMouse;
        events.ViewChanged += onView;
        events.FrameAction += onFrame;
        // Advised counts the sinks the server currently holds.
        Console.WriteLine("Subscribed: {0} connections", chart.Advised);

        int mouseResult = 0;
        // The handler's out result travels back through the sink's ref parameter into mouseResult.
        chart.Raise<_ICMapGeoControlEvents>(sink => sink.MouseAction(1, 1, 0, 120, 80, 0, ref mouseResult));
        Console.WriteLine("  the chart got result {0}", mouseResult);

        chart.Raise<_ICMapGeoControlEvents>(sink => sink.ViewChanged(2, 0, 0, 640, 480));

        int frameX = 127, frameY = 64, frameResult = 0;
        // The handler rewrites x and y in place, so frameX and frameY come back as 120 and 60,
        // with result 1.
        chart.Raise<_ICMapGeoControlEvents>(sink => sink.FrameAction(3, ref frameX, ref frameY, ref frameResult));
        Console.WriteLine("  the chart moves the frame point to ({0}, {1}), result {2}", frameX, frameY, frameResult);

        // Removing handlers unadvises the sinks by cookie; an unknown cookie raises a
        // COMException.
        events.MouseAction -= onMouse;
        events.ViewChanged -= onView;
        events.FrameAction -= onFrame;
        Console.WriteLine("Unsubscribed: {0} connections left", chart.Advised);
    }
}
