using VallaRel.Common;
using ClrType = VallaRel.Type;
using ClrIntPtr = VallaRel.IntPtr;
using ClrStreamWriter = System.IO.StreamWriter;
using WinType = System.Type;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using WinAttribute = System.Attribute;
using ClrAttribute = VallaRel.Attribute;
using ReturnAttribute = System.AttributeUsageAttribute;
using WinAttributeUsageAttribute = System.AttributeUsageAttribute;
using WinStreamWriter = System.IO.StreamWriter;
using RuntimeAttribute = System.Runtime.InteropServices.ComAliasNameAttribute;
//dotnet class ComAliasNameAttribute

namespace VallaRel.Runtime.InteropServices
{
    public partial class ComAliasNameAttribute : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds the framework alias attribute that every member forwards to. The wrapping
        /// constructor stores it as given, so it can be null.
        /// </summary>
        private RuntimeAttribute _ComAliasNameAttribute;

        //dotnet ComAliasNameAttribute (ComAliasNameAttribute)
        //dotnet void	.ctor	(ComAliasNameAttribute	comAliasNameAttribute)
        public ComAliasNameAttribute(RuntimeAttribute	comAliasNameAttribute					) 
        {
            // Stored without a copy, so this wrapper and the caller share the attribute.
            _ComAliasNameAttribute = comAliasNameAttribute;
        }
        //dotnet ComAliasNameAttribute[new] (System.String)
        //dotnet void	.ctor	(System.String	alias)
        public ComAliasNameAttribute(global::System.String 	alias									) 
        {
            // The alias string is passed to the framework constructor unchanged, and Value returns
            // it.
            _ComAliasNameAttribute = new RuntimeAttribute(alias);
        }
        //manual
        public ComAliasNameAttribute(ClrAttribute 	attribute			) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.ComAliasNameAttribute>(attribute)) { }

        public static implicit operator ComAliasNameAttribute(RuntimeAttribute comAliasNameAttribute)
        {
            // A null framework attribute gives back null instead of a wrapper around null.
            if(!(comAliasNameAttribute == null))
            {	
                return new ComAliasNameAttribute(comAliasNameAttribute);
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so a wrap and unwrap round trip keeps identity.
        /// </summary>
        public static implicit operator RuntimeAttribute(ComAliasNameAttribute comAliasNameAttribute)
        {
            if(!(comAliasNameAttribute == null))
            {	
                return comAliasNameAttribute._ComAliasNameAttribute;
            }
            else
                return null;
        }
        /// <summary>
        /// The unwrapped object is cast straight to ComAliasNameAttribute, so a ClrObject that
        /// holds any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator ComAliasNameAttribute(VallaRel.ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new ComAliasNameAttribute((RuntimeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Null maps to null, so a missing attribute stays null on the ClrObject side.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ComAliasNameAttribute comAliasNameAttribute)
        {
            if(!(comAliasNameAttribute == null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(comAliasNameAttribute._ComAliasNameAttribute);
            }
            else
                return null;
        }
        /// <summary>
        /// The DispId numbers are the dispatch contract with late-bound clients. Changing them
        /// breaks callers that were compiled against them.
        /// </summary>
        [DispId(0)]
        // dotnet property get_Value
        // Gets the alias.
        // System.String get_Value ()
        public 		 global::System.String Value
        {
            get { return (global::System.String	)_ComAliasNameAttribute.Value; }
        }
        [DispId(1)]
        // dotnet property get_TypeId
        // When implemented in a derived class, gets a unique identifier for this Attribute.
        // System.Object get_TypeId ()
        public object TypeId
        {
            // Returns the raw TypeId. TypeId_ returns the same value wrapped as a ClrObject.
            get { return (global::System.Object		)_ComAliasNameAttribute.TypeId; }
        }

        [DispId(2)]
        // dotnet property get_TypeId_
        // When implemented in a derived class, gets a unique identifier for this Attribute.
        // VallaRel.Common.ClrObject get_TypeId ()
        public VallaRel.ClrObject TypeId_
        {
            get { return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ComAliasNameAttribute.TypeId); }
        }
        [DispId(3)]
        // dotnet method	Equals	
        // When implemented in a derived class, returns a value indicating whether this instance is equal to a specified object.
        // Boolean Equals (System.Object)
        public override global::System.Boolean Equals (object obj				)
        {
		    // The argument is unwrapped first so that a wrapper equals the attribute it holds.
		    return (global::System.Boolean		)this._ComAliasNameAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }
        [DispId(4)]
        // dotnet method	Equals	
        // When implemented in a derived class, returns a value indicating whether this instance is equal to a specified object.
        // Boolean Equals (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Equals (global::VallaRel.ClrObject 		obj				)
        {
		    // This overload takes a ClrObject from dispatch clients and unwraps it the same way
		    // before comparing.
		    return (global::System.Boolean		)this._ComAliasNameAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(5)]
        // dotnet method	GetHashCode	
        // When implemented in a derived class, gets the unique identifier for this Attribute.
        // System.Int32 GetHashCode ()
        public override global::System.Int32 GetHashCode ()
        {
		    // The hash is forwarded from the wrapped attribute, which keeps it consistent with the
		    // forwarded Equals.
		    return (global::System.Int32		)this._ComAliasNameAttribute.GetHashCode();
	    }

        [DispId(6)]
        // dotnet method	Match	
        // When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
        // System.Boolean Match (System.Object)
        public 		 global::System.Boolean Match (global::System.Object 		obj				)
        {
		    // Match unwraps its argument in the same way as Equals.
		    return (global::System.Boolean		)this._ComAliasNameAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(7)]
        // dotnet method	Match	
        // When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
        // System.Boolean Match (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Match (global::VallaRel.ClrObject 		obj				)
        {
		    return (global::System.Boolean		)this._ComAliasNameAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(8)]
        // dotnet method	IsDefaultAttribute	
        // When implemented in a derived class, indicates whether the current instance is the default instance of the derived Attribute class.
        // System.Boolean IsDefaultAttribute ()
        public 		 global::System.Boolean IsDefaultAttribute ()
        {
		    return (global::System.Boolean		)this._ComAliasNameAttribute.IsDefaultAttribute();
	    }

        [DispId(9)]
        // dotnet method	ToString	
        // Returns a System.String that represents the current System.Object.
        // System.String ToString ()
        public override global::System.String ToString ()
        {
		    return (global::System.String		)this._ComAliasNameAttribute.ToString();
	    }
        [DispId(10)]
        // manual
        // System.Attribute as VallaRel.Attribute
        // Attribute AsAttribute ()
        public VallaRel.Attribute AsAttribute ()
        {
		    // Wraps the same instance as the base Attribute, so base members can be reached
		    // late-bound.
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(this._ComAliasNameAttribute);
	    }
        [DispId(11)]
        // manual
        // System.Attribute as VallaRel.Runtime.InteropServices._Attribute
        // _Attribute AsIAttribute ()
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ()
        {
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._ComAliasNameAttribute);
	    }

        [DispId(12)]
        // gettype
        // System.Type GetType ()
        public new ClrType GetType ()
        {
		    // Reports the framework attribute's type. GetWrappedType reports the wrapper class.
		    return (ClrType)this._ComAliasNameAttribute.GetType();
	    }
        [DispId(13)]
        // manual
        // ClrType GetWrappedType ()
        public ClrType GetWrappedType ()
        {
		    // base.GetType is object.GetType on the wrapper, so it returns this wrapper class.
		    return (ClrType)base.GetType();
	    }

        [DispId(14)]
        // manual
        // VallaRel.IClrObject
        // System.Object Unwrap ()
        public global::System.Object Unwrap ()
        {
		    // Returns the shared framework object itself, with no copy.
		    return (global::System.Object)this._ComAliasNameAttribute;
	    }

        [DispId(15)]
        // manual
        //VallaRel.IClrObject
        // IntPtr AsPointer ()
        public ClrIntPtr AsPointer ()
        {
    		// Gives a raw pointer to the wrapped attribute through ClrUtils.
    		return (ClrIntPtr)VallaRel.Common.ClrUtils.AsPointer(this._ComAliasNameAttribute);
	    }
        [DispId(16)]
        // manual
        //VallaRel.IClrObject
        // VallaRel.Common.ClrObject AsClrObject ()
        public VallaRel.ClrObject AsClrObject ()
        {
		    return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._ComAliasNameAttribute);
	    }


    }
}
