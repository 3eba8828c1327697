/*
 * Wraps an existing framework TypeDescriptionProviderService and forwards provider lookups and the
 * object members to it. Object and ClrObject arguments pass through ClrUtils.UnwrapObject first,
 * and implicit conversions to and from the framework type and ClrObject map null to null. Unlike
 * the other wrappers, this one has no parameterless constructor, because the framework class is
 * abstract and an instance must be supplied.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class TypeDescriptionProviderService : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor. It holds some concrete subclass of the framework type,
        /// and the GetProvider calls reach that subclass's overrides.
        /// </summary>
        private System.ComponentModel.Design.TypeDescriptionProviderService _TypeDescriptionProviderService;

        public TypeDescriptionProviderService(System.ComponentModel.Design.TypeDescriptionProviderService typeDescriptionProviderService)
        {
            this._TypeDescriptionProviderService = typeDescriptionProviderService;
        }

        public static implicit operator TypeDescriptionProviderService(System.ComponentModel.Design.TypeDescriptionProviderService typeDescriptionProviderService)
        {
            if (typeDescriptionProviderService != null)
            {
                return new TypeDescriptionProviderService(typeDescriptionProviderService);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.TypeDescriptionProviderService(TypeDescriptionProviderService typeDescriptionProviderService)
        {
            if (typeDescriptionProviderService != null)
            {
                return typeDescriptionProviderService._TypeDescriptionProviderService;
            }
            return null;
        }

        public static implicit operator TypeDescriptionProviderService(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast accepts any subclass of the framework type and throws
                // InvalidCastException for any other object.
                return new TypeDescriptionProviderService((System.ComponentModel.Design.TypeDescriptionProviderService)ClrUtils.UnwrapObject((ClrObject)rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TypeDescriptionProviderService typeDescriptionProviderService)
        {
            if (typeDescriptionProviderService != null)
            {
                return ClrUtils.AsClrObject(typeDescriptionProviderService._TypeDescriptionProviderService);
            }
            return null;
        }

        /// <summary>
        /// Overloads are chosen at compile time. A ClrObject argument binds to the ClrObject
        /// overload and a Type argument to the Type overload, as the more specific matches. A Type
        /// held in an object-typed variable binds here instead and asks for the provider of that
        /// Type object as an instance.
        /// </summary>
        [DispId(0)]
        public TypeDescriptionProvider GetProvider(object instance)
        {
            return (TypeDescriptionProvider)this._TypeDescriptionProviderService.GetProvider(ClrUtils.UnwrapObject((object)instance));
        }

        [DispId(1)]
        public TypeDescriptionProvider GetProvider(ClrObject instance)
        {
            return (TypeDescriptionProvider)this._TypeDescriptionProviderService.GetProvider(ClrUtils.UnwrapObject((ClrObject)instance));
        }

        [DispId(2)]
        public TypeDescriptionProvider GetProvider(Type type)
        {
            // The Type is passed straight through with no unwrapping, unlike in the two instance
            // overloads.
            return (TypeDescriptionProvider)this._TypeDescriptionProviderService.GetProvider((System.Type)type);
        }

        [DispId(3)]
        public override string ToString()
        {
            return this._TypeDescriptionProviderService.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return this._TypeDescriptionProviderService.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._TypeDescriptionProviderService.Equals(ClrUtils.UnwrapObject((ClrObject)obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return this._TypeDescriptionProviderService.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        {
            return this._TypeDescriptionProviderService.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, while GetType above reports the wrapped
            // subclass.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return this._TypeDescriptionProviderService;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._TypeDescriptionProviderService);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._TypeDescriptionProviderService);
        }
    }
}
