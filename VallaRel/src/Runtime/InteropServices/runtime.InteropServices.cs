/*
 * Wraps attribute types and the RegistrationServices and RuntimeEnvironment types from
 * System.Runtime.InteropServices in classes that implement IClrObject. Each wrapper keeps one
 * native instance in a private field and forwards every member to it. Values cross the boundary
 * through implicit conversions to and from the native type and ClrObject, where null always maps
 * to null. Assembly, Type and Guid arguments are converted by explicit casts before each forwarded
 * call. Members carry DispId numbers counted from 0 in declaration order. RuntimeEnvironmentHelper
 * keeps no state and exposes the static RuntimeEnvironment members as instance members.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Class OutAttribute
    /// </summary>
    public class OutAttribute: IClrObject
    {
        /// <summary>
        /// The native attribute every member forwards to; only the constructors assign it, and
        /// nothing checks it for null, so a wrapper built around null fails on its first member
        /// access.
        /// </summary>
        private System.Runtime.InteropServices.OutAttribute _OutAttribute;

        /// <summary>
        /// Constructor OutAttribute
        /// </summary>
        public OutAttribute(System.Runtime.InteropServices.OutAttribute outAttribute)
        {
            // Stores the caller's instance as is, so the wrapper and the caller share one object;
            // the Attribute overload below also ends here with whatever ClrUtils.UnWrap returned.
            this._OutAttribute = outAttribute;
        }

        /// <summary>
        /// Constructor OutAttribute
        /// </summary>
        public OutAttribute()
        {
            // Creates a fresh native OutAttribute, which has no settable state, so every wrapper
            // built this way holds an equivalent attribute.
            this._OutAttribute = new System.Runtime.InteropServices.OutAttribute();
        }

        /// <summary>
		/// Constructor OutAttribute
		/// </summary>
        public OutAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.OutAttribute>(attribute))
        {
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator OutAttribute(System.Runtime.InteropServices.OutAttribute outAttribute)
		{
			// Null in gives null out rather than a wrapper around null, which keeps the null-field
			// failure described on the field out of conversion paths.
			if (outAttribute != null)
			{
				// A new wrapper is allocated on every conversion, so converting the same native
				// attribute twice yields two distinct wrappers; compare them with Equals, not by
				// reference.
				return new OutAttribute(outAttribute);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.OutAttribute(OutAttribute outAttribute)
		{
			if (outAttribute != null)
			{
				// Returns the held instance itself, not a copy, so converting a wrapper back and
				// forth hands out the original native object.
				return outAttribute._OutAttribute;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator OutAttribute(ClrObject rObject)
		{
			// A null ClrObject becomes a null wrapper without calling ClrUtils.
			if (rObject != null)
			{
				// The value ClrUtils.UnwrapObject returns is cast to the native attribute type, so
				// the conversion throws InvalidCastException when the ClrObject holds some other
				// kind of object.
				return new OutAttribute((System.Runtime.InteropServices.OutAttribute) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(OutAttribute outAttribute)
		{
			if (outAttribute != null)
			{
				// Hands the native attribute, not this wrapper, to ClrUtils.AsClrObject, so the
				// ClrObject refers to the underlying object.
				return ClrUtils.AsClrObject(outAttribute._OutAttribute);
			}
			return null;
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
			// TypeId and TypeId_ return the same value in two forms: a raw object here and a
			// ClrObject below. C# cannot overload a property by return type, so the second one
			// takes the trailing underscore.
			get
			{
				return this._OutAttribute.TypeId;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
			get
			{
				// Wraps the native TypeId through ClrUtils for callers that work only with
				// ClrObject values.
				return ClrUtils.AsClrObject(this._OutAttribute.TypeId);
			}
		}

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the native
            // Attribute.Equals decides the result, comparing attribute type and field values
            // against the unwrapped object.
            return _OutAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for callers that hold a ClrObject.
            return _OutAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded to the native attribute, so it stays consistent with Equals: two wrappers
            // whose attributes compare equal also hash alike.
            return _OutAttribute.GetHashCode();
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // Match unwraps the argument the same way Equals does, so the native attribute's own
            // matching rule applies.
            return _OutAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _OutAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method IsDefaultAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            // True when the wrapped attribute is in its type's default state.
            return _OutAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            // Returns the native attribute's text, so logs show the wrapped type rather than the
            // wrapper class.
            return _OutAttribute.ToString();
        }

        /// <summary>
        /// Method AsAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native instance as an Attribute wrapper through ClrUtils.Wrap; no
            // new native object is created.
            return ClrUtils.Wrap<Attribute>(_OutAttribute);
        }

        /// <summary>
        /// Method AsIAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            // Exposes the native instance through the _Attribute interface wrapper.
            return ClrUtils.Wrap<_Attribute>(_OutAttribute);
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType, because it is declared without override. A call through this
            // class returns the wrapped attribute's type, but a call through an object reference
            // still returns the wrapper's type.
            return (Type) _OutAttribute.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding method above, so this returns
            // the wrapper class's own type.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the held native instance itself, the same object the implicit conversion to
            // the native type gives.
            return this._OutAttribute;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the native attribute, not from this wrapper.
            return ClrUtils.AsPointer(_OutAttribute);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion, except that this instance cannot
            // be null here.
            return ClrUtils.AsClrObject(_OutAttribute);
        }
    }

    /// <summary>
    /// Class PreserveSigAttribute
    /// </summary>
    public class PreserveSigAttribute: IClrObject
    {
        /// <summary>
        /// The native PreserveSigAttribute that every member forwards to; it is set only in the
        /// constructors, and the wrapper works only while it is non-null.
        /// </summary>
        private System.Runtime.InteropServices.PreserveSigAttribute _PreserveSigAttribute;

        /// <summary>
        /// Constructor PreserveSigAttribute
        /// </summary>
        public PreserveSigAttribute(System.Runtime.InteropServices.PreserveSigAttribute preserveSigAttribute)
        {
            // Keeps the caller's instance without copying, so the caller and the wrapper share it.
            this._PreserveSigAttribute = preserveSigAttribute;
        }

        /// <summary>
        /// Constructor PreserveSigAttribute
        /// </summary>
        public PreserveSigAttribute()
        {
            // A new native PreserveSigAttribute has no arguments or state, so wrappers made this
            // way hold equivalent attributes.
            this._PreserveSigAttribute = new System.Runtime.InteropServices.PreserveSigAttribute();
        }

        /// <summary>
		/// Constructor PreserveSigAttribute
		/// </summary>
        public PreserveSigAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.PreserveSigAttribute>(attribute))
        {
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator PreserveSigAttribute(System.Runtime.InteropServices.PreserveSigAttribute preserveSigAttribute)
		{
			// Null maps to null, so no wrapper ever exists around a missing attribute through this
			// path.
			if (preserveSigAttribute != null)
			{
				// Each conversion builds a separate wrapper, so reference equality between
				// converted wrappers is never guaranteed.
				return new PreserveSigAttribute(preserveSigAttribute);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.PreserveSigAttribute(PreserveSigAttribute preserveSigAttribute)
		{
			if (preserveSigAttribute != null)
			{
				// Gives back the exact native instance the wrapper holds.
				return preserveSigAttribute._PreserveSigAttribute;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator PreserveSigAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Unwraps the ClrObject and casts it; an object of another type throws
				// InvalidCastException here.
				return new PreserveSigAttribute((System.Runtime.InteropServices.PreserveSigAttribute) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(PreserveSigAttribute preserveSigAttribute)
		{
			if (preserveSigAttribute != null)
			{
				// Passes the native attribute to ClrUtils, so the ClrObject refers to it rather
				// than to the wrapper.
				return ClrUtils.AsClrObject(preserveSigAttribute._PreserveSigAttribute);
			}
			return null;
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
			get
			{
				// Raw TypeId of the native attribute; TypeId_ below gives the same value as a
				// ClrObject.
				return this._PreserveSigAttribute.TypeId;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
			get
			{
				return ClrUtils.AsClrObject(this._PreserveSigAttribute.TypeId);
			}
		}

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the native attribute's equality decides.
            return _PreserveSigAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _PreserveSigAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Delegated hash keeps equal wrapped attributes hashing alike, matching Equals.
            return _PreserveSigAttribute.GetHashCode();
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // Matching is decided by the native attribute after the argument is unwrapped.
            return _PreserveSigAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _PreserveSigAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method IsDefaultAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            // Reports whether the wrapped PreserveSigAttribute is its type's default instance.
            return _PreserveSigAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            // Text comes from the native attribute.
            return _PreserveSigAttribute.ToString();
        }

        /// <summary>
        /// Method AsAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native object as an Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_PreserveSigAttribute);
        }

        /// <summary>
        /// Method AsIAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            // Rewraps the same native object behind the _Attribute interface.
            return ClrUtils.Wrap<_Attribute>(_PreserveSigAttribute);
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType; only calls made through this class type get the wrapped
            // attribute's type.
            return (Type) _PreserveSigAttribute.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Reaches object.GetType past the hiding method, giving the wrapper's own class.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the shared native instance, not a copy.
            return this._PreserveSigAttribute;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer is obtained for the native attribute, not for this wrapper.
            return ClrUtils.AsPointer(_PreserveSigAttribute);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            // Same as the implicit conversion to ClrObject, but with no null branch.
            return ClrUtils.AsClrObject(_PreserveSigAttribute);
        }
    }

    /// <summary>
    /// Class PrimaryInteropAssemblyAttribute
    /// </summary>
    public class PrimaryInteropAssemblyAttribute: IClrObject
    {
        /// <summary>
        /// Holds the native attribute whose MajorVersion and MinorVersion the properties read back;
        /// it is set only by the constructors.
        /// </summary>
        private System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute _PrimaryInteropAssemblyAttribute;

        /// <summary>
        /// Constructor PrimaryInteropAssemblyAttribute
        /// </summary>
        public PrimaryInteropAssemblyAttribute(System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute primaryInteropAssemblyAttribute)
        {
            // Stores the given native attribute as is, so its version numbers are exposed without
            // change.
            this._PrimaryInteropAssemblyAttribute = primaryInteropAssemblyAttribute;
        }

        /// <summary>
        /// Constructor PrimaryInteropAssemblyAttribute
        /// </summary>
        public PrimaryInteropAssemblyAttribute(int major, int minor)
        {
            // Builds the native attribute from the two numbers. For example, (2, 1) gives
            // MajorVersion 2 and MinorVersion 1.
            this._PrimaryInteropAssemblyAttribute = new System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute((int) major, (int) minor);
        }

        /// <summary>
		/// Constructor PrimaryInteropAssemblyAttribute
		/// </summary>
        public PrimaryInteropAssemblyAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute>(attribute))
        {
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator PrimaryInteropAssemblyAttribute(System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute primaryInteropAssemblyAttribute)
		{
			// Null maps to null instead of to a wrapper with a null field.
			if (primaryInteropAssemblyAttribute != null)
			{
				// A new wrapper is made per conversion; wrappers compare equal through Equals, not
				// by reference.
				return new PrimaryInteropAssemblyAttribute(primaryInteropAssemblyAttribute);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute(PrimaryInteropAssemblyAttribute primaryInteropAssemblyAttribute)
		{
			if (primaryInteropAssemblyAttribute != null)
			{
				// Returns the very instance held, not a copy.
				return primaryInteropAssemblyAttribute._PrimaryInteropAssemblyAttribute;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator PrimaryInteropAssemblyAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Casts the unwrapped value to the native type, so a ClrObject holding any other
				// type throws InvalidCastException.
				return new PrimaryInteropAssemblyAttribute((System.Runtime.InteropServices.PrimaryInteropAssemblyAttribute) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(PrimaryInteropAssemblyAttribute primaryInteropAssemblyAttribute)
		{
			if (primaryInteropAssemblyAttribute != null)
			{
				// The ClrObject refers to the native attribute, not to the wrapper.
				return ClrUtils.AsClrObject(primaryInteropAssemblyAttribute._PrimaryInteropAssemblyAttribute);
			}
			return null;
		}

        /// <summary>
        /// Property MajorVersion
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MajorVersion
        {
			get
			{
				// First number given to the constructor.
				return this._PrimaryInteropAssemblyAttribute.MajorVersion;
			}
		}

        /// <summary>
        /// Property MinorVersion
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int MinorVersion
        {
			get
			{
				// Second number given to the constructor.
				return this._PrimaryInteropAssemblyAttribute.MinorVersion;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
			get
			{
				// The property DispIds here start at 2 because the two version properties take 0
				// and 1, so members keep their order-based numbers.
				return this._PrimaryInteropAssemblyAttribute.TypeId;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
			get
			{
				// Same TypeId as above, wrapped as a ClrObject.
				return ClrUtils.AsClrObject(this._PrimaryInteropAssemblyAttribute.TypeId);
			}
		}

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the native attribute after the argument is unwrapped, so two
            // wrappers built from equal version numbers compare equal.
            return _PrimaryInteropAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _PrimaryInteropAssemblyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals.
            return _PrimaryInteropAssemblyAttribute.GetHashCode();
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            // Native matching applied to the unwrapped argument.
            return _PrimaryInteropAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _PrimaryInteropAssemblyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method IsDefaultAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            // Forwards to the native attribute's default-state check.
            return _PrimaryInteropAssemblyAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            // Uses the native attribute's text.
            return _PrimaryInteropAssemblyAttribute.ToString();
        }

        /// <summary>
        /// Method AsAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native object as an Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_PrimaryInteropAssemblyAttribute);
        }

        /// <summary>
        /// Method AsIAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute()
        {
            // Rewraps the same native object as an _Attribute wrapper.
            return ClrUtils.Wrap<_Attribute>(_PrimaryInteropAssemblyAttribute);
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Hides object.GetType, so the result depends on the static type the caller uses: this
            // class gives the wrapped attribute's type, while object gives the wrapper's type.
            return (Type) _PrimaryInteropAssemblyAttribute.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // The wrapper's own class, reached through base to bypass the hiding GetType.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // The shared native instance.
            return this._PrimaryInteropAssemblyAttribute;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            // Pointer to the native attribute.
            return ClrUtils.AsPointer(_PrimaryInteropAssemblyAttribute);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // ClrObject for the native attribute; this instance is never null at this point.
            return ClrUtils.AsClrObject(_PrimaryInteropAssemblyAttribute);
        }
    }

    /// <summary>
    /// Class ProgIdAttribute
    /// </summary>
    public class ProgIdAttribute: IClrObject
    {
        /// <summary>
        /// Native ProgIdAttribute whose Value the wrapper exposes; only the constructors set it.
        /// </summary>
        private System.Runtime.InteropServices.ProgIdAttribute _ProgIdAttribute;

        /// <summary>
        /// Constructor ProgIdAttribute
        /// </summary>
        public ProgIdAttribute(System.Runtime.InteropServices.ProgIdAttribute progIdAttribute)
        {
            // Shares the caller's instance, so Value reports whatever id it was created with.
            this._ProgIdAttribute = progIdAttribute;
        }

        /// <summary>
        /// Constructor ProgIdAttribute
        /// </summary>
        public ProgIdAttribute(string progId)
        {
            // The given string becomes Value; for example, "Lib.Component" is read back unchanged
            // from Value.
            this._ProgIdAttribute = new System.Runtime.InteropServices.ProgIdAttribute(progId);
        }

        /// <summary>
		/// Constructor ProgIdAttribute
		/// </summary>
        public ProgIdAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ProgIdAttribute>(attribute))
        {
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ProgIdAttribute(System.Runtime.InteropServices.ProgIdAttribute progIdAttribute)
		{
			// A null attribute converts to a null wrapper.
			if (progIdAttribute != null)
			{
				// Each conversion produces a new wrapper around the same native attribute.
				return new ProgIdAttribute(progIdAttribute);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.ProgIdAttribute(ProgIdAttribute progIdAttribute)
		{
			if (progIdAttribute != null)
			{
				// Returns the held attribute itself.
				return progIdAttribute._ProgIdAttribute;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ProgIdAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Casts the unwrapped object to ProgIdAttribute; another type throws
				// InvalidCastException.
				return new ProgIdAttribute((System.Runtime.InteropServices.ProgIdAttribute) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(ProgIdAttribute progIdAttribute)
		{
			if (progIdAttribute != null)
			{
				// The ClrObject refers to the native attribute.
				return ClrUtils.AsClrObject(progIdAttribute._ProgIdAttribute);
			}
			return null;
		}

        /// <summary>
        /// Property Value
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Value
        {
			get
			{
				// The ProgID string held by the native attribute.
				return this._ProgIdAttribute.Value;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
			get
			{
				// Raw TypeId; the DispIds here are shifted by one because Value takes 0.
				return this._ProgIdAttribute.TypeId;
			}
		}

        /// <summary>
        /// Property TypeId
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
			get
			{
				// TypeId as a ClrObject.
				return ClrUtils.AsClrObject(this._ProgIdAttribute.TypeId);
			}
		}

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the native Equals compares against the real
            // attribute.
            return _ProgIdAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _ProgIdAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Hash taken from the native attribute, which agrees with Equals.
            return _ProgIdAttribute.GetHashCode();
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Matching is done by the native attribute on the unwrapped argument.
            return _ProgIdAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Match
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ProgIdAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method IsDefaultAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            // Forwards the native default-state check.
            return _ProgIdAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            // The native attribute's text.
            return _ProgIdAttribute.ToString();
        }

        /// <summary>
        /// Method AsAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native object as an Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_ProgIdAttribute);
        }

        /// <summary>
        /// Method AsIAttribute
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            // Rewraps the same native object as an _Attribute wrapper.
            return ClrUtils.Wrap<_Attribute>(_ProgIdAttribute);
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType; this method is chosen only when the caller's static type is
            // this class.
            return (Type) _ProgIdAttribute.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // The wrapper class's own type, taken through base.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // The held native instance.
            return this._ProgIdAttribute;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // Pointer to the native attribute.
            return ClrUtils.AsPointer(_ProgIdAttribute);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // ClrObject for the native attribute.
            return ClrUtils.AsClrObject(_ProgIdAttribute);
        }
    }

    /// <summary>
    /// Class RegistrationServices
    /// </summary>
    public class RegistrationServices: IClrObject
    {
        /// <summary>
        /// Native RegistrationServices that performs all registration work; the wrapper only
        /// converts arguments and forwards.
        /// </summary>
        private System.Runtime.InteropServices.RegistrationServices _RegistrationServices;

        /// <summary>
        /// Constructor RegistrationServices
        /// </summary>
        public RegistrationServices(System.Runtime.InteropServices.RegistrationServices registrationServices)
        {
            // Shares the given instance, so registrations made through either reference act on the
            // same object.
            this._RegistrationServices = registrationServices;
        }

        /// <summary>
        /// Constructor RegistrationServices
        /// </summary>
        public RegistrationServices()
        {
            // Creates its own native RegistrationServices.
            this._RegistrationServices = new System.Runtime.InteropServices.RegistrationServices();
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator RegistrationServices(System.Runtime.InteropServices.RegistrationServices registrationServices)
		{
			// Null maps to null.
			if (registrationServices != null)
			{
				// A new wrapper is made on each conversion.
				return new RegistrationServices(registrationServices);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.RegistrationServices(RegistrationServices registrationServices)
		{
			if (registrationServices != null)
			{
				// Returns the held native object unchanged.
				return registrationServices._RegistrationServices;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator RegistrationServices(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Casts the unwrapped object to the native type; a mismatch throws
				// InvalidCastException.
				return new RegistrationServices((System.Runtime.InteropServices.RegistrationServices) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(RegistrationServices registrationServices)
		{
			if (registrationServices != null)
			{
				// Wraps the native object, not this wrapper, as a ClrObject.
				return ClrUtils.AsClrObject(registrationServices._RegistrationServices);
			}
			return null;
		}

        /// <summary>
        /// Method RegisterAssembly
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool RegisterAssembly(VallaRel.Reflection.Assembly assembly, System.Runtime.InteropServices.AssemblyRegistrationFlags flags)
        {
            // The explicit cast turns the VallaRel Assembly into a System.Reflection.Assembly
            // before the call; the flags pass through unchanged and the native result is returned
            // as is.
            return this._RegistrationServices.RegisterAssembly((System.Reflection.Assembly) assembly, flags);
        }

        /// <summary>
        /// Method UnregisterAssembly
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool UnregisterAssembly(VallaRel.Reflection.Assembly assembly)
        {
            // Same cast on the assembly as in RegisterAssembly, then the native result is
            // returned.
            return this._RegistrationServices.UnregisterAssembly((System.Reflection.Assembly) assembly);
        }

        /// <summary>
        /// Method GetRegistrableTypesInAssembly
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public TypeArray GetRegistrableTypesInAssembly(VallaRel.Reflection.Assembly assembly)
        {
            // The native call returns a Type array, which is cast to TypeArray for the caller.
            return (TypeArray) this._RegistrationServices.GetRegistrableTypesInAssembly((System.Reflection.Assembly) assembly);
        }

        /// <summary>
        /// Method GetProgIdForType
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string GetProgIdForType(Type type)
        {
            // The Type argument is cast to global::System.Type, the type the native method takes.
            return this._RegistrationServices.GetProgIdForType((global::System.Type) type);
        }

        /// <summary>
        /// Method RegisterTypeForComClients
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void RegisterTypeForComClients(Type type, ref Guid g)
        {
            // A ref argument cannot be passed across a conversion, so the Guid is copied into a
            // local System.Guid first.
            System.Guid g_ = (System.Guid) g;
            // The native call receives the local by reference and may change it.
            this._RegistrationServices.RegisterTypeForComClients((global::System.Type) type, ref g_);
            // Copies the local back into the caller's Guid, so any change made by the native call
            // reaches the caller.
            g = (Guid) g_;
        }

        /// <summary>
        /// Method GetManagedCategoryGuid
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Guid GetManagedCategoryGuid()
        {
            // The native Guid is cast to the Guid type this method returns.
            return (Guid) this._RegistrationServices.GetManagedCategoryGuid();
        }

        /// <summary>
        /// Method TypeRequiresRegistration
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool TypeRequiresRegistration(Type type)
        {
            // The Type argument is cast to global::System.Type before the native call.
            return this._RegistrationServices.TypeRequiresRegistration((global::System.Type) type);
        }

        /// <summary>
        /// Method TypeRepresentsComType
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool TypeRepresentsComType(Type type)
        {
            // Same Type conversion, then the native answer is returned.
            return this._RegistrationServices.TypeRepresentsComType((global::System.Type) type);
        }

        /// <summary>
        /// Method RegisterTypeForComClients
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int RegisterTypeForComClients(Type type, System.Runtime.InteropServices.RegistrationClassContext classContext, System.Runtime.InteropServices.RegistrationConnectionType flags)
        {
            // Returns the native integer cookie for this registration; keep it, because
            // UnregisterTypeForComClients takes that same value to undo the registration.
            return this._RegistrationServices.RegisterTypeForComClients((global::System.Type) type, classContext, flags);
        }

        /// <summary>
        /// Method UnregisterTypeForComClients
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void UnregisterTypeForComClients(int cookie)
        {
            // Passes the cookie from the int-returning RegisterTypeForComClients back to the
            // native object.
            this._RegistrationServices.UnregisterTypeForComClients((int) cookie);
        }

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            // The native object's text.
            return _RegistrationServices.ToString();
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the native Equals runs.
            return _RegistrationServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _RegistrationServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals.
            return _RegistrationServices.GetHashCode();
        }

        /// <summary>
        /// Method AsIRegistrationServices
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IRegistrationServices AsIRegistrationServices()
        {
            // Rewraps the same native object behind the IRegistrationServices wrapper.
            return ClrUtils.Wrap<IRegistrationServices>(_RegistrationServices);
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType, giving the native type only to callers typed as this class.
            return (Type) _RegistrationServices.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // The wrapper's own class, reached through base.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // The held native instance.
            return this._RegistrationServices;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            // Pointer to the native object.
            return ClrUtils.AsPointer(_RegistrationServices);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            // ClrObject for the native object.
            return ClrUtils.AsClrObject(_RegistrationServices);
        }
    }

    /// <summary>
    /// Class RuntimeEnvironment
    /// </summary>
    public class RuntimeEnvironment: IClrObject
    {
        /// <summary>
        /// Native RuntimeEnvironment instance; this wrapper has no parameterless constructor and
        /// can only wrap an existing instance.
        /// </summary>
        private System.Runtime.InteropServices.RuntimeEnvironment _RuntimeEnvironment;

        /// <summary>
        /// Constructor RuntimeEnvironment
        /// </summary>
        public RuntimeEnvironment(System.Runtime.InteropServices.RuntimeEnvironment runtimeEnvironment)
        {
            // Stores the given instance without copying.
            this._RuntimeEnvironment = runtimeEnvironment;
        }

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator RuntimeEnvironment(System.Runtime.InteropServices.RuntimeEnvironment runtimeEnvironment)
		{
			// Null maps to null.
			if (runtimeEnvironment != null)
			{
				// A new wrapper is made per conversion.
				return new RuntimeEnvironment(runtimeEnvironment);
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator System.Runtime.InteropServices.RuntimeEnvironment(RuntimeEnvironment runtimeEnvironment)
		{
			if (runtimeEnvironment != null)
			{
				// Returns the held instance.
				return runtimeEnvironment._RuntimeEnvironment;
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator RuntimeEnvironment(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Casts the unwrapped object to the native type; another type throws
				// InvalidCastException.
				return new RuntimeEnvironment((System.Runtime.InteropServices.RuntimeEnvironment) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converter
		/// </summary>
		public static implicit operator ClrObject(RuntimeEnvironment runtimeEnvironment)
		{
			if (runtimeEnvironment != null)
			{
				// The ClrObject refers to the native instance.
				return ClrUtils.AsClrObject(runtimeEnvironment._RuntimeEnvironment);
			}
			return null;
		}

        /// <summary>
        /// Method ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            // The native object's text.
            return _RuntimeEnvironment.ToString();
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the native comparison.
            return _RuntimeEnvironment.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _RuntimeEnvironment.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with Equals.
            return _RuntimeEnvironment.GetHashCode();
        }

        /// <summary>
        /// Method GetType
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // Hides object.GetType and reports the native type to callers typed as this class.
            return (Type) _RuntimeEnvironment.GetType();
        }

        /// <summary>
        /// Method GetWrappedType
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            // The wrapper's own class, reached through base.
            return (Type) base.GetType();
        }

        /// <summary>
        /// Method Unwrap
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // The held native instance.
            return this._RuntimeEnvironment;
        }

        /// <summary>
        /// Method AsPointer
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // Pointer to the native instance.
            return ClrUtils.AsPointer(_RuntimeEnvironment);
        }

        /// <summary>
        /// Method AsClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // ClrObject for the native instance.
            return ClrUtils.AsClrObject(_RuntimeEnvironment);
        }
    }

    /// <summary>
    /// Class RuntimeEnvironmentHelper
    /// </summary>
    public class RuntimeEnvironmentHelper
    {
        /// <summary>
        /// Property SystemConfigurationFile
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string SystemConfigurationFile
        {
			get
			{
				// Read from the static RuntimeEnvironment member on every access; nothing is
				// cached, so each instance of this helper returns the same value.
				return System.Runtime.InteropServices.RuntimeEnvironment.SystemConfigurationFile;
			}
		}

        /// <summary>
        /// Method FromGlobalAccessCache
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool FromGlobalAccessCache(VallaRel.Reflection.Assembly a)
        {
            // The VallaRel Assembly is cast to System.Reflection.Assembly before the static call.
            return System.Runtime.InteropServices.RuntimeEnvironment.FromGlobalAccessCache((System.Reflection.Assembly) a);
        }

        /// <summary>
        /// Method GetSystemVersion
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string GetSystemVersion()
        {
            // Forwards straight to the static method.
            return System.Runtime.InteropServices.RuntimeEnvironment.GetSystemVersion();
        }

        /// <summary>
        /// Method GetRuntimeDirectory
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string GetRuntimeDirectory()
        {
            // Forwards straight to the static method.
            return System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
        }

        /// <summary>
        /// Method GetRuntimeInterfaceAsIntPtr
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr GetRuntimeInterfaceAsIntPtr(Guid clsid, Guid riid)
        {
            // Both Guids are cast to System.Guid, and the pointer from the static call is
            // returned.
            return (IntPtr) System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeInterfaceAsIntPtr((System.Guid) clsid, (System.Guid) riid);
        }

        /// <summary>
        /// Method GetRuntimeInterfaceAsObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object GetRuntimeInterfaceAsObject(Guid clsid, Guid riid)
        {
            // Returns the raw object from the static call.
            return System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeInterfaceAsObject((System.Guid) clsid, (System.Guid) riid);
        }

        /// <summary>
        /// Method GetRuntimeInterfaceAsObject
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject GetRuntimeInterfaceAsObject_(Guid clsid, Guid riid)
        {
            // Same static call as GetRuntimeInterfaceAsObject, but the result is wrapped as a
            // ClrObject; the trailing underscore is needed because the two overloads differ only
            // in return type.
            return ClrUtils.AsClrObject(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeInterfaceAsObject((System.Guid) clsid, (System.Guid) riid));
        }
    }
}
