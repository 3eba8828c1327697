/*
 * Wraps System.Web.UI.ExpressionBinding, which ties a property name and type to an expression and
 * its prefix, for callers that work through IClrObject and dispatch IDs. Each wrapper holds one
 * framework object. Expression and ExpressionPrefix can be changed through the wrapper, while
 * Generated, ParsedExpressionData, PropertyName and PropertyType are read-only pass-throughs. The
 * implicit operators convert between the wrapper, the framework type and ClrObject, and each maps
 * null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// The DispId values run from 0 to 15 with no gaps. Renumbering or inserting one changes which
    /// member a late-bound caller reaches with a given ID.
    /// </summary>
    public class ExpressionBinding 
    	: IClrObject
    {
//#########################################################################################################
// (INTERNAL) INSTANCE CONSTRUCTORS
//#########################################################################################################

		private System.Web.UI.ExpressionBinding _ExpressionBinding;
    	//FOR WRAP (OBJECT TO STRUCT)
    	public ExpressionBinding(System.Web.UI.ExpressionBinding expressionBinding)
		{
			// (INTERNAL) INSTANCE FIELDS
			//INTERNAL OBJECT IS CASTED
			_ExpressionBinding = expressionBinding;
		}


		
		//OVERLOADED CSTORS
		public ExpressionBinding(string propertyName, Type propertyType, string expressionPrefix, string expression)
		{
			// (INTERNAL) INSTANCE FIELDS
			//CREATE OBJECT FOR COM
			_ExpressionBinding = new System.Web.UI.ExpressionBinding(propertyName, (System.Type)propertyType, expressionPrefix, expression);
		}
                
//#########################################################################################################
// (STATIC) INTERNAL OPERATORS
//#########################################################################################################

		public static implicit operator ExpressionBinding(System.Web.UI.ExpressionBinding expressionBinding)
		{
			// A null value converts to null. A non-null value gets a new wrapper on every
			// conversion, and all such wrappers share the same inner object.
			if(expressionBinding!=null)
			{
				return new ExpressionBinding(			expressionBinding);
			}
			return null;
		}

		public static implicit operator System.Web.UI.ExpressionBinding(ExpressionBinding expressionBinding)
		{
			if(expressionBinding!=null)
			{
				// Returns the held object itself, so changes made through either reference are
				// seen through both.
				return(			expressionBinding._ExpressionBinding);
			}
			return null;
		}
                

//#########################################################################################################
// (STATIC) OPERATORS
//#########################################################################################################

		public static implicit operator ExpressionBinding(ClrObject rObject)
		{
			if(rObject!=null)
			{					
				// The object that ClrUtils.UnwrapObject returns is cast to the framework type, and
				// the cast throws InvalidCastException when that object is of another type.
				return new ExpressionBinding((System.Web.UI.ExpressionBinding)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ExpressionBinding expressionBinding)
		{
			if(expressionBinding!=null)
			{					
				return ClrUtils.AsClrObject(expressionBinding._ExpressionBinding);
			}
			return null;
		}

                
//#########################################################################################################
// (INSTANCE)PROPERTES
//#########################################################################################################
        //DispId Incrementer
        
		[System.Runtime.InteropServices.DispId(0)]
        public string Expression
        {
            get
            {
               return _ExpressionBinding.Expression;
            }			
            set
            {
               // The new value is written straight into the framework object, so any other holder
               // of that object sees it at once.
               _ExpressionBinding.Expression=value;
            }
        }

		[System.Runtime.InteropServices.DispId(1)]
        public string ExpressionPrefix
        {
            get
            {
               return _ExpressionBinding.ExpressionPrefix;
            }			
            set
            {
               _ExpressionBinding.ExpressionPrefix=value;
            }
        }

		[System.Runtime.InteropServices.DispId(2)]
        public bool Generated
        {
            get
            {
               // This wrapper exposes only the getter, so Generated cannot be changed from here.
               return _ExpressionBinding.Generated;
            }
        }

		[System.Runtime.InteropServices.DispId(3)]
        public object ParsedExpressionData
        {
            get
            {
               // Returns the framework value as a plain object, exactly as the inner binding holds
               // it.
               return _ExpressionBinding.ParsedExpressionData;
            }
        }

		[System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ClrObject ParsedExpressionData_
        {
            get
            {
               // Reads the same value as ParsedExpressionData on each call but passes it through
               // ClrUtils.AsClrObject, for callers that need a ClrObject instead of a plain
               // object.
               return ClrUtils.AsClrObject(_ExpressionBinding.ParsedExpressionData);
            }
        }

		[System.Runtime.InteropServices.DispId(5)]
        public string PropertyName
        {
            get
            {
               return _ExpressionBinding.PropertyName;
            }
        }

		[System.Runtime.InteropServices.DispId(6)]
        public Type PropertyType
        {
            get
            {
               // Casts to the Type in scope, mirroring the constructor, which casts in the other
               // direction to System.Type before building the framework object.
               return (Type)_ExpressionBinding.PropertyType;
            }
        }

//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//INHERITED FRONT MEMBERS (3)

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _ExpressionBinding.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj)
		{
			// obj first goes through ClrUtils.UnwrapObject, so the inner binding is compared
			// against whatever that call returns. GetHashCode likewise comes from the inner
			// binding.
			return _ExpressionBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _ExpressionBinding.Equals(ClrUtils.UnwrapObject(obj));
		}
//#########################################################################################################

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return _ExpressionBinding.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType()
		{
			// Returns the inner binding's type. It hides object.GetType, so a call through an
			// object-typed reference returns the wrapper type instead.
			return (Type)_ExpressionBinding.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			// object.GetType on this instance, so the result is VallaRel.Web.UI.ExpressionBinding,
			// not System.Web.UI.ExpressionBinding.
			return (Type)base.GetType();
		}



		
//############################################################################################
// (INTERFACE) IClrObject
//############################################################################################
//DISP ID'S START AT 13
	

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() 
		{
			// Returns the same reference that the implicit operator to the framework type yields.
			return _ExpressionBinding;		
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(_ExpressionBinding);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ClrObject AsClrObject(){
			return ClrUtils.AsClrObject(_ExpressionBinding);
		}
}
}
