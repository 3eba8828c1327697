/*
 * Wraps a framework AssociatedMetadataTypeTypeDescriptionProvider so it can be passed around as
 * this class or as a ClrObject. Its methods forward to the single held provider. Arguments go in
 * through ClrUtils, by UnwrapObject or UnWrap, or by casts to System.Type. Results come back by
 * casts to Type or by ClrUtils.Wrap. The held provider comes from an existing provider, from a new
 * provider built on one or two types, or from a TypeDescriptionProvider wrapper narrowed by
 * ClrUtils.UnWrap. The implicit conversions lead to and from the framework type and ClrObject, and
 * each maps null to null.
 */
namespace VallaRel.ComponentModel.DataAnnotations
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.DataAnnotations;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Web.UI;
    using System.Windows.Forms;
    using VallaRel.Collections;
    using VallaRel.Common;

    public class AssociatedMetadataTypeTypeDescriptionProvider : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so a wrapper stays bound to one provider for
        /// its whole life. Members dereference it without a check, so it must not be null.
        /// </summary>
        private System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider _AssociatedMetadataTypeTypeDescriptionProvider;

        /// <summary>
        /// Stores the reference as given, so this wrapper and any other holder share one provider.
        /// A null argument is stored as is, whereas the implicit conversion returns null instead of
        /// building a wrapper.
        /// </summary>
        public AssociatedMetadataTypeTypeDescriptionProvider(System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider associatedMetadataTypeTypeDescriptionProvider)
        {
            _AssociatedMetadataTypeTypeDescriptionProvider = associatedMetadataTypeTypeDescriptionProvider;
        } // AssociatedMetadataTypeTypeDescriptionProvider

        /// <summary>
        /// Creates a fresh framework provider rather than wrapping an existing one. The argument is
        /// cast to System.Type first.
        /// </summary>
        public AssociatedMetadataTypeTypeDescriptionProvider(Type type)
        {
            _AssociatedMetadataTypeTypeDescriptionProvider = new System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider((System.Type)type);
        } // AssociatedMetadataTypeTypeDescriptionProvider
        /// <summary>
        /// Same as the one-type form, but also passes associatedMetadataType, cast to System.Type,
        /// to the framework constructor.
        /// </summary>
        public AssociatedMetadataTypeTypeDescriptionProvider(Type type, Type associatedMetadataType)
        {
            _AssociatedMetadataTypeTypeDescriptionProvider = new System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider((System.Type)type, (System.Type)associatedMetadataType);
        } // AssociatedMetadataTypeTypeDescriptionProvider

        /// <summary>
        /// ClrUtils.UnWrap turns the TypeDescriptionProvider wrapper into the framework
        /// AssociatedMetadataTypeTypeDescriptionProvider, which is then held as in the first
        /// constructor. AsTypeDescriptionProvider goes the other way.
        /// </summary>
        public AssociatedMetadataTypeTypeDescriptionProvider(TypeDescriptionProvider typedescriptionprovider) : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider>(typedescriptionprovider))
        {
        }

        /// <summary>
        /// Casting to Object makes the null test a plain reference comparison, so no == operator of
        /// the framework type takes part. A null provider yields a null wrapper rather than a
        /// wrapper around null.
        /// </summary>
        public static implicit operator AssociatedMetadataTypeTypeDescriptionProvider(System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider associatedMetadataTypeTypeDescriptionProvider)
        {
            if ((Object)associatedMetadataTypeTypeDescriptionProvider != null)
            {
                return new AssociatedMetadataTypeTypeDescriptionProvider(associatedMetadataTypeTypeDescriptionProvider);
            }
            return null;
        } // AssociatedMetadataTypeTypeDescriptionProvider

        /// <summary>
        /// Hands back the held provider itself, not a copy, so the caller and this wrapper share
        /// its state.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider(AssociatedMetadataTypeTypeDescriptionProvider associatedMetadataTypeTypeDescriptionProvider)
        {
            if (associatedMetadataTypeTypeDescriptionProvider != null)
            {
                return associatedMetadataTypeTypeDescriptionProvider._AssociatedMetadataTypeTypeDescriptionProvider;
            }
            return null;
        } // AssociatedMetadataTypeTypeDescriptionProvider

        /// <summary>
        /// The null literal is typed as ClrObject, so the comparison is resolved with ClrObject on
        /// both sides. The value from UnwrapObject is cast to the framework provider type, and that
        /// cast throws InvalidCastException if the value is of another type.
        /// </summary>
        public static implicit operator AssociatedMetadataTypeTypeDescriptionProvider(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new AssociatedMetadataTypeTypeDescriptionProvider((System.ComponentModel.DataAnnotations.AssociatedMetadataTypeTypeDescriptionProvider)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        } // AssociatedMetadataTypeTypeDescriptionProvider

        /// <summary>
        /// Converts the held provider, not the wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(AssociatedMetadataTypeTypeDescriptionProvider associatedMetadataTypeTypeDescriptionProvider)
        {
            if (associatedMetadataTypeTypeDescriptionProvider != null)
            {
                return ClrUtils.AsClrObject(associatedMetadataTypeTypeDescriptionProvider._AssociatedMetadataTypeTypeDescriptionProvider);
            }
            return null;
        } // ClrObject

        /// <summary>
        /// The Object and ClrObject overloads both send the instance through ClrUtils.UnwrapObject,
        /// so they reach the same framework call and differ only in the static type a caller holds.
        /// Each has its own DispId so dispatch clients can tell them apart.
        /// </summary>
        [DispId(0)]
        public ICustomTypeDescriptor GetTypeDescriptor(Type objectType, Object instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetTypeDescriptor((System.Type)objectType, ClrUtils.UnwrapObject(instance)));
        } // GetTypeDescriptor

        [DispId(1)]
        public ICustomTypeDescriptor GetTypeDescriptor(Type objectType, ClrObject instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetTypeDescriptor((System.Type)objectType, ClrUtils.UnwrapObject(instance)));
        } // GetTypeDescriptor

        /// <summary>
        /// The service provider is unwrapped by ClrUtils.UnWrap, and the TypeArray and ObjectArray
        /// arguments are converted by casts to System.Type[] and Object[]. The created object is
        /// returned unwrapped.
        /// </summary>
        [DispId(2)]
        public Object CreateInstance(IServiceProvider provider, Type objectType, TypeArray argTypes, ObjectArray args)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.CreateInstance(ClrUtils.UnWrap<System.IServiceProvider>(provider), (System.Type)objectType, (System.Type[])argTypes, (Object[])args);
        } // CreateInstance

        /// <summary>
        /// Makes the same framework call as CreateInstance, but returns the created object through
        /// ClrUtils.AsClrObject, for callers that need a ClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject CreateInstance_(IServiceProvider provider, Type objectType, TypeArray argTypes, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_AssociatedMetadataTypeTypeDescriptionProvider.CreateInstance(ClrUtils.UnWrap<System.IServiceProvider>(provider), (System.Type)objectType, (System.Type[])argTypes, (Object[])args));
        } // CreateInstance

        /// <summary>
        /// The dictionary from the framework call is returned through ClrUtils.Wrap as IDictionary.
        /// </summary>
        [DispId(4)]
        public IDictionary GetCache(Object instance)
        {
            return ClrUtils.Wrap<IDictionary>(_AssociatedMetadataTypeTypeDescriptionProvider.GetCache(ClrUtils.UnwrapObject(instance)));
        } // GetCache
        [DispId(5)]
        public IDictionary GetCache(ClrObject instance)
        {
            return ClrUtils.Wrap<IDictionary>(_AssociatedMetadataTypeTypeDescriptionProvider.GetCache(ClrUtils.UnwrapObject(instance)));
        } // GetCache

        [DispId(6)]
        public ICustomTypeDescriptor GetExtendedTypeDescriptor(Object instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetExtendedTypeDescriptor(ClrUtils.UnwrapObject(instance)));
        } // GetExtendedTypeDescriptor
        [DispId(7)]
        public ICustomTypeDescriptor GetExtendedTypeDescriptor(ClrObject instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetExtendedTypeDescriptor(ClrUtils.UnwrapObject(instance)));
        } // GetExtendedTypeDescriptor

        [DispId(8)]
        public String GetFullComponentName(Object component)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.GetFullComponentName(ClrUtils.UnwrapObject(component));
        } // GetFullComponentName
        /// <summary>
        /// This DispId attribute still applies to the method below, across the blank line.
        /// </summary>
        [DispId(9)]

        public String GetFullComponentName(ClrObject component)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.GetFullComponentName(ClrUtils.UnwrapObject(component));
        } // GetFullComponentName

        /// <summary>
        /// The single-argument forms differ only in how the target is named. A type is cast
        /// straight to System.Type, while an Object or ClrObject instance goes through
        /// ClrUtils.UnwrapObject first. The System.Type result is cast back to Type.
        /// </summary>
        [DispId(10)]
        public Type GetReflectionType(Type objectType)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetReflectionType((System.Type)objectType);
        } // GetReflectionType
        [DispId(11)]
        public Type GetReflectionType(Object instance)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetReflectionType(ClrUtils.UnwrapObject(instance));
        } // GetReflectionType
        [DispId(12)]
        public Type GetReflectionType(ClrObject instance)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetReflectionType(ClrUtils.UnwrapObject(instance));
        } // GetReflectionType

        /// <summary>
        /// Passes both the type and the unwrapped instance to the two-argument framework overload.
        /// </summary>
        [DispId(13)]
        public Type GetReflectionType(Type objectType, Object instance)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetReflectionType((System.Type)objectType, ClrUtils.UnwrapObject(instance));
        } // GetReflectionType
        [DispId(14)]
        public Type GetReflectionType(Type objectType, ClrObject instance)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetReflectionType((System.Type)objectType, ClrUtils.UnwrapObject(instance));
        } // GetReflectionType

        /// <summary>
        /// Converts between Type and System.Type on the way in and on the way out.
        /// </summary>
        [DispId(15)]
        public Type GetRuntimeType(Type reflectionType)
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetRuntimeType((System.Type)reflectionType);
        } // GetRuntimeType

        [DispId(16)]
        public ICustomTypeDescriptor GetTypeDescriptor(Type objectType)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetTypeDescriptor((System.Type)objectType));
        } // GetTypeDescriptor

        [DispId(17)]
        public ICustomTypeDescriptor GetTypeDescriptor(Object instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetTypeDescriptor(ClrUtils.UnwrapObject(instance)));
        } // GetTypeDescriptor

        [DispId(18)]
        public ICustomTypeDescriptor GetTypeDescriptor(ClrObject instance)
        {
            return ClrUtils.Wrap<ICustomTypeDescriptor>(_AssociatedMetadataTypeTypeDescriptionProvider.GetTypeDescriptor(ClrUtils.UnwrapObject(instance)));
        } // GetTypeDescriptor

        [DispId(19)]
        public Boolean IsSupportedType(Type type)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.IsSupportedType((System.Type)type);
        } // IsSupportedType

        [DispId(20)]
        public override String ToString()
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.ToString();
        } // ToString

        /// <summary>
        /// Equality is that of the held provider: the argument is unwrapped and compared by the
        /// provider's own Equals. GetHashCode below also comes from the provider, which keeps the
        /// two consistent.
        /// </summary>
        [DispId(21)]
        public override Boolean Equals(Object obj)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals
        [DispId(22)]
        public Boolean Equals(ClrObject obj)
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.Equals(ClrUtils.UnwrapObject(obj));
        } // Equals

        [DispId(23)]
        public override Int32 GetHashCode()
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider.GetHashCode();
        } // GetHashCode

        /// <summary>
        /// Wraps the same held provider as a TypeDescriptionProvider wrapper, the reverse of the
        /// constructor that takes one.
        /// </summary>
        [DispId(24)]
        public TypeDescriptionProvider AsTypeDescriptionProvider()
        {
            return ClrUtils.Wrap<TypeDescriptionProvider>(_AssociatedMetadataTypeTypeDescriptionProvider);
        } // AsTypeDescriptionProvider

        /// <summary>
        /// The new keyword hides object.GetType. Through a variable of this class it returns the
        /// held provider's runtime type; through a variable typed as object, the inherited method
        /// runs and returns the wrapper's type.
        /// </summary>
        [DispId(25)]
        public new VallaRel.Type GetType()
        {
            return (Type)_AssociatedMetadataTypeTypeDescriptionProvider.GetType();
        } // GetType

        /// <summary>
        /// base.GetType runs object.GetType on this instance, so the result is the wrapper class's
        /// own type, the opposite of GetType above.
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        } // GetWrappedType

        /// <summary>
        /// Returns the held reference itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(27)]
        public Object Unwrap()
        {
            return _AssociatedMetadataTypeTypeDescriptionProvider;
        } // Unwrap
        /// <summary>
        /// Both AsPointer and AsClrObject act on the held provider, not on the wrapper.
        /// </summary>
        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AssociatedMetadataTypeTypeDescriptionProvider);
        } // AsPointer

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AssociatedMetadataTypeTypeDescriptionProvider);
        } // AsClrObject
    }
}
