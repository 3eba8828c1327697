/*
 * Wraps a System.ComponentModel.ComplexBindingPropertiesAttribute, which names a data source and
 * data member for complex data binding, behind members with DispIds 0 to 17. Constructors either
 * adopt an existing framework attribute or build one from zero, one or two strings. Properties,
 * equality and matching then forward to that single inner instance, unwrapping any argument
 * through ClrUtils first. Implicit operators convert between this wrapper, the framework attribute
 * and ClrObject, mapping null to null, and the As methods expose the same inner attribute under
 * other wrapper types.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class ComplexBindingPropertiesAttribute : IClrObject
    {
            /// <summary>
            /// This field is the only state. If it is null, every forwarding member throws
            /// NullReferenceException.
            /// </summary>
            System.ComponentModel.ComplexBindingPropertiesAttribute _ComplexBindingPropertiesAttribute;

            public ComplexBindingPropertiesAttribute(System.ComponentModel.ComplexBindingPropertiesAttribute complexBindingPropertiesAttribute)
            {
                this._ComplexBindingPropertiesAttribute = complexBindingPropertiesAttribute;
            }

            /// <summary>
            /// With no arguments the framework leaves both DataSource and DataMember null, the same
            /// state as its Default attribute. The one-string constructor below leaves only
            /// DataMember null.
            /// </summary>
            public ComplexBindingPropertiesAttribute()
            {
                _ComplexBindingPropertiesAttribute = new System.ComponentModel.ComplexBindingPropertiesAttribute();
            }

            public ComplexBindingPropertiesAttribute(string dataSource)
            {
                _ComplexBindingPropertiesAttribute = new System.ComponentModel.ComplexBindingPropertiesAttribute(dataSource);
            }

            public ComplexBindingPropertiesAttribute(string dataSource, string dataMember)
            {
                _ComplexBindingPropertiesAttribute = new System.ComponentModel.ComplexBindingPropertiesAttribute(dataSource, dataMember);
            }

			/// <summary>
			/// Recovers the framework attribute from the general Attribute wrapper through
			/// ClrUtils.UnWrap and then adopts it.
			/// </summary>
			public ComplexBindingPropertiesAttribute(Attribute attribute)
			:
				this(ClrUtils.UnWrap<System.ComponentModel.ComplexBindingPropertiesAttribute>(attribute))
			{}
                

            public static implicit operator ComplexBindingPropertiesAttribute(System.ComponentModel.ComplexBindingPropertiesAttribute complexBindingPropertiesAttribute)
            {
                if (complexBindingPropertiesAttribute != null)
                    return new ComplexBindingPropertiesAttribute(complexBindingPropertiesAttribute);
                else
                    return null;
            }

            public static implicit operator System.ComponentModel.ComplexBindingPropertiesAttribute(ComplexBindingPropertiesAttribute complexBindingPropertiesAttribute)
            {
                if (complexBindingPropertiesAttribute != null)
                    return complexBindingPropertiesAttribute._ComplexBindingPropertiesAttribute;
                else
                    return null;
            }
            
            /// <summary>
            /// If the object inside the ClrObject is not this framework attribute type, the cast
            /// raises InvalidCastException.
            /// </summary>
            public static implicit operator ComplexBindingPropertiesAttribute(ClrObject rObject)
            {
                if (rObject != null)
                    return new ComplexBindingPropertiesAttribute((System.ComponentModel.ComplexBindingPropertiesAttribute)ClrUtils.UnwrapObject(rObject));
                else
                    return null;
            }

            public static implicit operator ClrObject(ComplexBindingPropertiesAttribute complexBindingPropertiesAttribute)
            {
                if (complexBindingPropertiesAttribute != null)
                    return ClrUtils.AsClrObject(complexBindingPropertiesAttribute._ComplexBindingPropertiesAttribute);
                else
                    return null;
            }


            [DispId(0)]
			public string  DataSource
			{
				get
				{
					return _ComplexBindingPropertiesAttribute.DataSource;
				}
			}


            [DispId(1)]
			public string  DataMember
			{
				get
				{
					return _ComplexBindingPropertiesAttribute.DataMember;
				}
			}


            [DispId(2)]
			public object  TypeId
			{
				get
				{
					return _ComplexBindingPropertiesAttribute.TypeId;
				}
			}


            /// <summary>
            /// Returns the same value as TypeId, wrapped as ClrObject. The underscore keeps the two
            /// property names distinct.
            /// </summary>
            [DispId(3)]
			public ClrObject  TypeId_
			{
				get
				{
					return ClrUtils.AsClrObject(_ComplexBindingPropertiesAttribute.TypeId);
				}
			}



            /// <summary>
            /// The framework compares DataSource and DataMember, so two framework attributes with
            /// equal strings compare equal even when they are different instances.
            /// </summary>
            [DispId(4)]
			public override bool  Equals(object obj)
			{
				return _ComplexBindingPropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}


            [DispId(5)]
			public bool  Equals(ClrObject obj)
			{
				return _ComplexBindingPropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}


            [DispId(6)]
			public override int  GetHashCode()
			{
				return _ComplexBindingPropertiesAttribute.GetHashCode();
			}


            /// <summary>
            /// Forwards to the framework attribute's Match, which for this attribute type falls
            /// back to Equals.
            /// </summary>
            [DispId(7)]
			public bool  Match(object obj)
			{
				return _ComplexBindingPropertiesAttribute.Match(ClrUtils.UnwrapObject(obj));
			}


            [DispId(8)]
			public bool  Match(ClrObject obj)
			{
				return _ComplexBindingPropertiesAttribute.Match(ClrUtils.UnwrapObject(obj));
			}


            [DispId(9)]
			public bool  IsDefaultAttribute()
			{
				return _ComplexBindingPropertiesAttribute.IsDefaultAttribute();
			}


            [DispId(10)]
			public override string  ToString()
			{
				return _ComplexBindingPropertiesAttribute.ToString();
			}


            [DispId(11)]
			public Attribute  AsAttribute()
			{
				return ClrUtils.Wrap<Attribute>(_ComplexBindingPropertiesAttribute);
			}


            [DispId(12)]
			public VallaRel.Runtime.InteropServices._Attribute  AsIAttribute()
			{
				return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ComplexBindingPropertiesAttribute);
			}



            /// <summary>
            /// Reports the inner framework attribute's runtime type. GetWrappedType below reports
            /// this wrapper's own type via base.GetType().
            /// </summary>
            [DispId(13)]
			public Type  GetType()
			{
				return (Type)_ComplexBindingPropertiesAttribute.GetType();
			}


            [DispId(14)]
			public Type  GetWrappedType()
			{
				return (Type)base.GetType();
			}
            
        
            [DispId(15)]
            public object Unwrap()
            {
                return _ComplexBindingPropertiesAttribute;
            }


            [DispId(16)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_ComplexBindingPropertiesAttribute);
            }


            [DispId(17)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_ComplexBindingPropertiesAttribute);
            }
    }
}
