/*
 * Exposes a framework AssemblyTargetedPatchBandAttribute to COM by holding one instance and
 * forwarding nearly every member to it. A wrapper is built from a framework attribute, from a band
 * string, or from another wrapper through ClrUtils.UnWrap. Four implicit operators convert between
 * this wrapper, the framework type and ClrObject, and each maps null to null. ClrUtils.Wrap,
 * AsClrObject and AsPointer are called with the inner attribute, while UnwrapObject is applied to
 * incoming arguments.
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
		/// The Guid fixes the COM class identity, so changing it cuts off clients registered
		/// against it. ClassInterfaceType.None means no class interface is generated, so COM
		/// callers reach members through the interfaces the class implements.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.Guid("95D2814C-2054-4FFD-8029-60602AAD2550")]
		[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
		public class AssemblyTargetedPatchBandAttribute : IClrObject
		{
			/// <summary>
			/// The single framework instance every forwarding member reads. It is set only by
			/// constructors, never reassigned, and not checked for null by any member.
			/// </summary>
			private System.Runtime.AssemblyTargetedPatchBandAttribute _AssemblyTargetedPatchBandAttribute;
			
			public AssemblyTargetedPatchBandAttribute(System.Runtime.AssemblyTargetedPatchBandAttribute assemblyTargetedPatchBandAttribute)
			{
				this._AssemblyTargetedPatchBandAttribute = assemblyTargetedPatchBandAttribute;
			}
			
			public AssemblyTargetedPatchBandAttribute(string targetedPatchBand)
			{
				this._AssemblyTargetedPatchBandAttribute = new System.Runtime.AssemblyTargetedPatchBandAttribute(targetedPatchBand);
			}
			
			/// <summary>
			/// Chains to the storing constructor with whatever ClrUtils.UnWrap returns, so no new
			/// framework attribute is created here. A null result is stored as is and surfaces as a
			/// NullReferenceException at the first forwarding member.
			/// </summary>
			public AssemblyTargetedPatchBandAttribute(Attribute attribute)
				: this(ClrUtils.UnWrap<System.Runtime.AssemblyTargetedPatchBandAttribute>(attribute))
			{
			}
			
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.AssemblyTargetedPatchBandAttribute), MarshalCookie = "AssemblyTargetedPatchBandAttribute")]
			public static implicit operator AssemblyTargetedPatchBandAttribute(System.Runtime.AssemblyTargetedPatchBandAttribute assemblyTargetedPatchBandAttribute)
			{
				// Null maps to null rather than to a wrapper around null. Any other value gets a
				// new wrapper on each conversion, so two conversions of one attribute are not
				// reference-equal.
				if (assemblyTargetedPatchBandAttribute != null)
					return new AssemblyTargetedPatchBandAttribute(assemblyTargetedPatchBandAttribute);
				return null;
			}
			
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.AssemblyTargetedPatchBandAttribute), MarshalCookie = "System.Runtime.AssemblyTargetedPatchBandAttribute")]
			public static implicit operator System.Runtime.AssemblyTargetedPatchBandAttribute(AssemblyTargetedPatchBandAttribute assemblyTargetedPatchBandAttribute)
			{
				// Hands back the stored reference itself, the same object Unwrap returns.
				if (assemblyTargetedPatchBandAttribute != null)
					return assemblyTargetedPatchBandAttribute._AssemblyTargetedPatchBandAttribute;
				return null;
			}
			
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.AssemblyTargetedPatchBandAttribute), MarshalCookie = "AssemblyTargetedPatchBandAttribute")]
			public static implicit operator AssemblyTargetedPatchBandAttribute(ClrObject rObject)
			{
				// Only rObject is null-checked. The unwrapped value is cast, so an object of
				// another type throws InvalidCastException, and a null result yields a wrapper
				// around null.
				if (rObject != null)
					return new AssemblyTargetedPatchBandAttribute((System.Runtime.AssemblyTargetedPatchBandAttribute)ClrUtils.UnwrapObject(rObject));
				return null;
			}
			
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public static implicit operator ClrObject(AssemblyTargetedPatchBandAttribute assemblyTargetedPatchBandAttribute)
			{
				if (assemblyTargetedPatchBandAttribute != null)
					return ClrUtils.AsClrObject(assemblyTargetedPatchBandAttribute._AssemblyTargetedPatchBandAttribute);
				return null;
			}
			
			/// <summary>
			/// DispId 0 is the COM default member, so a late-bound caller asking for the object's
			/// value gets this band string.
			/// </summary>
			[DispId(0)]
			public string TargetedPatchBand
			{
				get { return this._AssemblyTargetedPatchBandAttribute.TargetedPatchBand; }
			}
			
			[DispId(1)]
			public object TypeId
			{
				get { return this._AssemblyTargetedPatchBandAttribute.TypeId; }
			}
			
			/// <summary>
			/// Gives the same TypeId value, but passed through ClrUtils.AsClrObject for callers
			/// that expect a ClrObject rather than a raw object.
			/// </summary>
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public ClrObject TypeId_
			{
				get { return ClrUtils.AsClrObject(this._AssemblyTargetedPatchBandAttribute.TypeId); }
			}
			
			/// <summary>
			/// The argument goes through ClrUtils.UnwrapObject before the framework comparison, so
			/// equality is decided against what that returns. GetHashCode also forwards, which
			/// keeps hashing in step with this Equals.
			/// </summary>
			[DispId(3)]
			public override bool Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Object), MarshalCookie = "System.Object")] object obj)
			{
				return this._AssemblyTargetedPatchBandAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(4)]
			public bool Equals(ClrObject obj)
			{
				return this._AssemblyTargetedPatchBandAttribute.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(5)]
			public override int GetHashCode()
			{
				return this._AssemblyTargetedPatchBandAttribute.GetHashCode();
			}
			
			[DispId(6)]
			public bool Match(object obj)
			{
				return this._AssemblyTargetedPatchBandAttribute.Match(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(7)]
			public bool Match(ClrObject obj)
			{
				return this._AssemblyTargetedPatchBandAttribute.Match(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(8)]
			public bool IsDefaultAttribute()
			{
				return this._AssemblyTargetedPatchBandAttribute.IsDefaultAttribute();
			}
			
			[DispId(9)]
			public override string ToString()
			{
				return this._AssemblyTargetedPatchBandAttribute.ToString();
			}
			
			[DispId(10)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Attribute), MarshalCookie = "System.Attribute")]
			public Attribute AsAttribute()
			{
				return ClrUtils.Wrap<Attribute>(this._AssemblyTargetedPatchBandAttribute);
			}
			
			[DispId(11)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.InteropServices._Attribute), MarshalCookie = "_Attribute")]
			public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			{
				return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._AssemblyTargetedPatchBandAttribute);
			}
			
			/// <summary>
			/// Hides object.GetType and reports the framework attribute's runtime type, not the
			/// wrapper's.
			/// </summary>
			[DispId(12)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
			public Type GetType()
			{
				return this._AssemblyTargetedPatchBandAttribute.GetType();
			}
			
			/// <summary>
			/// base.GetType() resolves to object.GetType, so this returns the wrapper class's own
			/// type.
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
				return this._AssemblyTargetedPatchBandAttribute;
			}
			
			[DispId(15)]
			public IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(this._AssemblyTargetedPatchBandAttribute);
			}
			
			[DispId(16)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(this._AssemblyTargetedPatchBandAttribute);
			}
		}
	}
}
