/*
 * Wraps a System.Runtime.InteropServices.IRegistrationServices so COM and late-bound callers can
 * reach it by each member's DispId. Every method forwards to the private field. Wrapper arguments
 * such as Assembly, Type and Guid cross over by conversion, except the ref Guid, which is copied
 * in and out. The ClrObject conversions and IClrObject members let the instance travel inside the
 * library's generic object wrapper or be taken out raw.
 */
using VallaRel.Common;
using VallaRel.Reflection;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    //
    // Summary:
    //     Provides services to register and unregister managed code for use by unmanaged
    //     code.
    public class IRegistrationServices : IClrObject
    {
        private System.Runtime.InteropServices.IRegistrationServices _IRegistrationServices;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Runtime.InteropServices.IRegistrationServices instance.
        /// </summary>
        /// <param name="iRegistrationServices">System.Runtime.InteropServices.IRegistrationServices instance to wrap.</param>
        public IRegistrationServices(System.Runtime.InteropServices.IRegistrationServices iRegistrationServices)
        {
            _IRegistrationServices = iRegistrationServices;
        }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Runtime.InteropServices.IRegistrationServices held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Runtime.InteropServices.IRegistrationServices.</param>
        public static implicit operator IRegistrationServices(ClrObject rObject)
        {
            // UnwrapObject yields the held object and the cast checks its type: a held object of
            // another type throws InvalidCastException, and a held null gives a wrapper around
            // null.
            return rObject == null ? null : new IRegistrationServices((System.Runtime.InteropServices.IRegistrationServices)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped object; null stays null.
        /// </summary>
        /// <param name="iRegistrationServices">The wrapper.</param>
        public static implicit operator ClrObject(IRegistrationServices iRegistrationServices)
        {
            return iRegistrationServices == null ? null : iRegistrationServices._IRegistrationServices.AsClrObject();
        }

        internal System.Runtime.InteropServices.IRegistrationServices AsObject { get => _IRegistrationServices; }

        #endregion CONVERSIONS

        #region METHODS

        /// <summary>
        /// Late-bound callers bind by these numbers, which run from 0 to 12 in declaration order,
        /// so renumbering or reordering them changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool RegisterAssembly(Assembly assembly, AssemblyRegistrationFlags flags) => _IRegistrationServices.RegisterAssembly(assembly, flags);

        [DispId(1)]
        public bool UnregisterAssembly(Assembly assembly) => _IRegistrationServices.UnregisterAssembly(assembly);

        [DispId(2)]
        public TypeArray GetRegistrableTypesInAssembly(Assembly assembly) => _IRegistrationServices.GetRegistrableTypesInAssembly(assembly);

        [DispId(3)]
        public string GetProgIdForType(Type type) => _IRegistrationServices.GetProgIdForType(type);

        [DispId(4)]
        public void RegisterTypeForComClients(Type type, ref Guid g)
        {
            // A ref argument must match the parameter type exactly, so the wrapper Guid is copied
            // into a System.Guid, passed by ref and copied back into g; without the write-back the
            // caller never sees a value the call changes.
            var gg = (System.Guid)g;
            _IRegistrationServices.RegisterTypeForComClients(type, ref gg);
            g = gg;
        }

        [DispId(5)]
        public Guid GetManagedCategoryGuid() => _IRegistrationServices.GetManagedCategoryGuid();

        [DispId(6)]
        public bool TypeRequiresRegistration(Type type) => _IRegistrationServices.TypeRequiresRegistration(type);

        [DispId(7)]
        public bool TypeRepresentsComType(Type type) => _IRegistrationServices.TypeRepresentsComType(type);

        #endregion METHODS

        #region IClrObject

        /// <summary>
        /// Hiding GetType with new makes this report the wrapped instance's type, while
        /// GetWrappedType's base.GetType reports this wrapper class's own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _IRegistrationServices.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _IRegistrationServices;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _IRegistrationServices.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _IRegistrationServices.AsClrObject();
        }

        #endregion IClrObject
    }
}
