using System.Linq;
using VallaRel.Common;
using ClrAttribute = VallaRel.Attribute;
using ClrType = VallaRel.Type;
using ClrIntPtr = VallaRel.IntPtr;
using ClrBoolean = System.Boolean;
using ReturnAttribute = System.AttributeUsageAttribute;
using WinType = System.Type;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using WinAttribute = System.Attribute;
using RuntimeAttribute = System.Runtime.InteropServices.CoClassAttribute;
//dotnet class CoClassAttribute

namespace VallaRel.Runtime.InteropServices
{
    public partial class CoClassAttribute : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds the framework attribute that every member forwards to. The wrapping constructor
        /// stores it as given, so it can be null, and then any member that reads it throws.
        /// </summary>
        private RuntimeAttribute _CoClassAttribute;

        //dotnet CoClassAttribute (CoClassAttribute)
        //dotnet void	.ctor	(CoClassAttribute	coClass)
        public CoClassAttribute(RuntimeAttribute	coClassAttribute	) 
        {
            // No copy is made, so this wrapper and the caller share one attribute object.
            _CoClassAttribute = coClassAttribute;
        }
        //dotnet CoClassAttribute[new] (System.Type)
        //dotnet void	.ctor	(System.Type	coClass)
        public CoClassAttribute(ClrType 	coClass				) 
        {
            // The explicit cast turns the library Type into a System.Type before the framework
            // constructor runs, so this overload takes only library Type wrappers.
            _CoClassAttribute = new System.Runtime.InteropServices.CoClassAttribute((WinType)coClass);
        }
        //manual
        public CoClassAttribute(ClrAttribute 	attribute			) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.CoClassAttribute>(attribute)) { }

        public static implicit operator CoClassAttribute(RuntimeAttribute coClassAttribute)
        {
            // A null framework attribute gives back null instead of a wrapper around null, so a
            // script sees a missing value as null.
            if(!(coClassAttribute == null))
            {	
                return new CoClassAttribute(coClassAttribute);
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the stored object itself, with no copy, so identity is kept across the round
        /// trip.
        /// </summary>
        public static implicit operator RuntimeAttribute(CoClassAttribute coClassAttribute)
        {
            if(!(coClassAttribute == null))
            {	
                return coClassAttribute._CoClassAttribute;
            }
            else
                return null;
        }
        /// <summary>
        /// The unwrapped object is cast straight to CoClassAttribute, so a ClrObject that holds any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator CoClassAttribute(VallaRel.ClrObject rObject)
        {
            if(!(rObject == null))
            {
                return new CoClassAttribute((RuntimeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        /// <summary>
        /// Null maps to null, so a missing attribute stays null when it reaches the ClrObject side.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(CoClassAttribute coClassAttribute)
        {
            if(!(coClassAttribute == null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(coClassAttribute._CoClassAttribute);
            }
            else
                return null;
        }
        /// <summary>
        /// The DispId values set the dispatch identifiers that late-bound clients call. Renumbering
        /// or reordering them changes what a compiled client invokes.
        /// </summary>
        [DispId(0)]
        // dotnet property get_CoClass
        // The class this class is coming from.
        // System.Type get_CoClass ()
        public ClrType CoClass
        {
            get { return (ClrType	)_CoClassAttribute.CoClass; }
        }
        [DispId(1)]
        // dotnet property get_TypeId
        // When implemented in a derived class, gets a unique identifier for this Attribute.
        // System.Object get_TypeId ()
        public object TypeId
        {
            // Returns the raw TypeId. TypeId_ below returns the same value wrapped as a ClrObject
            // for clients that cannot hold a plain object.
            get { return (global::System.Object		)_CoClassAttribute.TypeId; }
        }

        [DispId(2)]
        // dotnet property get_TypeId_
        // When implemented in a derived class, gets a unique identifier for this Attribute.
        // VallaRel.Common.ClrObject get_TypeId ()
        public VallaRel.ClrObject TypeId_
        {
            get { return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_CoClassAttribute.TypeId); }
        }
        [DispId(3)]
        // dotnet method	Equals	
        // When implemented in a derived class, returns a value indicating whether this instance is equal to a specified object.
        // Boolean Equals (System.Object)
        public override global::System.Boolean Equals (object obj				)
        {
		    // The argument is unwrapped first so that a wrapper is compared with the framework
		    // attribute it holds, not with the wrapper itself.
		    return (global::System.Boolean		)this._CoClassAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(4)]
        // dotnet method	Equals	
        // When implemented in a derived class, returns a value indicating whether this instance is equal to a specified object.
        // Boolean Equals (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Equals (global::VallaRel.ClrObject 		obj				)
        {
		    // This overload is for dispatch clients that pass a ClrObject. It unwraps and compares
		    // the same way as the object overload.
		    return (global::System.Boolean		)this._CoClassAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(5)]
        // dotnet method	GetHashCode	
        // When implemented in a derived class, gets the unique identifier for this Attribute.
        // System.Int32 GetHashCode ()
        public override global::System.Int32 GetHashCode ()
        {
		    // The hash comes from the wrapped attribute, so two wrappers of equal attributes hash
		    // alike. This agrees with Equals.
		    return (global::System.Int32		)this._CoClassAttribute.GetHashCode();
	    }

        [DispId(6)]
        // dotnet method	Match	
        // When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
        // System.Boolean Match (System.Object)
        public 		 global::System.Boolean Match (global::System.Object 		obj				)
        {
		    // Match is passed through after the same unwrap as Equals.
		    return (global::System.Boolean		)this._CoClassAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(7)]
        // dotnet method	Match	
        // When implemented in a derived class, returns a value indicating whether this instance equals a specified object.
        // System.Boolean Match (VallaRel.Common.ClrObject)
        public 		 global::System.Boolean Match (global::VallaRel.ClrObject 		obj				)
        {
		    return (global::System.Boolean		)this._CoClassAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	    }

        [DispId(8)]
        // dotnet method	IsDefaultAttribute	
        // When implemented in a derived class, indicates whether the current instance is the default instance of the derived Attribute class.
        // System.Boolean IsDefaultAttribute ()
        public 		 global::System.Boolean IsDefaultAttribute ()
        {
		    return (global::System.Boolean		)this._CoClassAttribute.IsDefaultAttribute();
	    }

        [DispId(9)]
        // dotnet method	ToString	
        // Returns a System.String that represents the current System.Object.
        // System.String ToString ()
        public override global::System.String ToString ()
        {
		    return (global::System.String		)this._CoClassAttribute.ToString();
	    }
        
        [DispId(10)]
        // manual
        // System.Attribute as VallaRel.Attribute
        // Attribute AsAttribute ()
        public VallaRel.Attribute AsAttribute ()
        {
		    // Returns the same attribute seen through the base Attribute wrapper, so base members
		    // can be reached late-bound.
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Attribute>(this._CoClassAttribute);
	    }
        [DispId(11)]
        // manual
        // System.Attribute as VallaRel.Runtime.InteropServices._Attribute
        // _Attribute AsIAttribute ()
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute ()
        {
		    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._CoClassAttribute);
	    }

        [DispId(12)]
        // gettype
        // System.Type GetType ()
        public new ClrType GetType ()
        {
		    // The new GetType reports the framework attribute's type. GetWrappedType reports the
		    // wrapper's own type.
		    return (ClrType)this._CoClassAttribute.GetType();
	    }
        [DispId(13)]
        // manual
        // ClrType GetWrappedType ()
        public ClrType GetWrappedType ()
        {
		    // base.GetType is object.GetType on this wrapper, so it returns the wrapper class and
		    // not the framework attribute.
		    return (ClrType)base.GetType();
	    }

        [DispId(14)]
        // manual
        // VallaRel.IClrObject
        // System.Object Unwrap ()
        public global::System.Object Unwrap ()
        {
		    // Returns the shared framework object itself. A change made through it is seen by this
		    // wrapper.
		    return (global::System.Object)this._CoClassAttribute;
	    }

        [DispId(15)]
        // manual
        //VallaRel.IClrObject
        // IntPtr AsPointer ()
        public ClrIntPtr AsPointer ()
        {
    		// Gives a raw pointer for the wrapped attribute through ClrUtils. Its lifetime rules
    		// belong to ClrUtils.
    		return (ClrIntPtr)VallaRel.Common.ClrUtils.AsPointer(this._CoClassAttribute);
	    }
        [DispId(16)]
        // manual
        //VallaRel.IClrObject
        // VallaRel.Common.ClrObject AsClrObject ()
        public VallaRel.ClrObject AsClrObject ()
        {
		    return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._CoClassAttribute);
	    }


    }
}
