/*
 * Exposes a COM class to managed code as a runtime-callable wrapper. Constructing it with new
 * makes the runtime create the COM object from the class GUID. Every method and event here has no
 * managed body, so each call is forwarded to that object through the implemented interface that
 * declares the matching member. Values cross the boundary according to each parameter's marshaling
 * attribute: objects marked Struct travel as VARIANTs, strings as BSTRs, and objects marked
 * IUnknown as interface pointers. No method opts out with PreserveSig, so a failing HRESULT from
 * the COM side surfaces as a managed exception rather than a return code.
 */
namespace VelsaRix {
    /// <summary>
    /// The ComSourceInterfaces string is a list of source interface names separated by null
    /// characters and ended by two of them. Here it holds one name and the closing pair, so a
    /// second interface would be written as first\0second\0\0. ClassInterfaceType.None means no
    /// class interface is generated, so COM-side and late-bound callers reach these members only
    /// through the four listed interfaces. FCanCreate marks the type as creatable from its GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("VelsaRix._ICMapGeoControlEvents\0\0")]
    [System.Runtime.InteropServices.Guid("1AB545B6-312C-4BF5-B8EF-A69E7F07DA9D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ZenriTixRCDSChartWindowClass : ICMapGeoControl, ZenriTixRCDSChartWindow, _ICMapGeoControlEvents_Event, ICMapRCDSChartWindow {
        /// <summary>
        /// Setter half of an indexed property keyed by a tagGC_PROPERTY value, marked by
        /// SpecialName as an accessor. It shares DispId 2 with get_Property below because IDispatch
        /// tells a put from a get by the invoke kind, not by the identifier. The value is a plain
        /// 32-bit int, so every setting reached through this pair is written and read as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void set_Property(
            [System.Runtime.InteropServices.In] tagGC_PROPERTY type, 
            [System.Runtime.InteropServices.In] int pVal);

        /// <summary>
        /// Getter counterpart of set_Property under the same DispId 2. The key selects which value
        /// is read, and the result is whatever int the COM object returns for that key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int get_Property(
            [System.Runtime.InteropServices.In] tagGC_PROPERTY type);

        /// <summary>
        /// Nothing in this managed declaration links LockControl to UnlockControl below. Any
        /// pairing or balancing of the two calls is left to the caller and the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void LockControl();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void UnlockControl();

        /// <summary>
        /// Three int inputs go in, and one VARIANT comes back through pObjectsArray. The marshaler
        /// turns that VARIANT into whatever managed type it holds: a SAFEARRAY becomes a managed
        /// array, VT_EMPTY becomes null and VT_NULL becomes DBNull.Value. Callers must therefore
        /// check the runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SearchGeoObjects(
            [System.Runtime.InteropServices.In] int nGeoPointLa, 
            [System.Runtime.InteropServices.In] int nGeoPointFi, 
            [System.Runtime.InteropServices.In] int nOffset, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
            System.Runtime.InteropServices.Out] out object pObjectsArray);

        /// <summary>
        /// The device context handle and the four clip edges are passed as 32-bit ints, so a caller
        /// holding an IntPtr must convert it to int first. Resolution alone is a double. Nothing is
        /// returned, so the call's only results are effects inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void PrintPage(
            [System.Runtime.InteropServices.In] int hPrintDC, 
            [System.Runtime.InteropServices.In] int nClipLeft, 
            [System.Runtime.InteropServices.In] int nClipTop, 
            [System.Runtime.InteropServices.In] int nClipRight, 
            [System.Runtime.InteropServices.In] int nClipBottom, 
            [System.Runtime.InteropServices.In] double Resolution);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Overview();

        /// <summary>
        /// Each of the five inputs is marshaled as a VARIANT, so the managed value chosen decides
        /// the variant type sent. A boxed 5 goes as VT_I4, 5.0 as VT_R8, and null as VT_EMPTY,
        /// which the COM side may treat differently from zero. GetParams below uses the same five
        /// names but fixed types, a double and four ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void PutParams(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Scale, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object La, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Fi, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Azimuth, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataScale);

        /// <summary>
        /// All five results are out parameters, so the caller supplies no initial values. Scale
        /// arrives as a double and the other four as ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void GetParams(
            out double Scale, 
            out int La, 
            out int Fi, 
            out int Azimuth, 
            out int DataScale);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void Back();

        /// <summary>
        /// Takes four doubles and returns nothing. SetVessel further down takes six doubles,
        /// including Lat and Lon, while this one names only La, Fi, course and speed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void PutVesselCenter(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi, 
            [System.Runtime.InteropServices.In] double course, 
            [System.Runtime.InteropServices.In] double speed);

        /// <summary>
        /// Takes the int pair x, y and returns two int outputs. Dev2Geo below takes the same inputs
        /// but returns doubles, and GeoNorm2Dev takes ints named NormLat and NormLon and returns x,
        /// y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Dev2GeoNorm(
            [System.Runtime.InteropServices.In] int x, 
            [System.Runtime.InteropServices.In] int y, 
            out int NormLat, 
            out int NormLon);

        /// <summary>
        /// Same inputs as Dev2GeoNorm, but Lat and Lon come out as doubles. Both x and y are ints
        /// here and in Geo2Dev, so a round trip through the two starts and ends on whole device
        /// units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Dev2Geo(
            [System.Runtime.InteropServices.In] int x, 
            [System.Runtime.InteropServices.In] int y, 
            out double Lat, 
            out double Lon);

        /// <summary>
        /// Signature mirrors Dev2GeoNorm in reverse: int NormLat and NormLon in, int x and y out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void GeoNorm2Dev(
            [System.Runtime.InteropServices.In] int NormLat, 
            [System.Runtime.InteropServices.In] int NormLon, 
            out int x, 
            out int y);

        /// <summary>
        /// Double Lat and Lon in, int x and y out. A fractional device position cannot be
        /// expressed, so points less than one device unit apart can map to the same pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void Geo2Dev(
            [System.Runtime.InteropServices.In] double Lat, 
            [System.Runtime.InteropServices.In] double Lon, 
            out int x, 
            out int y);

        /// <summary>
        /// Presentation settings are keyed by tagGP_PARAMS, and the value travels as a VARIANT, so
        /// one method serves settings of any type. The managed type of Val decides the variant type
        /// sent, for example true goes as VT_BOOL and 1 as VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void PutPresentationParam(
            [System.Runtime.InteropServices.In] tagGP_PARAMS Index, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

        /// <summary>
        /// The return is a VARIANT converted to object. A caller expecting a given type must check
        /// or convert it, since nothing here forces the returned variant type to match the one that
        /// was put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPresentationParam(
            [System.Runtime.InteropServices.In] tagGP_PARAMS Index);

        /// <summary>
        /// The corners come in the order SW_Fi, SW_La, NE_Fi, NE_La, so Fi precedes La in each
        /// pair. SearchGeoObjects, GetDataSetUnderPos and MarkPosition take La before Fi, so
        /// arguments must be matched by name rather than copied across positionally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void OverviewRect(
            [System.Runtime.InteropServices.In] double SW_Fi, 
            [System.Runtime.InteropServices.In] double SW_La, 
            [System.Runtime.InteropServices.In] double NE_Fi, 
            [System.Runtime.InteropServices.In] double NE_La);

        /// <summary>
        /// newVal carries In while iPalette carries no direction attribute. For a by-value int both
        /// are passed the same way, so the difference has no effect on marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void SetPalette(
            [System.Runtime.InteropServices.In] int newVal, 
            int iPalette);

        /// <summary>
        /// The name goes as a BSTR and pDatabase as an IUnknown pointer. A COM object passes its
        /// own IUnknown, while a managed object is exposed to COM through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void AddDatabase(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DatabaseName, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDatabase);

        /// <summary>
        /// Returns a BSTR converted to a managed string and also an interface through
        /// pIGeoDatabase. The runtime wraps that interface in a runtime-callable wrapper, which
        /// holds its COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataSetUnderPos(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), System.Runtime.InteropServices.Out] out object pIGeoDatabase);

        /// <summary>
        /// Takes the same double La, Fi pair as GetDataSetUnderPos. It returns a tagGC_SCALESTATE
        /// value directly rather than through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern tagGC_SCALESTATE GetScaleState(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi);

        /// <summary>
        /// Takes int x and y, the same types that Geo2Dev and GeoNorm2Dev produce.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void SetManualCenter(
            [System.Runtime.InteropServices.In] int x, 
            [System.Runtime.InteropServices.In] int y);

        /// <summary>
        /// Same shape as SearchGeoObjects, with La and Fi as ints and the result as one VARIANT
        /// out. The same runtime type checks on the returned object apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void SearchMarinerObjects(
            [System.Runtime.InteropServices.In] int La, 
            [System.Runtime.InteropServices.In] int Fi, 
            [System.Runtime.InteropServices.In] int nOffset, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
            System.Runtime.InteropServices.Out] out object pObjectsArray);

        /// <summary>
        /// GetDataSetUnderPos returns one BSTR plus an interface, whereas this returns a single
        /// VARIANT for the position. The caller receives whatever the marshaler makes of it, such
        /// as a managed array for a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDataSetsUnderPos(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void MarkPosition(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi);

        /// <summary>
        /// Both names are marshaled as BSTRs, so a null string reaches COM as a null BSTR, which
        /// COM convention treats like an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void EnsureVisible(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DatabaseName, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DSName);

        /// <summary>
        /// Takes double Lat and Lon like Geo2Dev, but its x and y outputs are doubles. It therefore
        /// keeps fractional positions that Geo2Dev's int outputs drop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void Geo23D(
            [System.Runtime.InteropServices.In] double Lat, 
            [System.Runtime.InteropServices.In] double Lon, 
            out double x, 
            out double y);

        /// <summary>
        /// Two interface pointers come first, then a device context handle and the four edges as
        /// ints, then bMapMargins. bMapMargins is an int rather than a bool and defaults to 0, so
        /// C# callers that omit it pass 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void DrawGrid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoSymbolization, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoProjection, 
            [System.Runtime.InteropServices.In] int hdc, 
            [System.Runtime.InteropServices.In] int left, 
            [System.Runtime.InteropServices.In] int top, 
            [System.Runtime.InteropServices.In] int right, 
            [System.Runtime.InteropServices.In] int bottom, 
            [System.Runtime.InteropServices.In] int bMapMargins = 0);

        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller owns only the managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetWorkObject();

        /// <summary>
        /// Same signature as GetDataSetUnderPos but a different DispId, 35 rather than 25. The two
        /// therefore reach different members of the COM object, and late-bound callers must use the
        /// matching identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDataSetUnderPos2(
            [System.Runtime.InteropServices.In] double La, 
            [System.Runtime.InteropServices.In] double Fi, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown), 
            System.Runtime.InteropServices.Out] out object pIGeoDatabase);

        /// <summary>
        /// Element selects a tagGC_DRAWELEMENT value, and the symbolization goes as an IUnknown
        /// pointer. Canvas goes as a VARIANT, so the managed value passed there decides the variant
        /// type the COM side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern void Draw(
            [System.Runtime.InteropServices.In] tagGC_DRAWELEMENT Element, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoSymbolization, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Canvas);

        /// <summary>
        /// Getter of an indexed property keyed by database name, returning the filter as a VARIANT.
        /// It shares DispId 38 with set_DataSetFilter, and IDispatch tells the two apart by invoke
        /// kind, as with Property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DataSetFilter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DatabaseName);

        /// <summary>
        /// Sends pFilter as a VARIANT for the named database; passing null sends VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void set_DataSetFilter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DatabaseName, 
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pFilter);

        /// <summary>
        /// Takes separate ints for x and y, so the two axes may be given different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern void SetResolution(
            [System.Runtime.InteropServices.In] int xResolutionDPM, 
            [System.Runtime.InteropServices.In] int yResolutionDPM);

        /// <summary>
        /// Takes six doubles in the fixed order Lat, Lon, COG, SOG, HDG, STW. Because they share
        /// one type, swapping two arguments still compiles, so passing them by name guards the
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void SetVessel(
            [System.Runtime.InteropServices.In] double Lat, 
            [System.Runtime.InteropServices.In] double Lon, 
            [System.Runtime.InteropServices.In] double COG, 
            [System.Runtime.InteropServices.In] double SOG, 
            [System.Runtime.InteropServices.In] double HDG, 
            [System.Runtime.InteropServices.In] double STW);

        /// <summary>
        /// VariantBool marshaling converts the COM VARIANT_BOOL to bool: 0 gives false and -1,
        /// VARIANT_TRUE, gives true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        public virtual extern bool IsOnScreen(
            [System.Runtime.InteropServices.In] double Lat, 
            [System.Runtime.InteropServices.In] double Lon);

        /// <summary>
        /// pvarLayers is passed by reference as a VARIANT, so callers must supply an assignable
        /// variable with the ref keyword rather than a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern void InvalidateScene(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarLayers);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern void RedrawScene();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern void ClearScene();

        /// <summary>
        /// SearchGeoObjects carries DispId 5 and names its inputs nGeoPointLa and nGeoPointFi. This
        /// one takes x and y and has no DispId attribute here. Its result again arrives as one
        /// VARIANT that needs a runtime type check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SearchGeoObjects2(
            [System.Runtime.InteropServices.In] int x, 
            [System.Runtime.InteropServices.In] int y, 
            [System.Runtime.InteropServices.In] int nOffset, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), 
            System.Runtime.InteropServices.Out] out object pObjectsArray);

        /// <summary>
        /// These events come from _ICMapGeoControlEvents_Event and have no managed body. Adding a
        /// handler makes the runtime connect a sink to the object's connection point for the source
        /// interface, and the COM object raises events by calling into that sink.
        /// </summary>
        public virtual extern event _ICMapGeoControlEvents_MouseActionEventHandler MouseAction;

        public virtual extern event _ICMapGeoControlEvents_SelfDrawEventHandler SelfDraw;

        public virtual extern event _ICMapGeoControlEvents_ViewChangedEventHandler ViewChanged;

        public virtual extern event _ICMapGeoControlEvents_AntigroundingEventHandler Antigrounding;

        public virtual extern event _ICMapGeoControlEvents_KeyActionEventHandler KeyAction;

        public virtual extern event _ICMapGeoControlEvents_FrameActionEventHandler FrameAction;

        /// <summary>
        /// Like the six events above it, its delegate type comes from the event interface, so
        /// handlers must match that delegate's signature.
        /// </summary>
        public virtual extern event _ICMapGeoControlEvents_NotifyEventHandler Notify;
    }
}
