/*
 * Wraps a System.Reflection.ICustomTypeProvider implementation so its custom type can be fetched
 * through a dispatch member. C# forbids user-defined conversions to or from an interface type, so
 * only ClrObject conversions exist here. Framework instances enter through the constructor and
 * leave through Unwrap or the internal AsObject property.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
    public class ICustomTypeProvider : IClrObject
    {
        private System.Reflection.ICustomTypeProvider _ICustomTypeProvider;
        
        public ICustomTypeProvider(System.Reflection.ICustomTypeProvider iCustomTypeProvider)
        {
            _ICustomTypeProvider = iCustomTypeProvider;
        }

        public static implicit operator ICustomTypeProvider(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            // The cast throws InvalidCastException when the unwrapped object does not implement
            // the interface.
            return new ICustomTypeProvider((System.Reflection.ICustomTypeProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ICustomTypeProvider iCustomTypeProvider)
        {
            if (iCustomTypeProvider != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iCustomTypeProvider._ICustomTypeProvider);
            }
            return null;
        }

        /// <summary>
        /// This is the internal counterpart of Unwrap, typed as the interface, so code in the same
        /// assembly gets the framework object without a cast.
        /// </summary>
        internal System.Reflection.ICustomTypeProvider AsObject => _ICustomTypeProvider;

        [DispId(0)]
        public Type GetCustomType()
        {
            // The result is whatever Type the implementation supplies. It can differ from GetType
            // below, which reports the implementation's actual runtime type.
            return _ICustomTypeProvider.GetCustomType();
        }

        [DispId(1)]
        public new Type GetType()
        {
            return _ICustomTypeProvider.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ICustomTypeProvider;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ICustomTypeProvider);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ICustomTypeProvider);
        }

    }
}
