/*
 * Wraps a framework DesigntimeLicenseContextSerializer instance for dispatch callers and offers
 * only conversions and identity members. The serializing itself is done by the static Serialize,
 * which DesigntimeLicenseContextSerializerHelper forwards to. Each implicit conversion returns
 * null for null input instead of a wrapper around null. Equality, hashing and ToString are
 * delegated to the held instance.
 */
using System;
using System.ComponentModel.Design;
using VallaRel.Common;
namespace VallaRel.ComponentModel.Design
{
	public class DesigntimeLicenseContextSerializer : IClrObject
	{
		/// <summary>
		/// Held framework instance; ToString, Equals and GetHashCode dereference it, so it is
		/// expected to be non-null.
		/// </summary>
		private System.ComponentModel.Design.DesigntimeLicenseContextSerializer _DesigntimeLicenseContextSerializer;
		public DesigntimeLicenseContextSerializer(System.ComponentModel.Design.DesigntimeLicenseContextSerializer designtimeLicenseContextSerializer)
		{
			_DesigntimeLicenseContextSerializer = designtimeLicenseContextSerializer;
		}
		public static implicit operator System.ComponentModel.Design.DesigntimeLicenseContextSerializer(DesigntimeLicenseContextSerializer designtimeLicenseContextSerializer)
		{
			if(designtimeLicenseContextSerializer != null)
				return designtimeLicenseContextSerializer._DesigntimeLicenseContextSerializer;
			return null;
		}
		public static implicit operator DesigntimeLicenseContextSerializer(System.ComponentModel.Design.DesigntimeLicenseContextSerializer designtimeLicenseContextSerializer)
		{
			if(designtimeLicenseContextSerializer != null)
				return new DesigntimeLicenseContextSerializer(designtimeLicenseContextSerializer);
			return null;
		}
		public static implicit operator DesigntimeLicenseContextSerializer(ClrObject rObject)
		{
			if(rObject != null)
				return new DesigntimeLicenseContextSerializer((System.ComponentModel.Design.DesigntimeLicenseContextSerializer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DesigntimeLicenseContextSerializer designtimeLicenseContextSerializer)
		{
			if(designtimeLicenseContextSerializer != null)
				return VallaRel.Common.ClrUtils.AsClrObject(designtimeLicenseContextSerializer._DesigntimeLicenseContextSerializer);
			return null;
		}
		#region Methods
		/// <summary>
		/// DispIds start at 0 with the methods here, as the class declares no properties. Callers
		/// bind by these numbers, so their order matters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public override string ToString()
		{
			return (_DesigntimeLicenseContextSerializer.ToString());
		}
		[System.Runtime.InteropServices.DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, so equality is judged on framework
			// objects, which matches GetHashCode hashing the held instance.
			return (_DesigntimeLicenseContextSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return (_DesigntimeLicenseContextSerializer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public override int GetHashCode()
		{
			return (_DesigntimeLicenseContextSerializer.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)(_DesigntimeLicenseContextSerializer.GetType());
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type through base.GetType, whereas GetType above
			// reports the held serializer's type.
			return (VallaRel.Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return _DesigntimeLicenseContextSerializer;
		}
		[System.Runtime.InteropServices.DispId(7)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DesigntimeLicenseContextSerializer);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DesigntimeLicenseContextSerializer);
		}
		#endregion
	}
}
