/*
 * Checks each generated event provider against an in-process `EventServer` that counts advised
 * sinks and raises events on them. Each test builds a server for one source interface, gets that
 * interface's provider through `Events`, and subscribes handlers. It then raises calls on the
 * sinks and asserts which handlers ran, what by-reference values came back, and how many sinks
 * remain advised after removal or `Dispose`.
 */
using System;
using System.Collections.Generic;
using VelsaRix;
using VelsaRixServer;
using Xunit;

public class EventProviderTests
{
    [Fact]
    public void ChartControlEventsReachTheirHandlersAndBringBackWhatTheySet()
    {
        EventServer server = new EventServer(typeof(_ICMapGeoControlEvents));
        // `Events` reads `ComEventInterfaceAttribute` on the `_Event` interface and creates the
        // provider it names, with the server as its connection point source.
        _ICMapGeoControlEvents_Event events = server.Events<_ICMapGeoControlEvents_Event>();
        List<string> got = new List<string>();
        // The handler's out result becomes the ref argument of the sink call below, so 11 should
        // land in `mouseResult`.
        _ICMapGeoControlEvents_MouseActionEventHandler mouse = (int action, int button, int flags, int x, int y, int data, out int result) =>
        {
            got.Add($"MouseAction {action} {button} {flags} {x} {y} {data}");
            result = 11;
        };
        _ICMapGeoControlEvents_SelfDrawEventHandler selfDraw = (int context, int phase, out int result) =>
        {
            got.Add($"SelfDraw {context} {phase}");
            result = 12;
        };
        _ICMapGeoControlEvents_ViewChangedEventHandler viewChanged = (reason, left, top, right, bottom) =>
            got.Add($"ViewChanged {reason} {left} {top} {right} {bottom}");
        _ICMapGeoControlEvents_AntigroundingEventHandler antigrounding = (int status, ref object first, ref object second) =>
        {
            got.Add($"Antigrounding {status} {first} {second}");
            first = "first back";
            second = "second back";
        };
        _ICMapGeoControlEvents_KeyActionEventHandler key = (int action, int keyCode, int flags, out int result) =>
        {
            got.Add($"KeyAction {action} {keyCode} {flags}");
            result = 15;
        };
        // Both coordinates are in-out. With starting values 5 and 6, the handler writes back 105
        // and 206.
        _ICMapGeoControlEvents_FrameActionEventHandler frame = (int action, ref int x, ref int y, out int result) =>
        {
            got.Add($"FrameAction {action} {x} {y}");
            x += 100;
            y += 200;
            result = 16;
        };
        _ICMapGeoControlEvents_NotifyEventHandler notify = (tagGC_NOTIFY_CODE code, ref object data) =>
        {
            got.Add($"Notify {(int)code} {data}");
            data = "data back";
        };
        events.MouseAction += mouse;
        events.SelfDraw += selfDraw;
        events.ViewChanged += viewChanged;
        events.Antigrounding += antigrounding;
        events.KeyAction += key;
        events.FrameAction += frame;
        events.Notify += notify;
        // Each handler advises its own sink, so seven handlers give seven sinks on one server.
        Assert.Equal(7, server.Advised);

        int mouseResult = 0, drawResult = 0, keyResult = 0, frameX = 5, frameY = 6, frameResult = 0;
        object firstObject = "first", secondObject = "second", notifyData = "data";
        // `Raise` iterates over a copy of the sinks and casts each one to the source interface,
        // and the sink then calls the matching handler.
        server.Raise<_ICMapGeoControlEvents>(sink =>
        {
            sink.MouseAction(1, 2, 3, 4, 5, 6, ref mouseResult);
            sink.SelfDraw(7, 8, ref drawResult);
            sink.ViewChanged(9, 10, 11, 12, 13);
            sink.Antigrounding(14, ref firstObject, ref secondObject);
            sink.KeyAction(15, 16, 17, ref keyResult);
            sink.FrameAction(18, ref frameX, ref frameY, ref frameResult);
            sink.Notify((tagGC_NOTIFY_CODE)19, ref notifyData);
        });

        // Each handler logged the incoming values in raise order, before changing any by-reference
        // argument.
        Assert.Equal(new[]
        {
            "MouseAction 1 2 3 4 5 6", "SelfDraw 7 8", "ViewChanged 9 10 11 12 13", "Antigrounding 14 first second",
            "KeyAction 15 16 17", "FrameAction 18 5 6", "Notify 19 data",
        }, got);
        // Expected values, traced: 11, 12, 15 and 16 are the out results; frameX 5+100=105; frameY
        // 6+200=206; the three objects are replaced by the handlers' strings.
        Assert.Equal(new object[] { 11, 12, 15, 105, 206, 16, "first back", "second back", "data back" },
            new object[] { mouseResult, drawResult, keyResult, frameX, frameY, frameResult, firstObject, secondObject, notifyData });

        // Removing each handler unadvises exactly its own sink, which brings the count back to
        // zero.
        events.MouseAction -= mouse;
        events.SelfDraw -= selfDraw;
        events.ViewChanged -= viewChanged;
        events.Antigrounding -= antigrounding;
        events.KeyAction -= key;
        events.FrameAction -= frame;
        events.Notify -= notify;
        Assert.Equal(0, server.Advised);
    }

    [Fact]
    public void ObjectInspectorSelectObjectReachesItsHandler()
    {
        EventServer server = new EventServer(typeof(_ICMapObjectInspectorEvents));
        _ICMapObjectInspectorEvents_Event events = server.Events<_ICMapObjectInspectorEvents_Event>();
        List<string> selected = new List<string>();
        _ICMapObjectInspectorEvents_SelectObjectEventHandler handler = objectName => selected.Add(objectName);

        events.SelectObject += handler;
        // The name is passed to the handler unchanged.
        server.Raise<_ICMapObjectInspectorEvents>(sink => sink.SelectObject("LIGHTS 12"));
        events.SelectObject -= handler;

        Assert.Equal(new[] { "LIGHTS 12" }, selected);
        Assert.Equal(0, server.Advised);
    }

    [Fact]
    public void FindInGeoDatabaseActionReachesItsHandler()
    {
        EventServer server = new EventServer(typeof(_IFindInGeoDatabaseEvents));
        _IFindInGeoDatabaseEvents_Event events = server.Events<_IFindInGeoDatabaseEvents_Event>();
        List<string> actions = new List<string>();
        // The three integers are passed through unchanged, as the expected text "1 20 300" shows.
        _IFindInGeoDatabaseEvents_ActionEventHandler handler = (action, first, second) => actions.Add($"{action} {first} {second}");

        events.Action += handler;
        server.Raise<_IFindInGeoDatabaseEvents>(sink => sink.Action(1, 20, 300));
        events.Action -= handler;

        Assert.Equal(new[] { "1 20 300" }, actions);
        Assert.Equal(0, server.Advised);
    }

    [Fact]
    public void CM93ManagerEventsReachTheirHandlers()
    {
        EventServer server = new EventServer(typeof(_ICMapCM93ManagerEvents));
        _ICMapCM93ManagerEvents_Event events = server.Events<_ICMapCM93ManagerEvents_Event>();
        List<string> got = new List<string>();
        // Two distinct GUIDs let the test tell the value the handler received apart from the one
        // it sends back.
        Guid loaded = Guid.NewGuid(), replaced = Guid.NewGuid();
        _ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler displayType = (type, mapViewName, pageName) =>
            got.Add($"DisplayTypeChanged {type} {mapViewName} {pageName}");
        _ICMapCM93ManagerEvents_GDBListChangedEventHandler gdbList = () => got.Add("GDBListChanged");
        _ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler loadStatus = (int hrStatus, ref Guid guidDataSet) =>
        {
            got.Add($"DataSetLoadStatus {hrStatus} {guidDataSet}");
            // Assigning the ref argument must flow back to `dataSet` through the sink.
            guidDataSet = replaced;
        };
        events.DisplayTypeChanged += displayType;
        events.GDBListChanged += gdbList;
        events.DataSetLoadStatus += loadStatus;

        Guid dataSet = loaded;
        server.Raise<_ICMapCM93ManagerEvents>(sink =>
        {
            sink.DisplayTypeChanged(2, "Harbour view", "Page 1");
            sink.GDBListChanged();
            // The status integer is passed through unchanged and only appears in the logged text.
            sink.DataSetLoadStatus(-2147467259, ref dataSet);
        });

        // The log shows the original `loaded` GUID, because the handler logged it before replacing
        // it.
        Assert.Equal(new[] { "DisplayTypeChanged 2 Harbour view Page 1", "GDBListChanged", $"DataSetLoadStatus -2147467259 {loaded}" }, got);
        Assert.Equal(replaced, dataSet);
        events.DisplayTypeChanged -= displayType;
        events.GDBListChanged -= gdbList;
        events.DataSetLoadStatus -= loadStatus;
        Assert.Equal(0, server.Advised);
    }

    [Fact]
    public void RemovingHandlersUnadvisesOnlyTheirSinksAndReleasesTheConnectionPointWithTheLast()
    {
        EventServer server = new EventServer(typeof(_ICMapGeoControlEvents));
        _ICMapGeoControlEvents_Event events = server.Events<_ICMapGeoControlEvents_Event>();
        List<string> calls = new List<string>();
        _ICMapGeoControlEvents_ViewChangedEventHandler first = (reason, left, top, right, bottom) => calls.Add("first");
        _ICMapGeoControlEvents_ViewChangedEventHandler second = (reason, left, top, right, bottom) => calls.Add("second");
        _ICMapGeoControlEvents_ViewChangedEventHandler never = (reason, left, top, right, bottom) => calls.Add("never");
        Action raise = () => server.Raise<_ICMapGeoControlEvents>(sink => sink.ViewChanged(0, 0, 0, 0, 0));

        // Removing a handler that was never added throws nothing and advises or unadvises nothing.
        events.ViewChanged -= never;
        events.ViewChanged += first;
        events.ViewChanged += second;
        events.ViewChanged -= never;
        Assert.Equal(2, server.Advised);

        // Only the first handler's sink goes away, so a raise reaches `second` alone.
        events.ViewChanged -= first;
        Assert.Equal(1, server.Advised);
        raise();
        Assert.Equal(new[] { "second" }, calls);

        events.ViewChanged -= second;
        Assert.Equal(0, server.Advised);
        // With nothing advised, raising reaches no handler, and the log stays the same.
        raise();
        Assert.Equal(new[] { "second" }, calls);

        // After the last removal, subscribing again advises a new sink, and the new handler is
        // reached.
        events.ViewChanged += first;
        raise();
        Assert.Equal(new[] { "second", "first" }, calls);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillAdvised()
    {
        EventServer chart = new EventServer(typeof(_ICMapGeoControlEvents));
        _ICMapGeoControlEvents_Event chartEvents = chart.Events<_ICMapGeoControlEvents_Event>();
        EventServer inspector = new EventServer(typeof(_ICMapObjectInspectorEvents));
        _ICMapObjectInspectorEvents_Event inspectorEvents = inspector.Events<_ICMapObjectInspectorEvents_Event>();
        EventServer find = new EventServer(typeof(_IFindInGeoDatabaseEvents));
        _IFindInGeoDatabaseEvents_Event findEvents = find.Events<_IFindInGeoDatabaseEvents_Event>();
        EventServer cm93 = new EventServer(typeof(_ICMapCM93ManagerEvents));
        _ICMapCM93ManagerEvents_Event cm93Events = cm93.Events<_ICMapCM93ManagerEvents_Event>();
        ((IDisposable)chartEvents).Dispose();

        // The `Dispose` above ran with nothing advised and threw nothing. Handlers added after it
        // advise as usual.
        chartEvents.ViewChanged += (reason, left, top, right, bottom) => { };
        chartEvents.ViewChanged += (reason, left, top, right, bottom) => { };
        chartEvents.Notify += (tagGC_NOTIFY_CODE code, ref object data) => { };
        inspectorEvents.SelectObject += objectName => { };
        findEvents.Action += (action, first, second) => { };
        cm93Events.GDBListChanged += () => { };
        ((IDisposable)chartEvents).Dispose();
        ((IDisposable)inspectorEvents).Dispose();
        ((IDisposable)findEvents).Dispose();
        ((IDisposable)cm93Events).Dispose();

        // Every `Dispose` unadvised all of its provider's sinks, three of them on the chart
        // server.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { chart.Advised, inspector.Advised, find.Advised, cm93.Advised });
        // A disposed provider still accepts a new handler and advises one new sink.
        chartEvents.ViewChanged += (reason, left, top, right, bottom) => { };
        Assert.Equal(1, chart.Advised);
    }
}
