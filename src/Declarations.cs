/*
 * Declares the COM contracts through which managed code drives a chart display control, an object
 * inspector, a geodatabase search object and a projection object, along with the point struct and
 * enum types their signatures use. Each interface is matched to its native counterpart by its
 * Guid. Calls bind either through vtable slots in declaration order or by DispId. None of the
 * methods uses PreserveSig, so a failing HRESULT surfaces as a COMException and the managed return
 * value maps to the native method's final out parameter. Notifications flow the other way: each
 * dispatch event interface is paired with an _Event interface whose ComEventInterface attribute
 * lets C# code subscribe with ordinary += handlers. Interfaces marked with CoClass let callers
 * write new on the interface, and RCDSProjection2Class is bound to its own CLSID for creation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRix
{
    #region 结构体声明

    /// <summary>
    /// 结构体：点坐标结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tagPOINT
    {
        /// <summary>
        /// Sequential layout keeps x before y as two consecutive 32-bit integers, the order native
        /// code reads. Swapping the fields would swap the coordinates on every call that passes
        /// tagPOINT.
        /// </summary>
        public int x;
        /// <summary>
        /// IRCDSProjection2 uses this struct for both map and geographic points, so a value's
        /// meaning depends on which method filled it.
        /// </summary>
        public int y;
    }

    #endregion 结构体声明

    #region 枚举声明

    /// <summary>
    /// 枚举：控件属性（取值由COM服务器定义）
    /// </summary>
    public enum tagGC_PROPERTY
    {
    }

    /// <summary>
    /// 枚举：显示参数（取值由COM服务器定义）
    /// </summary>
    public enum tagGP_PARAMS
    {
    }

    /// <summary>
    /// 枚举：比例尺状态（取值由COM服务器定义）
    /// </summary>
    public enum tagGC_SCALESTATE
    {
    }

    /// <summary>
    /// 枚举：绘制元素（取值由COM服务器定义）
    /// </summary>
    public enum tagGC_DRAWELEMENT
    {
    }

    /// <summary>
    /// 枚举：通知代码（取值由COM服务器定义）
    /// </summary>
    public enum tagGC_NOTIFY_CODE
    {
    }

    #endregion 枚举声明

    #region 函数接口定义

    /// <summary>
    /// This is an IUnknown-based interface, so calls go through vtable slots that follow the three
    /// IUnknown methods in the order declared below. Inserting, removing or reordering a member
    /// shifts every later slot. Casting an object to this type runs QueryInterface for this Guid,
    /// and the cast throws InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport]
    [Guid("4B321CFB-BB26-41CA-BC86-DEA665F1BB03")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMapGeoControl2
    {
        /// <summary>
        /// The geodatabase name goes in as a BSTR, and the stdole.DISPPARAMS structure comes back
        /// as the managed return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        stdole.DISPPARAMS get_SceneVariantFilter(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrGdbName);

        /// <summary>
        /// The result is unmarshaled from a VARIANT into object, so callers cast to whatever type
        /// it holds. Index is an enum with no named members, so a raw integer is cast, e.g.
        /// (tagGP_PARAMS)2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetScenePresentationParam(
            [In] tagGP_PARAMS Index);

        /// <summary>
        /// The four edges are doubles, and their names mark them as percentages. The zone type is a
        /// plain int passed straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVesselRedrawZone(
            [In] double dblLeftEdgeInPercents, [In] double dblTopEdgeInPercents,
            [In] double dblRightEdgeInPercents, [In] double dblBottomEdgeInPercents,
            [In] int nZoneType);

        /// <summary>
        /// The drawing object is passed as a raw IUnknown pointer. The U4 return value has the same
        /// type and marshaling as the dwCookie parameter of UnregisterDisplayLayer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.U4)]
        uint RegisterDisplayLayer(
            [In, MarshalAs(UnmanagedType.IUnknown)]
            object punkGeoDraw);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterDisplayLayer(
            [In, MarshalAs(UnmanagedType.U4)]
            uint dwCookie);

        /// <summary>
        /// The object list travels as a VARIANT. A C# caller may omit punkGeoDatabase, and
        /// IUnknownConstant then makes the compiler pass a null IUnknown (an UnknownWrapper around
        /// null) rather than Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HighlightGeoObjects(
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varGeoObjectsList,
            [MarshalAs(UnmanagedType.IUnknown)]
            [Optional]
            [IUnknownConstant]
            [In] object punkGeoDatabase);

        /// <summary>
        /// The database identifier is a VARIANT, so this one signature accepts different identifier
        /// types. nPriority goes through unchanged as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGeoDatabaseDisplayPriority(
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varGeoDatabaseID,
            [In] int nPriority);

        /// <summary>
        /// The identifier and both the remove and add lists are VARIANTs. A managed array therefore
        /// arrives as a SAFEARRAY and a boxed scalar as the matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ModifySupplementarySectionsList(
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varGeoDatabaseID,
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varRemove,
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varAdd);

        /// <summary>
        /// This follows the same optional-IUnknown rule as HighlightGeoObjects: omitting
        /// punkGeoDatabase sends a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoToGeoObject(
            [In] [MarshalAs(UnmanagedType.Struct)]
            object vGeoObject,
            [MarshalAs(UnmanagedType.IUnknown)]
            [Optional]
            [IUnknownConstant]
            [In] object punkGeoDatabase);

        /// <summary>
        /// Returns five doubles through out parameters: scale, latitude, longitude, azimuth and
        /// data scale.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetViewParameters(
            [Out] out double pScale, [Out] out double pLatDeg, [Out] out double pLonDeg,
            [Out] out double pAzimuthDeg, [Out] out double pDataScale);

        /// <summary>
        /// If the HRESULT fails, the COMException is thrown and the out values are never seen by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMarkedObjectPosition(
            [Out] out double pLat, [Out] out double pLon);

        /// <summary>
        /// Returns a plain int state for one section, identified by an int ID within the database
        /// named by the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSupplementarySectionState(
            [In] [MarshalAs(UnmanagedType.Struct)]
            object varGeoDatabaseID,
            [In] int nSectionID);
    }

    /// <summary>
    /// This is a dual interface. With no InterfaceType attribute, the runtime binds it through
    /// vtable slots that follow the seven IUnknown and IDispatch methods in declaration order.
    /// Late-bound callers reach the same members by DispId, so both the declaration order and the
    /// DispId values must stay as they are.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5381FA9E-AD39-11D2-9BAB-0080ADB76CD2")]
    public interface ICMapGeoControl
    {
        /// <summary>
        /// set_Property and get_Property share DispId 2 because they are the put and get halves of
        /// one dispatch property indexed by type. Each half still occupies its own vtable slot, so
        /// their relative order matters.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Property(
            [In] tagGC_PROPERTY type, [In] int pVal);

        /// <summary>
        /// tagGC_PROPERTY has no named members, so callers pass cast integers as the index.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Property(
            [In] tagGC_PROPERTY type);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockControl();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockControl();

        /// <summary>
        /// The point is given as two ints plus a search offset. The found objects come back as a
        /// VARIANT through the out parameter, so callers must check its runtime type; a SAFEARRAY
        /// of VARIANTs, for example, arrives as object[].
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SearchGeoObjects(
            [In] int nGeoPointLa, [In] int nGeoPointFi, [In] int nOffset,
            [MarshalAs(UnmanagedType.Struct)] out object pObjectsArray);

        /// <summary>
        /// The printer device context handle and the four clip edges are passed as 32-bit ints, and
        /// the resolution as a double.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintPage(
            [In] int hPrintDC, [In] int nClipLeft, [In] int nClipTop,
            [In] int nClipRight, [In] int nClipBottom, [In] double Resolution);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Overview();

        /// <summary>
        /// Each value is a VARIANT, so a caller may box a double, an int or another type in each
        /// position.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutParams(
            [In] [MarshalAs(UnmanagedType.Struct)] object Scale, [In] [MarshalAs(UnmanagedType.Struct)] object La,
            [In] [MarshalAs(UnmanagedType.Struct)] object Fi, [In] [MarshalAs(UnmanagedType.Struct)] object Azimuth,
            [In] [MarshalAs(UnmanagedType.Struct)] object DataScale);

        /// <summary>
        /// Scale comes back as a double, while La, Fi, Azimuth and DataScale come back as ints.
        /// ICMapGeoControl2.GetViewParameters returns all five as doubles.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParams(
            [Out] out double Scale, [Out] out int La, [Out] out int Fi,
            [Out] out int Azimuth, [Out] out int DataScale);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Back();

        /// <summary>
        /// Position, course and speed are all doubles. SetVessel at DispId 40 takes a longer list
        /// of values instead.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutVesselCenter(
            [In] double La, [In] double Fi, [In] double course, [In] double speed);

        /// <summary>
        /// Returns the geographic point as integers in normalized form. Dev2Geo at DispId 14
        /// returns doubles for the same inputs, and GeoNorm2Dev and Geo2Dev take those two forms
        /// back to device coordinates.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dev2GeoNorm(
            [In] int x, [In] int y, [Out] out int NormLat, [Out] out int NormLon);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dev2Geo(
            [In] int x, [In] int y, [Out] out double Lat, [Out] out double Lon);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GeoNorm2Dev(
            [In] int NormLat, [In] int NormLon, [Out] out int x, [Out] out int y);

        /// <summary>
        /// Device coordinates come back as ints. Geo23D at DispId 32 takes the same Lat/Lon inputs
        /// but returns doubles.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Geo2Dev(
            [In] double Lat, [In] double Lon, [Out] out int x, [Out] out int y);

        /// <summary>
        /// Val is a VARIANT, so the type stored for an index is whatever the caller boxes.
        /// GetPresentationParam hands it back as object.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPresentationParam(
            [In] tagGP_PARAMS Index, [In] [MarshalAs(UnmanagedType.Struct)] object Val);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPresentationParam(
            [In] tagGP_PARAMS Index);

        /// <summary>
        /// The rectangle is given as the south-west corner and then the north-east corner, each
        /// with Fi before La. That is the reverse of the La, Fi order used by PutVesselCenter and
        /// MarkPosition.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OverviewRect(
            [In] double SW_Fi, [In] double SW_La, [In] double NE_Fi, [In] double NE_La);

        /// <summary>
        /// iPalette carries no [In] attribute, but as a by-value int it is marshaled in only, the
        /// same as newVal.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPalette(
            [In] int newVal, int iPalette);

        /// <summary>
        /// The name travels as a BSTR and the database object as a raw IUnknown pointer.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDatabase(
            [In] [MarshalAs(UnmanagedType.BStr)] string DatabaseName,
            [In] [MarshalAs(UnmanagedType.IUnknown)] object pDatabase);

        /// <summary>
        /// Returns a BSTR name and, through the out parameter, an IUnknown for the database.
        /// GetDataSetUnderPos2 has exactly this signature, so only the DispId (25 versus 35) tells
        /// the two apart for late-bound callers.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataSetUnderPos(
            [In] double La, [In] double Fi, [Out] [MarshalAs(UnmanagedType.IUnknown)] out object pIGeoDatabase);

        /// <summary>
        /// tagGC_SCALESTATE has no named members, so compare the result against cast integers.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagGC_SCALESTATE GetScaleState(
            [In] double La, [In] double Fi);

        /// <summary>
        /// Takes int device-style coordinates, whereas MarkPosition takes La and Fi as doubles.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetManualCenter(
            [In] int x, [In] int y);

        /// <summary>
        /// Has the same shape as SearchGeoObjects at DispId 5: two int coordinates, an offset, and
        /// the results as a VARIANT out parameter.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SearchMarinerObjects(
            [In] int La, [In] int Fi, [In] int nOffset, [MarshalAs(UnmanagedType.Struct)] out object pObjectsArray);

        /// <summary>
        /// Returns every match packed in one VARIANT, instead of a name plus an out interface as
        /// GetDataSetUnderPos does.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDataSetsUnderPos(
            [In] double La, [In] double Fi);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MarkPosition(
            [In] double La, [In] double Fi);

        /// <summary>
        /// Both names are BSTRs, and a null string is marshaled as a null BSTR.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnsureVisible(
            [In] [MarshalAs(UnmanagedType.BStr)] string DatabaseName,
            [In] [MarshalAs(UnmanagedType.BStr)] string DSName);

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Geo23D(
            [In] double Lat, [In] double Lon, [Out] out double x, [Out] out double y);

        /// <summary>
        /// Takes two IUnknown helpers, a device context handle as an int, and the target rectangle.
        /// bMapMargins is an int flag that defaults to 0 when a C# caller omits it.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawGrid(
            [In] [MarshalAs(UnmanagedType.IUnknown)] object pIGeoSymbolization,
            [In] [MarshalAs(UnmanagedType.IUnknown)] object pIGeoProjection,
            [In] int hdc, [In] int left, [In] int top, [In] int right, [In] int bottom,
            [In] int bMapMargins = 0);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWorkObject();

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataSetUnderPos2(
            [In] double La, [In] double Fi, [Out] [MarshalAs(UnmanagedType.IUnknown)] out object pIGeoDatabase);

        /// <summary>
        /// Element is chosen from an enum with no named members. Canvas is a VARIANT, so any
        /// boxable value or COM object can be passed.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
            [In] tagGC_DRAWELEMENT Element, [In] [MarshalAs(UnmanagedType.IUnknown)] object pIGeoSymbolization,
            [In] [MarshalAs(UnmanagedType.Struct)] object Canvas);

        /// <summary>
        /// This is another put/get pair sharing one DispId (38), keyed by database name, with the
        /// filter passed as a VARIANT in both directions.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DataSetFilter(
            [In] [MarshalAs(UnmanagedType.BStr)] string DatabaseName,
            [In] [MarshalAs(UnmanagedType.Struct)] object pFilter);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DataSetFilter(
            [In] [MarshalAs(UnmanagedType.BStr)] string DatabaseName);

        /// <summary>
        /// Horizontal and vertical resolution are set separately as ints.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetResolution(
            [In] int xResolutionDPM, [In] int yResolutionDPM);

        /// <summary>
        /// All six values are doubles in a fixed order: position, then COG, SOG, HDG and STW.
        /// Because they share one type, swapping any two still compiles but sends the wrong values.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVessel(
            [In] double Lat, [In] double Lon, [In] double COG,
            [In] double SOG, [In] double HDG, [In] double STW);

        /// <summary>
        /// On the wire a VARIANT_BOOL is -1 for true and 0 for false, and the marshaler converts it
        /// to bool.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsOnScreen(
            [In] double Lat, [In] double Lon);

        /// <summary>
        /// pvarLayers is passed as a VARIANT by reference. The [In] attribute stops the runtime
        /// from copying any change the server makes back into the caller's variable.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidateScene(
            [In, MarshalAs(UnmanagedType.Struct)] ref object pvarLayers);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedrawScene();

        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearScene();
    }

    /// <summary>
    /// This delegate is the handler shape for MouseAction. result is out here but ref in the sink
    /// method, so every handler must assign it before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_MouseActionEventHandler(
        [In] int action, [In] int button, [In] int flags, [In] int x, [In] int y, [In] int data,
        out int result);

    /// <summary>
    /// As with MouseAction, a SelfDraw handler must assign result.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_SelfDrawEventHandler(
        [In] int context, [In] int phase,
        out int result);

    /// <summary>
    /// ViewChanged returns nothing to the control. Its reason code and rectangle edges are plain
    /// ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_ViewChangedEventHandler(
        [In] int reason, [In] int left, [In] int top, [In] int right, [In] int bottom);

    /// <summary>
    /// Both objects arrive as VARIANTs by reference, so a handler sees them as object and can
    /// assign new values to them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_AntigroundingEventHandler(
        [In] int status,
        [MarshalAs(UnmanagedType.Struct)] ref object first,
        [MarshalAs(UnmanagedType.Struct)] ref object second);

    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_KeyActionEventHandler(
        [In] int action, [In] int keyCode, [In] int flags,
        out int result);

    /// <summary>
    /// x and y are ref, so a handler can read the incoming point and overwrite it. result is out
    /// and must be assigned.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_FrameActionEventHandler(
        [In] int action, ref int x, ref int y,
        out int result);

    /// <summary>
    /// The code uses an enum with no named members, and data is a VARIANT passed by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapGeoControlEvents_NotifyEventHandler(
        [In] tagGC_NOTIFY_CODE code,
        [MarshalAs(UnmanagedType.Struct)] ref object data);

    /// <summary>
    /// Event interface for chart control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5381FAA0-AD39-11D2-9BAB-0080ADB76CD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMapGeoControlEvents
    {
        /// <summary>
        /// The control invokes the methods of this dispatch-only source interface by DispIds 1 to
        /// 7. Those values, not the declaration order, tie each notification to its method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseAction(
            [In] int action, [In] int button, [In] int flags, [In] int x, [In] int y, [In] int data,
            ref int result);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelfDraw(
            [In] int context, [In] int phase,
            ref int result);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ViewChanged(
            [In] int reason, [In] int left, [In] int top, [In] int right, [In] int bottom);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Antigrounding(
            [In] int status,
            [MarshalAs(UnmanagedType.Struct)] ref object first,
            [MarshalAs(UnmanagedType.Struct)] ref object second);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void KeyAction(
            [In] int action, [In] int keyCode, [In] int flags,
            ref int result);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FrameAction(
            [In] int action, ref int x, ref int y,
            ref int result);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notify(
            [In] tagGC_NOTIFY_CODE code,
            [MarshalAs(UnmanagedType.Struct)] ref object data);
    }

    /// <summary>
    /// ComEventInterface names the source interface and its provider type. Adding a handler to one
    /// of these events goes through that provider, which connects the subscription to the control's
    /// notifications.
    /// </summary>
    [ComEventInterface(typeof(_ICMapGeoControlEvents), typeof(_ICMapGeoControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICMapGeoControlEvents_Event
    {
        /// <summary>
        /// Each event uses the matching delegate above, so a handler's signature must match it
        /// exactly, including the out result.
        /// </summary>
        event _ICMapGeoControlEvents_MouseActionEventHandler MouseAction;

        event _ICMapGeoControlEvents_SelfDrawEventHandler SelfDraw;

        event _ICMapGeoControlEvents_ViewChangedEventHandler ViewChanged;

        event _ICMapGeoControlEvents_AntigroundingEventHandler Antigrounding;

        event _ICMapGeoControlEvents_KeyActionEventHandler KeyAction;

        event _ICMapGeoControlEvents_FrameActionEventHandler FrameAction;

        event _ICMapGeoControlEvents_NotifyEventHandler Notify;
    }

    /// <summary>
    /// 提供给Object Inspector的客户端接口
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3BCAE4A3-DAFD-11D2-9BEF-0080ADB76CD2")]
    public interface ICMapObjectInspector
    {
        /// <summary>
        /// The value is marshaled as a VARIANT, so any boxable value or COM object can be passed.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddObject(
            [In, MarshalAs(UnmanagedType.Struct)] object value);
    }

    /// <summary>
    /// The selected object's name arrives as a BSTR and is converted to a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapObjectInspectorEvents_SelectObjectEventHandler(
        [In] [MarshalAs(UnmanagedType.BStr)] string objectName);

    /// <summary>
    /// Object Inspector的事件接口
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("3BCAE4A5-DAFD-11D2-9BEF-0080ADB76CD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMapObjectInspectorEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectObject(
            [In] [MarshalAs(UnmanagedType.BStr)] string objectName);
    }

    /// <summary>
    /// Follows the same pattern as _ICMapGeoControlEvents_Event, here for the single SelectObject
    /// notification.
    /// </summary>
    [ComEventInterface(typeof(_ICMapObjectInspectorEvents), typeof(_ICMapObjectInspectorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICMapObjectInspectorEvents_Event
    {
        event _ICMapObjectInspectorEvents_SelectObjectEventHandler SelectObject;
    }

    /// <summary>
    /// hrStatus is marshaled as an HRESULT into an int. Zero or a positive value means success, and
    /// a negative value (high bit set) means failure. The data set Guid arrives by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler(
        [In] [MarshalAs(UnmanagedType.Error)] int hrStatus,
        [In] ref Guid guidDataSet);

    [ComVisible(false)]
    public delegate void _ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler(
        [In] int type,
        [In] [MarshalAs(UnmanagedType.BStr)] string MapViewName,
        [In] [MarshalAs(UnmanagedType.BStr)] string PageName);

    /// <summary>
    /// Carries no data, so a handler learns only that the notification fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICMapCM93ManagerEvents_GDBListChangedEventHandler();

    /// <summary>
    /// Event interface for ecdis control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("EFA2B933-D780-11D2-9BEA-0080ADB76CD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMapCM93ManagerEvents
    {
        /// <summary>
        /// Incoming calls are matched by DispId: DisplayTypeChanged is 1, GDBListChanged is 2 and
        /// DataSetLoadStatus is 3.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayTypeChanged(
            [In] int type,
            [In] [MarshalAs(UnmanagedType.BStr)] string MapViewName,
            [In] [MarshalAs(UnmanagedType.BStr)] string PageName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GDBListChanged();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DataSetLoadStatus([In] [MarshalAs(UnmanagedType.Error)] int hrStatus, [In] ref Guid guidDataSet);
    }

    /// <summary>
    /// Follows the same pattern as the other _Event interfaces, exposing the three notifications of
    /// _ICMapCM93ManagerEvents as .NET events.
    /// </summary>
    [ComEventInterface(typeof(_ICMapCM93ManagerEvents), typeof(_ICMapCM93ManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICMapCM93ManagerEvents_Event
    {
        event _ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler DisplayTypeChanged;

        event _ICMapCM93ManagerEvents_GDBListChangedEventHandler GDBListChanged;

        event _ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler DataSetLoadStatus;
    }

    /// <summary>
    /// 查询接口
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("61F10CBA-E07C-43D3-B829-A871D2512B70")]
    public interface IFindInGeoDatabase
    {
        /// <summary>
        /// The condition goes in as a BSTR, and Search returns nothing. The only channel back
        /// declared for this object is the Action event, which carries three ints.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Search(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrCondition);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
    }

    /// <summary>
    /// action, first and second are passed to the handler as plain ints, with no named codes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFindInGeoDatabaseEvents_ActionEventHandler(
        [In] int action, [In] int first, [In] int second);

    /// <summary>
    /// 查询事件接口
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("71B4E622-4577-4B84-9DFE-1FEA86920345")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFindInGeoDatabaseEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Action(
            [In] int action, [In] int first, [In] int second);
    }

    [ComEventInterface(typeof(_IFindInGeoDatabaseEvents), typeof(_IFindInGeoDatabaseEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IFindInGeoDatabaseEvents_Event
    {
        event _IFindInGeoDatabaseEvents_ActionEventHandler Action;
    }

    /// <summary>
    /// RCDS Chart Window接口定义接口（与其他模块的接口，无需考虑兼容性）
    /// </summary>
    [ComImport]
    [Guid("1AE7BDA6-AE4A-4682-AD36-B3F6F239094A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMapRCDSChartWindow
    {
        /// <summary>
        /// Has the same shape as ICMapGeoControl.SearchGeoObjects but sits on an IUnknown-based
        /// interface. It is reachable only through the vtable, after a successful cast to
        /// ICMapRCDSChartWindow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SearchGeoObjects2(
            [In] int x, [In] int y, [In] int nOffset,
            [MarshalAs(UnmanagedType.Struct)] out object pObjectsArray);
    }

    /// <summary>
    /// Summary description for IRCDSProjection.
    /// </summary>
    [ComImport]
    [Guid("8843F511-B09E-4d7f-9FA9-F9018940A401")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRCDSProjection2
    {
        /// <summary>
        /// Takes three IUnknown pointers. The inline comments name the interface each is expected
        /// to expose, but the marshaler passes each one only as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSPlan */ pIRCDSPlan,
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSProjection */ pIRCDSProjection,
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSMapViewport */ pRCDSMapViewport);

        /// <summary>
        /// ppt goes in by reference and pgp is written by the server. n is the point count as an
        /// unsigned 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Map2GeoPoints2(
            [In]
            ref tagPOINT ppt,
            [Out] out tagPOINT pgp,
            [In] uint n);

        /// <summary>
        /// Works in the reverse direction of Map2GeoPoints2, with the same input, output and count
        /// layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Geo2MapPoints2(
            [In]
            ref tagPOINT pgp,
            [Out] out tagPOINT ppt,
            [In] uint n);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Map2WinPoints(
            [In]
            ref tagPOINT pptMap,
            [Out] out tagPOINT pptWin,
            [In] uint n);

        /// <summary>
        /// Reads the WGS84 flag as an int and the two local shifts as doubles. SetParam takes the
        /// same three values in the same order, so values read here can be written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParam(
            out int pWGS84,
            out double pLocalShift_Lat,
            out double pLocalShift_Lon);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam(
            [In] int bWGS84,
            [In] double dblLocalShift_Lat,
            [In] double dblLocalShift_Lon);
    }

    #endregion 函数接口定义

    #region 函数接口（可创建对象）

    /// <summary>
    /// Shares the Guid of ICMapGeoControl, so casts query that IID. Through CoClass, new
    /// ZenriTixGeoControl() creates ZenriTixGeoControlClass and returns it as this interface, with
    /// the control's events available on the same reference.
    /// </summary>
    [ComImport]
    [Guid("5381FA9E-AD39-11D2-9BAB-0080ADB76CD2")]
    [CoClass(typeof(ZenriTixGeoControlClass))]
    public interface ZenriTixGeoControl : ICMapGeoControl, _ICMapGeoControlEvents_Event
    {
    }

    /// <summary>
    /// Has the same Guid and base interfaces as ZenriTixGeoControl. Only the CoClass differs, so
    /// new on this interface creates ZenriTixRCDSChartWindowClass instead.
    /// </summary>
    [ComImport]
    [Guid("5381FA9E-AD39-11D2-9BAB-0080ADB76CD2")]
    [CoClass(typeof(ZenriTixRCDSChartWindowClass))]
    public interface ZenriTixRCDSChartWindow : ICMapGeoControl, _ICMapGeoControlEvents_Event
    {
    }

    /// <summary>
    /// Combines the inspector's methods and its SelectObject event under the ICMapObjectInspector
    /// Guid, and new creates ZenriTixObjectInspectorClass.
    /// </summary>
    [ComImport]
    [Guid("3BCAE4A3-DAFD-11D2-9BEF-0080ADB76CD2")]
    [CoClass(typeof(ZenriTixObjectInspectorClass))]
    public interface ZenriTixObjectInspector : ICMapObjectInspector, _ICMapObjectInspectorEvents_Event
    {
    }

    /// <summary>
    /// Combines Search, Cancel and the Action event on one reference, and new creates
    /// FindInGeoDatabaseClass.
    /// </summary>
    [ComImport]
    [Guid("61F10CBA-E07C-43D3-B829-A871D2512B70")]
    [CoClass(typeof(FindInGeoDatabaseClass))]
    public interface FindInGeoDatabase : IFindInGeoDatabase, _IFindInGeoDatabaseEvents_Event
    {
    }

    /// <summary>
    /// No events are declared for the projection, so this interface only adds the CoClass link to
    /// RCDSProjection2Class.
    /// </summary>
    [ComImport]
    [Guid("8843F511-B09E-4d7f-9FA9-F9018940A401")]
    [CoClass(typeof(RCDSProjection2Class))]
    public interface RCDSProjection2 : IRCDSProjection2
    {
    }

    /// <summary>
    /// 需生成公共语言运行时可调用包装
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("58EEA1A6-A10D-4b40-8B70-426A5F73E89E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RCDSProjection2Class : IRCDSProjection2, RCDSProjection2
    {
        /// <summary>
        /// These members must repeat IRCDSProjection2 with the same order and signatures. extern
        /// with InternalCall has the runtime forward each call to the COM object created from the
        /// class Guid, so new RCDSProjection2Class() goes through COM creation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize(
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSPlan */ pIRCDSPlan,
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSProjection */ pIRCDSProjection,
            [MarshalAs(UnmanagedType.IUnknown)] [In]
            object /* IRCDSMapViewport */ pRCDSMapViewport);

        /// <summary>
        /// Same contract as IRCDSProjection2.Map2GeoPoints2: point in by reference, result out,
        /// count n.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Map2GeoPoints2(
            [In]
            ref tagPOINT ppt,
            [Out] out tagPOINT pgp,
            [In] uint n);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Geo2MapPoints2(
            [In]
            ref tagPOINT pgp,
            [Out] out tagPOINT ppt,
            [In] uint n);

        /// <summary>
        /// Takes map points in and writes window points out, with n as the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Map2WinPoints(
            [In]
            ref tagPOINT pptMap,
            [Out] out tagPOINT pptWin,
            [In] uint n);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetParam(
            out int pWGS84,
            out double pLocalShift_Lat,
            out double pLocalShift_Lon);

        /// <summary>
        /// Accepts the same three values that GetParam returns, so a caller can read all three
        /// first, change one, and write the set back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParam(
            [In] int bWGS84,
            [In] double dblLocalShift_Lat,
            [In] double dblLocalShift_Lon);
    }

    #endregion 函数接口（可创建对象）
}
