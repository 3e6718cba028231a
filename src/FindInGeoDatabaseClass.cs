/*
 * Declares the creatable COM class for geodatabase search. Its members have no managed body and
 * are carried out through COM interop. `Search` and `Cancel` are called by dispatch ID, and the
 * `Action` event is connected through the `_IFindInGeoDatabaseEvents` source interface named in
 * `ComSourceInterfaces`.
 */
namespace VelsaRix {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("VelsaRix._IFindInGeoDatabaseEvents\0\0")]
    [System.Runtime.InteropServices.Guid("8EE5F8AF-219A-4231-843A-31946FD01F59")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FindInGeoDatabaseClass : IFindInGeoDatabase, FindInGeoDatabase, _IFindInGeoDatabaseEvents_Event {
        /// <summary>
        /// Dispatch ID 2. The condition is marshalled to COM as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Search(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCondition);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Cancel();

        /// <summary>
        /// Subscribing goes through the `_IFindInGeoDatabaseEvents` source interface named on the
        /// class.
        /// </summary>
        public virtual extern event _IFindInGeoDatabaseEvents_ActionEventHandler Action;
    }
}
