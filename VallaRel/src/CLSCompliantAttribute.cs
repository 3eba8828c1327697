/*
 * Wraps a System.CLSCompliantAttribute so that callers outside the runtime can read its
 * IsCompliant flag and call its object and Attribute members by DispId. Every member forwards to
 * the one attribute instance held in the private field. The implicit operators convert in both
 * directions between the wrapper, the raw attribute and ClrObject, and they map null to null. The
 * DispId numbers fix how late-bound callers address each member, so renumbering or reordering them
 * changes which member such a caller reaches.
 */
using System;


namespace VallaRel
{
	public class CLSCompliantAttribute : IClrObject
	{
		/// <summary>
		/// The one wrapped attribute. Only the constructors set it and nothing reassigns it. It is
		/// not null-checked, so a wrapper built around null throws NullReferenceException on its
		/// first member access.
		/// </summary>
		private System.CLSCompliantAttribute _CLSCompliantAttribute;
		
		public CLSCompliantAttribute(System.CLSCompliantAttribute cLSCompliantAttribute)
		{
			_CLSCompliantAttribute = cLSCompliantAttribute;
		}
		
		/// <summary>
		/// Creates a new attribute instead of wrapping an existing one, so IsCompliant returns
		/// exactly the flag passed here.
		/// </summary>
		public CLSCompliantAttribute(bool isCompliant)
		{
			_CLSCompliantAttribute = new System.CLSCompliantAttribute(isCompliant);
		}
		
		/// <summary>
		/// Passes the general Attribute wrapper through
		/// ClrUtils.UnWrap&lt;System.CLSCompliantAttribute&gt; and chains to the wrapping
		/// constructor with the result.
		/// </summary>
		public CLSCompliantAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.CLSCompliantAttribute>(attribute)){ }
		
		
		public static implicit operator CLSCompliantAttribute(System.CLSCompliantAttribute cLSCompliantAttribute)
		{
			if (cLSCompliantAttribute != null)
			{
				return new CLSCompliantAttribute(cLSCompliantAttribute);				
			}
			
			return null;
		}		
		
		public static implicit operator System.CLSCompliantAttribute(CLSCompliantAttribute cLSCompliantAttribute)
		{
			if (cLSCompliantAttribute != null)
			{
				return cLSCompliantAttribute._CLSCompliantAttribute;				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// The cast on the unwrapped value throws InvalidCastException when the ClrObject holds
		/// anything other than a System.CLSCompliantAttribute. A null ClrObject yields null rather
		/// than a wrapper.
		/// </summary>
		public static implicit operator CLSCompliantAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CLSCompliantAttribute((System.CLSCompliantAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));				
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(CLSCompliantAttribute cLSCompliantAttribute)
		{
			if (cLSCompliantAttribute != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(cLSCompliantAttribute._CLSCompliantAttribute);				
			}
			
			return null;
		}
		
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsCompliant { get { return _CLSCompliantAttribute.IsCompliant; }}
		
		[System.Runtime.InteropServices.DispId(1)]
		public object TypeId { get { return _CLSCompliantAttribute.TypeId; }}
		/// <summary>
		/// Returns the same value as TypeId, but as a ClrObject instead of a plain object, for
		/// callers that need that form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_CLSCompliantAttribute.TypeId); }}
		
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) { return _CLSCompliantAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) { return _CLSCompliantAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		
		/// <summary>
		/// Hashes the wrapped attribute, which keeps it consistent with both Equals overloads,
		/// since they also compare against the wrapped attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() { return _CLSCompliantAttribute.GetHashCode(); }
		
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj) { return _CLSCompliantAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj) { return _CLSCompliantAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute() { return _CLSCompliantAttribute.IsDefaultAttribute(); }
		
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() { return _CLSCompliantAttribute.ToString(); }
		
		
		[System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute() { return VallaRel.Common.ClrUtils.Wrap<Attribute>(_CLSCompliantAttribute); }
		
		
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CLSCompliantAttribute); }
		
		
		/// <summary>
		/// Reports the type of the wrapped attribute, not of this wrapper. GetWrappedType does the
		/// opposite.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType() { return (Type)_CLSCompliantAttribute.GetType(); }
		
		/// <summary>
		/// base.GetType() resolves to object.GetType, so this returns the wrapper class's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		
		/// <summary>
		/// Hands back the same instance that the field holds, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap() { return _CLSCompliantAttribute; }
		
		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CLSCompliantAttribute); }
		
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_CLSCompliantAttribute); }
	}
}
