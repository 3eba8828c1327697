/*
 * Wraps a System.Configuration.ContextInformation, which describes the context a configuration
 * object is evaluated in, and forwards its members by dispatch ID. The only constructor adopts an
 * existing inner instance, and the implicit conversions map null to null. HostingContext and
 * GetSection each come in two forms: the raw object, and the same value wrapped as ClrObject in
 * the form with a trailing underscore.
 */
using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	public class ContextInformation : IClrObject
	{
		/// <summary>
		/// No constructor here creates this instance, so every wrapper of this type refers to a
		/// context obtained elsewhere.
		/// </summary>
		private System.Configuration.ContextInformation _ContextInformation;


		public ContextInformation(System.Configuration.ContextInformation contextInformation) => _ContextInformation = contextInformation;


		public static implicit operator ContextInformation(System.Configuration.ContextInformation contextInformation) { if (contextInformation != null) return new ContextInformation(contextInformation); return null; }


		public static implicit operator System.Configuration.ContextInformation(ContextInformation contextInformation) { if (contextInformation != null) return contextInformation._ContextInformation; return null; }


		public static implicit operator ContextInformation(ClrObject rObject) { if (rObject != null) return new ContextInformation((System.Configuration.ContextInformation)ClrUtils.UnwrapObject(rObject)); return null; }


		public static implicit operator ClrObject(ContextInformation contextInformation) { if (contextInformation != null) return ClrUtils.AsClrObject(contextInformation._ContextInformation); return null; }


		// このコンテキストのホスティング コンテキストを返します。 
		[DispId(0)]
		public object HostingContext { get { return _ContextInformation.HostingContext; } }


		[DispId(1)]
		public ClrObject HostingContext_ { get { return ClrUtils.AsClrObject(_ContextInformation.HostingContext); } }


		// 構成オブジェクトがマシン レベルでのみ適用されるかどうかを返します。 
		[DispId(2)]
		public bool IsMachineLevel { get { return _ContextInformation.IsMachineLevel; } }


		// 指定したセクションを返します。 
		[DispId(3)]
		public object GetSection(string sectionName) => _ContextInformation.GetSection(sectionName);


		/// <summary>
		/// Makes its own GetSection call on the inner context and wraps the result as ClrObject,
		/// instead of reusing the raw form above.
		/// </summary>
		[DispId(4)]
		public ClrObject GetSection_(string sectionName) => ClrUtils.AsClrObject(_ContextInformation.GetSection(sectionName));


		// 特定の文字列を返します。 
		[DispId(5)]
		public override string ToString() => _ContextInformation.ToString();


		// 指定したオブジェクトが現在のオブジェクトと等しいかどうかを返します。 
		[DispId(6)]
		public override bool Equals(object obj) => _ContextInformation.Equals(ClrUtils.UnwrapObject(obj));


		/// <summary>
		/// Overload for ClrObject arguments; because the argument is unwrapped first, a wrapper of
		/// the same inner context is compared by its inner object.
		/// </summary>
		[DispId(7)]
		public bool Equals(ClrObject obj) => _ContextInformation.Equals(ClrUtils.UnwrapObject(obj));


		// ハッシュ関数として機能します。 
		[DispId(8)]
		public override int GetHashCode() => _ContextInformation.GetHashCode();


		[DispId(9)]
		public Type GetType() => (Type)_ContextInformation.GetType();


		/// <summary>
		/// Reports this wrapper's runtime type through base.GetType, while GetType above reports
		/// the inner context's type.
		/// </summary>
		[DispId(10)]
		public Type GetWrappedType() => (Type)base.GetType();


		[DispId(11)]
		public object Unwrap() => _ContextInformation;


		[DispId(12)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ContextInformation);


		[DispId(13)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ContextInformation);
	}

}
