/*
 * Wraps one System.CodeDom.Compiler.GeneratedCodeAttribute behind the IClrObject surface, and
 * every member forwards to that single held instance. Implicit operators convert in both
 * directions between the wrapper, the inner attribute and ClrObject, and each operator maps null
 * to null. Members that return or take object also have ClrObject variants. The DispId numbers
 * give each member a fixed dispatch identifier for COM late-bound callers, so renumbering changes
 * which member those callers reach.
 */
using System;

namespace VallaRel.CodeDom.Compiler {
	public class GeneratedCodeAttribute : IClrObject {
		/// <summary>
		/// Nothing checks this for null, so a wrapper built around null throws
		/// NullReferenceException on its first member call.
		/// </summary>
		private System.CodeDom.Compiler.GeneratedCodeAttribute _GeneratedCodeAttribute;
		
		public GeneratedCodeAttribute(
			System.CodeDom.Compiler.GeneratedCodeAttribute generatedCodeAttribute) {
				this._GeneratedCodeAttribute = generatedCodeAttribute;
		}
		
		public GeneratedCodeAttribute(
			string tool, 
			string version) {
				this._GeneratedCodeAttribute = new System.CodeDom.Compiler.GeneratedCodeAttribute(tool, version);
		}
		
		/// <summary>
		/// Chains to the first constructor with whatever ClrUtils.UnWrap returns for the given
		/// Attribute.
		/// </summary>
		public GeneratedCodeAttribute(Attribute attribute)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.Compiler.GeneratedCodeAttribute>(attribute)) {
		}
		
		public static implicit operator GeneratedCodeAttribute(
			System.CodeDom.Compiler.GeneratedCodeAttribute generatedCodeAttribute) {
				if (generatedCodeAttribute == null) {
					return null;
				} else {
					return new GeneratedCodeAttribute(generatedCodeAttribute);
				}
		}
		
		/// <summary>
		/// Returns the held reference itself, so converting wrapper to inner and back gives a new
		/// wrapper around the same attribute object.
		/// </summary>
		public static implicit operator System.CodeDom.Compiler.GeneratedCodeAttribute(
			GeneratedCodeAttribute generatedCodeAttribute) {
				if (generatedCodeAttribute == null) {
					return null;
				} else {
					return generatedCodeAttribute._GeneratedCodeAttribute;
				}
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException when UnwrapObject yields an object of
		/// another type; a null result passes the cast and produces a wrapper around null.
		/// </summary>
		public static implicit operator GeneratedCodeAttribute(ClrObject rObject) {
			if (rObject == null) {
				return null;
			} else {
				return new GeneratedCodeAttribute((System.CodeDom.Compiler.GeneratedCodeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
		}
		
		public static implicit operator ClrObject(GeneratedCodeAttribute generatedCodeAttribute) {
			if (generatedCodeAttribute == null) {
				return null;
			} else {
				return VallaRel.Common.ClrUtils.AsClrObject(generatedCodeAttribute._GeneratedCodeAttribute);
			}
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public string Tool {
			get {
				return this._GeneratedCodeAttribute.Tool;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string Version {
			get {
				return this._GeneratedCodeAttribute.Version;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public object TypeId {
			get {
				return this._GeneratedCodeAttribute.TypeId;
			}
		}
		
		/// <summary>
		/// Gives the same value as TypeId, but passed through ClrUtils.AsClrObject for callers that
		/// need a ClrObject rather than a plain object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_ {
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(this._GeneratedCodeAttribute.TypeId);
			}
		}
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the inner attribute compares it,
		/// so equality here and the hash code below both come from the inner attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) {
			return this._GeneratedCodeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) {
			return this._GeneratedCodeAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode() {
			return this._GeneratedCodeAttribute.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(object obj) {
			return this._GeneratedCodeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(ClrObject obj) {
			return this._GeneratedCodeAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsDefaultAttribute() {
			return this._GeneratedCodeAttribute.IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString() {
			return this._GeneratedCodeAttribute.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Attribute AsAttribute() {
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._GeneratedCodeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._GeneratedCodeAttribute);
		}
		
		/// <summary>
		/// Reports the runtime type of the inner attribute and hides object.GetType on this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetType() {
			return (Type)this._GeneratedCodeAttribute.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType on the wrapper itself, so this reports the wrapper
		/// class, which is the reverse of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap() {
			return this._GeneratedCodeAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._GeneratedCodeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._GeneratedCodeAttribute);
		}
	}
}
