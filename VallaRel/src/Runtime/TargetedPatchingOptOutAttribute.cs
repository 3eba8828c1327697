/*
 * Exposes a framework TargetedPatchingOptOutAttribute to COM and script clients. A single private
 * field holds the framework attribute, and the constructors either create it or adopt it. The
 * implicit operators convert between wrapper, framework attribute and ClrObject, mapping null to
 * null. Each member forwards to the held attribute, unwrapping any argument first. The As* methods
 * and Unwrap return the same instance in other shapes, so it can pass between wrappers.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;

namespace VallaRel
{
	namespace Runtime
	{
		/// <summary>
		/// COM wrapper for TargetedPatchingOptOutAttribute. Members forward to the held attribute.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.Guid("4490AC3B-8C22-4231-9266-C8BE185360CF")]
		[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
		public class TargetedPatchingOptOutAttribute : IClrObject
		{
			/// <summary>
			/// The only state, set by the constructors and never reassigned; a wrapper created with
			/// null throws NullReferenceException at its first member call.
			/// </summary>
			private System.Runtime.TargetedPatchingOptOutAttribute _TargetedPatchingOptOutAttribute;
			
			/// <summary>
			/// Adopts the given attribute as is, with no null check; the operators below call it
			/// only for non-null values.
			/// </summary>
			public TargetedPatchingOptOutAttribute(System.Runtime.TargetedPatchingOptOutAttribute targetedPatchingOptOutAttribute)
			{
				this._TargetedPatchingOptOutAttribute = targetedPatchingOptOutAttribute;
			}
			
			/// <summary>
			/// The reason text is stored by the framework attribute and read back through Reason.
			/// </summary>
			public TargetedPatchingOptOutAttribute(string reason)
			{
				this._TargetedPatchingOptOutAttribute = new System.Runtime.TargetedPatchingOptOutAttribute(reason);
			}
			
			/// <summary>
			/// Unwraps the generic Attribute wrapper to this attribute type.
			/// </summary>
			public TargetedPatchingOptOutAttribute(Attribute attribute)
				: this(ClrUtils.UnWrap<System.Runtime.TargetedPatchingOptOutAttribute>(attribute))
			{
			}
			
			/// <summary>
			/// Each call builds a new wrapper, so two conversions of one framework attribute give
			/// distinct wrappers over the same instance.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.TargetedPatchingOptOutAttribute), MarshalCookie = "TargetedPatchingOptOutAttribute")]
			public static implicit operator TargetedPatchingOptOutAttribute(System.Runtime.TargetedPatchingOptOutAttribute targetedPatchingOptOutAttribute)
			{
				if (targetedPatchingOptOutAttribute != null)
					return new TargetedPatchingOptOutAttribute(targetedPatchingOptOutAttribute);
				return null;
			}
			
			/// <summary>
			/// Lets a wrapper be passed where framework code expects the attribute, handing over
			/// the held instance.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.TargetedPatchingOptOutAttribute), MarshalCookie = "System.Runtime.TargetedPatchingOptOutAttribute")]
			public static implicit operator System.Runtime.TargetedPatchingOptOutAttribute(TargetedPatchingOptOutAttribute targetedPatchingOptOutAttribute)
			{
				if (targetedPatchingOptOutAttribute != null)
					return targetedPatchingOptOutAttribute._TargetedPatchingOptOutAttribute;
				return null;
			}
			
			/// <summary>
			/// Throws InvalidCastException for a ClrObject holding another type.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.TargetedPatchingOptOutAttribute), MarshalCookie = "TargetedPatchingOptOutAttribute")]
			public static implicit operator TargetedPatchingOptOutAttribute(ClrObject rObject)
			{
				if (rObject != null)
					return new TargetedPatchingOptOutAttribute((System.Runtime.TargetedPatchingOptOutAttribute)ClrUtils.UnwrapObject(rObject));
				return null;
			}
			
			/// <summary>
			/// Wraps the framework attribute rather than this wrapper, so the result converts back
			/// through the ClrObject operator above.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public static implicit operator ClrObject(TargetedPatchingOptOutAttribute targetedPatchingOptOutAttribute)
			{
				if (targetedPatchingOptOutAttribute != null)
					return ClrUtils.AsClrObject(targetedPatchingOptOutAttribute._TargetedPatchingOptOutAttribute);
				return null;
			}
			
			[DispId(0)]
			public string Reason
			{
				// Read straight from the framework attribute, which keeps the reason given at
				// construction.
				get { return this._TargetedPatchingOptOutAttribute.Reason; }
			}
			
			[DispId(1)]
			public object TypeId
			{
				// Attribute.TypeId returns the attribute's type by default, so instances of this
				// attribute share one TypeId unless the framework type overrides it.
				get { return this._TargetedPatchingOptOutAttribute.TypeId; }
			}
			
			/// <summary>
			/// TypeId as a ClrObject. The underscore separates it from the raw TypeId property for
			/// COM.
			/// </summary>
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public ClrObject TypeId_
			{
				get { return ClrUtils.AsClrObject(this._TargetedPatchingOptOutAttribute.TypeId); }
			}
			
			[DispId(3)]
			public override bool Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Object), MarshalCookie = "System.Object")] object obj)
			{
				// Attribute.Equals compares type and field values, so two wrappers built
				// separately from the same reason text, for example "x", compare equal here even
				// though they hold different framework instances.
				return this._TargetedPatchingOptOutAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(4)]
			public bool Equals(ClrObject obj)
			{
				// Unwraps the same way as the object overload, so a script holding a ClrObject
				// gets the same answer as one passing the raw object.
				return this._TargetedPatchingOptOutAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(5)]
			public override int GetHashCode()
			{
				// Attribute hashing follows field values, so attributes that are equal by Equals
				// above give equal hashes.
				return this._TargetedPatchingOptOutAttribute.GetHashCode();
			}
			
			/// <summary>
			/// Unwraps the argument before Attribute.Match so wrappers compare by their framework
			/// instances.
			/// </summary>
			[DispId(6)]
			public bool Match(object obj)
			{
				return this._TargetedPatchingOptOutAttribute.Match(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(7)]
			public bool Match(ClrObject obj)
			{
				// Attribute.Match falls back to Equals unless the attribute type overrides it, so
				// by default this answers like Equals above.
				return this._TargetedPatchingOptOutAttribute.Match(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(8)]
			public bool IsDefaultAttribute()
			{
				// Attribute.IsDefaultAttribute returns false unless the attribute type overrides
				// it.
				return this._TargetedPatchingOptOutAttribute.IsDefaultAttribute();
			}
			
			[DispId(9)]
			public override string ToString()
			{
				return this._TargetedPatchingOptOutAttribute.ToString();
			}
			
			[DispId(10)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Attribute), MarshalCookie = "System.Attribute")]
			public Attribute AsAttribute()
			{
				// Wraps the same instance as a general Attribute; the constructor taking an
				// Attribute reverses this.
				return ClrUtils.Wrap<Attribute>(this._TargetedPatchingOptOutAttribute);
			}
			
			[DispId(11)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.InteropServices._Attribute), MarshalCookie = "_Attribute")]
			public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			{
				return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._TargetedPatchingOptOutAttribute);
			}
			
			[DispId(12)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
			public Type GetType()
			{
				// Hides Object.GetType so script callers see the framework attribute type, which
				// is also what TypeId returns by default.
				return this._TargetedPatchingOptOutAttribute.GetType();
			}
			
			/// <summary>
			/// base.GetType() gives the wrapper class, unlike the hidden GetType.
			/// </summary>
			[DispId(13)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
			public Type GetWrappedType()
			{
				return base.GetType();
			}
			
			[DispId(14)]
			public object Unwrap()
			{
				// Returns the raw framework attribute, for passing to framework APIs or back into
				// the conversion operators.
				return this._TargetedPatchingOptOutAttribute;
			}
			
			[DispId(15)]
			public IntPtr AsPointer()
			{
				// The pointer is taken from the held attribute, not from this wrapper.
				return ClrUtils.AsPointer(this._TargetedPatchingOptOutAttribute);
			}
			
			[DispId(16)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(this._TargetedPatchingOptOutAttribute);
			}
		}
	}
}
