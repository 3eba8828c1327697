/*
 * Wraps a System.IdentityModel.Metadata.DisplayClaim so late-bound callers can reach it through
 * dispatch ids. The wrapper holds one framework instance and forwards every property, comparison
 * and type query to it. Constructors either adopt an existing framework object or build a new one
 * from the claim fields. The implicit operators move values between the wrapper, the framework
 * type and ClrObject, and map null to null in each direction. The wrapper keeps a reference, not a
 * copy, so its setters change the framework object itself, and any other holder of that object
 * sees the change.
 */
namespace VallaRel.IdentityModel.Metadata
{
	using System.Runtime.InteropServices;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Collections.Generic;
	using VallaRel.Common;

	using System.IdentityModel.Metadata;

	public  class DisplayClaim : IClrObject
	{
		#region Static Methods

		#endregion Static Methods

		#region Private Members

		/// <summary>
		/// Every member reads from or writes to this one framework object; only the constructors
		/// assign it.
		/// </summary>
		private System.IdentityModel.Metadata.DisplayClaim _DisplayClaim;

		#endregion Private Members

		#region Private Methods

		#endregion Private Methods

		#region Constructors

		/// <summary>
		/// Adopts the given instance without a null check; if it is null, every later property or
		/// method call throws NullReferenceException.
		/// </summary>
		public DisplayClaim(System.IdentityModel.Metadata.DisplayClaim displayClaim)
		{
			_DisplayClaim = displayClaim;
		}

		/// <summary>
		/// Builds a new framework claim from the claim type alone. The longer overloads add the
		/// tag, description, value and optional flag, in that argument order. This wrapper
		/// validates no arguments and leaves all checks to the framework constructor.
		/// </summary>
		public DisplayClaim(System.String claimType)
		{
			_DisplayClaim = new System.IdentityModel.Metadata.DisplayClaim(claimType);
		}

		public DisplayClaim(System.String claimType, System.String displayTag, System.String description)
		{
			_DisplayClaim = new System.IdentityModel.Metadata.DisplayClaim(claimType, displayTag, description);
		}

		public DisplayClaim(System.String claimType, System.String displayTag, System.String description, System.String displayValue)
		{
			_DisplayClaim = new System.IdentityModel.Metadata.DisplayClaim(claimType, displayTag, description, displayValue);
		}

		public DisplayClaim(System.String claimType, System.String displayTag, System.String description, System.String displayValue, System.Boolean optional)
		{
			_DisplayClaim = new System.IdentityModel.Metadata.DisplayClaim(claimType, displayTag, description, displayValue, optional);
		}

		#endregion Constructors

		#region Implicit Conversion

		/// <summary>
		/// A null framework claim becomes null rather than a wrapper around null, so callers can
		/// test the result for null.
		/// </summary>
		public static implicit operator DisplayClaim(System.IdentityModel.Metadata.DisplayClaim displayClaim)
		{
			if (displayClaim != null) return new DisplayClaim(displayClaim);
			return null;
		}

		/// <summary>
		/// Hands back the same instance the wrapper holds, so changes made through either side are
		/// shared.
		/// </summary>
		public static implicit operator System.IdentityModel.Metadata.DisplayClaim(DisplayClaim displayClaim)
		{
			if (displayClaim != null) return displayClaim._DisplayClaim;
			return null;
		}

		public static implicit operator DisplayClaim(ClrObject rObject)
		{
			// Unwraps the ClrObject and casts the result to the framework type; an object of any
			// other type makes the cast throw InvalidCastException.
			if (!(rObject == null)) return new DisplayClaim(((System.IdentityModel.Metadata.DisplayClaim)ClrUtils.UnwrapObject(rObject)));
			return null;
		}

		public static implicit operator ClrObject(DisplayClaim displayClaim)
		{
			if (displayClaim != null) return ClrUtils.AsClrObject(displayClaim._DisplayClaim);
			return null;
		}

		#endregion Implicit Conversion

		#region Properties

		/// <summary>
		/// Late-bound callers name members by these DispId numbers, so changing a number changes
		/// which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public System.String ClaimType 
		{
			// There is no setter, so this wrapper cannot change the claim type after construction.
			get
			{
				return (System.String)_DisplayClaim.ClaimType;
			}
		}

		[DispId(1)]
		public System.String DisplayTag 
		{
			get
			{
				return (System.String)_DisplayClaim.DisplayTag;
			}
			set
			{
				_DisplayClaim.DisplayTag = value;
			}
		}

		[DispId(2)]
		public System.String DisplayValue 
		{
			get
			{
				return (System.String)_DisplayClaim.DisplayValue;
			}
			set
			{
				_DisplayClaim.DisplayValue = value;
			}
		}

		[DispId(3)]
		public System.String Description 
		{
			get
			{
				return (System.String)_DisplayClaim.Description;
			}
			set
			{
				_DisplayClaim.Description = value;
			}
		}

		[DispId(4)]
		public System.Boolean Optional 
		{
			get
			{
				return (System.Boolean)_DisplayClaim.Optional;
			}
			set
			{
				_DisplayClaim.Optional = value;
			}
		}

		[DispId(5)]
		public System.Boolean WriteOptionalAttribute 
		{
			get
			{
				return (System.Boolean)_DisplayClaim.WriteOptionalAttribute;
			}
			set
			{
				_DisplayClaim.WriteOptionalAttribute = value;
			}
		}

		#endregion Properties

		#region System.IdentityModel.Metadata.Functions

		[DispId(6)]
		public override string ToString()
		{
			System.String retVal = (System.String)_DisplayClaim.ToString();
			return (System.String)retVal;
		}

		[DispId(7)]
		public override bool Equals(System.Object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the framework type's own
			// Equals decides the result on the unwrapped value.
			System.Boolean retVal = (System.Boolean)_DisplayClaim.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		/// <summary>
		/// Overload resolution picks this version for ClrObject arguments; it unwraps and compares
		/// the same way as the object version.
		/// </summary>
		[DispId(8)]
		public System.Boolean Equals(ClrObject obj)
		{
			System.Boolean retVal = (System.Boolean)_DisplayClaim.Equals(((System.Object)ClrUtils.UnwrapObject(obj)));
			return (System.Boolean)retVal;
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			// Taken from the framework object, in step with Equals, which also compares through
			// that object.
			System.Int32 retVal = (System.Int32)_DisplayClaim.GetHashCode();
			return (System.Int32)retVal;
		}

		#endregion System.IdentityModel.Metadata.Functions

		#region ClrObject

		/// <summary>
		/// Declared with new, so it hides object.GetType instead of overriding it. It reports the
		/// framework type only when called through a DisplayClaim reference; a call through an
		/// object reference still returns the wrapper's own type.
		/// </summary>
		[DispId(10)]
		 public new Type GetType()
		{
			Type retVal = (Type)_DisplayClaim.GetType();
			return (Type)retVal;
		}

		[DispId(11)]
		 public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the wrapper class's type, which is
			// the opposite of what GetType above returns.
			Type retVal = (Type)base.GetType();
			return (Type)retVal;
		}

		[DispId(12)]
		 public System.Object Unwrap()
		{
			System.Object retVal = (System.Object)_DisplayClaim;
			return (System.Object)retVal;
		}

		[DispId(13)]
		 public VallaRel.IntPtr AsPointer()
		{
			// The pointer ClrUtils returns refers to the framework object, not to this wrapper,
			// and is handed out as VallaRel.IntPtr.
			System.IntPtr retVal = (System.IntPtr)ClrUtils.AsPointer(_DisplayClaim);
			return (System.IntPtr)retVal;
		}

		[DispId(14)]
		 public ClrObject AsClrObject()
		{
			ClrObject retVal = (ClrObject)ClrUtils.AsClrObject(_DisplayClaim);
			return (ClrObject)retVal;
		}

		#endregion ClrObject

	}
}
