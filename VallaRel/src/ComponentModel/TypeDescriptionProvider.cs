/*
 * Wraps a System.ComponentModel.TypeDescriptionProvider for the VallaRel object model by
 * forwarding each call to one held native provider. Arguments arrive as VallaRel types and are
 * turned into native ones first: types and arrays by casts, the service provider by
 * ClrUtils.UnWrap, and instances and components by ClrUtils.UnwrapObject. Native results come back
 * cast to VallaRel.Type, wrapped with ClrUtils.Wrap, or as plain strings and booleans. Every
 * method that takes an instance or component comes in two overloads with the same body, one for
 * Object and one for VallaRel.ClrObject. The implicit operators convert between wrapper, native
 * provider and ClrObject, with null mapped to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    using Common = VallaRel.Common;

    public class TypeDescriptionProvider : IClrObject
    {
        /// <summary>
        /// This field is the only state. No constructor creates a native provider, so a wrapper
        /// exists only over a provider handed in through the constructor or a conversion, and a
        /// null one is stored as is.
        /// </summary>
        private System.ComponentModel.TypeDescriptionProvider _TypeDescriptionProvider;
        public TypeDescriptionProvider( System.ComponentModel.TypeDescriptionProvider typeDescriptionProvider )
        {
            _TypeDescriptionProvider = typeDescriptionProvider;
        }

        public static implicit operator TypeDescriptionProvider( System.ComponentModel.TypeDescriptionProvider typeDescriptionProvider )
        {
            if ( typeDescriptionProvider != null )
                return new TypeDescriptionProvider( typeDescriptionProvider );
            return null;
        }

        public static implicit operator System.ComponentModel.TypeDescriptionProvider( TypeDescriptionProvider typeDescriptionProvider )
        {
            if ( typeDescriptionProvider != null )
                return typeDescriptionProvider._TypeDescriptionProvider;
            return null;
        }

        public static implicit operator TypeDescriptionProvider( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new TypeDescriptionProvider( (System.ComponentModel.TypeDescriptionProvider) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( TypeDescriptionProvider typeDescriptionProvider )
        {
            if ( typeDescriptionProvider != null )
                return Common.ClrUtils.AsClrObject( typeDescriptionProvider._TypeDescriptionProvider );
            return null;
        }


        //=====================================================
        //=====================================================
        //
        //              Methods of TypeDescriptionProvider
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public object CreateInstance( IServiceProvider provider, Type objectType, TypeArray argTypes, ObjectArray args)
        {
            // Returns the created object as the native provider gave it, with no wrapping.
            // TypeArray and ObjectArray reach the native call through casts to System.Type[] and
            // object[].
            return (object) _TypeDescriptionProvider.CreateInstance( Common.ClrUtils.UnWrap<System.IServiceProvider>( provider ), (System.Type) objectType, (System.Type[]) argTypes, (object[]) args );

        }
        [DispId( 1 )]
        public VallaRel.ClrObject CreateInstance_( IServiceProvider provider, Type objectType, TypeArray argTypes, ObjectArray args)
        {
            // Makes the same call as CreateInstance, but passes the result through
            // ClrUtils.AsClrObject. The trailing underscore is needed because C# overloads cannot
            // differ only in return type.
            return Common.ClrUtils.AsClrObject( _TypeDescriptionProvider.CreateInstance( Common.ClrUtils.UnWrap<System.IServiceProvider>( provider ), (System.Type) objectType, (System.Type[]) argTypes, (object[]) args ) );

        }
        [DispId( 2 )]
        public VallaRel.Collections.IDictionary GetCache( Object instance)
        {
            // The native cache dictionary is handed to ClrUtils.Wrap and returned as a VallaRel
            // IDictionary.
            return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _TypeDescriptionProvider.GetCache( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 3 )]
        public VallaRel.Collections.IDictionary GetCache( VallaRel.ClrObject instance)
        {
            // Has the same body as the Object overload, so callers holding a VallaRel.ClrObject
            // reach the same native call through ClrUtils.UnwrapObject.
            return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>( _TypeDescriptionProvider.GetCache( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 4 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetExtendedTypeDescriptor( Object instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetExtendedTypeDescriptor( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 5 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetExtendedTypeDescriptor( VallaRel.ClrObject instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetExtendedTypeDescriptor( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 6 )]
        public String GetFullComponentName( Object component)
        {
            // Returns the string as the native provider produced it, including a null result.
            return (String) _TypeDescriptionProvider.GetFullComponentName( Common.ClrUtils.UnwrapObject( component ) );

        }
        [DispId( 7 )]
        public String GetFullComponentName( VallaRel.ClrObject component)
        {
            return (String) _TypeDescriptionProvider.GetFullComponentName( Common.ClrUtils.UnwrapObject( component ) );

        }
        [DispId( 8 )]
        public VallaRel.Type GetReflectionType( Type objectType)
        {
            // GetReflectionType has five forms: by type, by instance, and by type plus instance,
            // where the last two each have an Object and a ClrObject overload. Each form converts
            // its arguments to native form and casts the native System.Type result to
            // VallaRel.Type.
            return (VallaRel.Type) _TypeDescriptionProvider.GetReflectionType( (System.Type) objectType );

        }
        [DispId( 9 )]
        public VallaRel.Type GetReflectionType( Object instance)
        {
            return (VallaRel.Type) _TypeDescriptionProvider.GetReflectionType( Common.ClrUtils.UnwrapObject( instance ) );

        }
        [DispId( 10 )]
        public VallaRel.Type GetReflectionType( VallaRel.ClrObject instance)
        {
            return (VallaRel.Type) _TypeDescriptionProvider.GetReflectionType( Common.ClrUtils.UnwrapObject( instance ) );

        }
        [DispId( 11 )]
        public VallaRel.Type GetReflectionType( Type objectType, Object instance)
        {
            return (VallaRel.Type) _TypeDescriptionProvider.GetReflectionType( (System.Type) objectType, Common.ClrUtils.UnwrapObject( instance ) );

        }
        [DispId( 12 )]
        public VallaRel.Type GetReflectionType( Type objectType, VallaRel.ClrObject instance)
        {
            return (VallaRel.Type) _TypeDescriptionProvider.GetReflectionType( (System.Type) objectType, Common.ClrUtils.UnwrapObject( instance ) );

        }
        [DispId( 13 )]
        public VallaRel.Type GetRuntimeType( Type reflectionType)
        {
            // Maps a reflection type back through the native provider; both the argument and the
            // result cross between VallaRel.Type and System.Type by casts.
            return (VallaRel.Type) _TypeDescriptionProvider.GetRuntimeType( (System.Type) reflectionType );

        }
        [DispId( 14 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor( Type objectType)
        {
            // Descriptor lookups return the native ICustomTypeDescriptor wrapped with
            // ClrUtils.Wrap. The overloads differ only in whether a type, an instance or both
            // reach the native GetTypeDescriptor.
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetTypeDescriptor( (System.Type) objectType ) );

        }
        [DispId( 15 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor( Object instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetTypeDescriptor( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 16 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor( VallaRel.ClrObject instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetTypeDescriptor( Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 17 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor( Type objectType, Object instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetTypeDescriptor( (System.Type) objectType, Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 18 )]
        public VallaRel.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor( Type objectType, VallaRel.ClrObject instance)
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>( _TypeDescriptionProvider.GetTypeDescriptor( (System.Type) objectType, Common.ClrUtils.UnwrapObject( instance ) ) );

        }
        [DispId( 19 )]
        public Boolean IsSupportedType( Type type)
        {
            // Returns the native provider's verdict for the given type after casting it to
            // System.Type.
            return (Boolean) _TypeDescriptionProvider.IsSupportedType( (System.Type) type );

        }
        [DispId( 20 )]
        public override String ToString()
        {
            return (String) _TypeDescriptionProvider.ToString();

        }
        [DispId( 21 )]
        public override Boolean Equals( Object obj )
        {
            // The native provider's Equals decides equality after the argument passes through
            // ClrUtils.UnwrapObject. GetHashCode below also forwards, so both agree on the same
            // native object.
            return (Boolean) _TypeDescriptionProvider.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 22 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _TypeDescriptionProvider.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 23 )]
        public override int GetHashCode()
        {
            return (int) _TypeDescriptionProvider.GetHashCode();

        }
        [DispId( 24 )]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType: this reports the native provider's runtime type, while
            // GetWrappedType reports the wrapper class.
            return (VallaRel.Type) _TypeDescriptionProvider.GetType();
        }
        [DispId( 25 )]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 26 )]
        public object Unwrap()
        {
            return _TypeDescriptionProvider;
        }
        [DispId( 27 )]
        public IntPtr AsPointer()
        {
            // Hands the native provider, not this wrapper, to ClrUtils.AsPointer, as Unwrap and
            // AsClrObject also do.
            return Common.ClrUtils.AsPointer( _TypeDescriptionProvider );
        }
        [DispId( 28 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _TypeDescriptionProvider );
        }
    }
}
