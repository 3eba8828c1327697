/*
 * Wraps a framework TransformChain, an ordered list of Transform objects applied one after
 * another. Count, the indexer, Add and GetEnumerator forward to one private field, converting
 * between the Transform wrapper and the framework Transform on each call.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
#pragma warning disable IDE1006 // Naming Styles

	public class TransformChain :
		IClrObject
	{
		private System.Security.Cryptography.Xml.TransformChain _TransformChain;

		public TransformChain(System.Security.Cryptography.Xml.TransformChain transformChain) {
			this._TransformChain = transformChain;
		}

		/// <summary>
		/// Starts empty, so Count is 0 until Add is called.
		/// </summary>
		public TransformChain() {
			this._TransformChain = new System.Security.Cryptography.Xml.TransformChain();
		}

		public static implicit operator TransformChain(System.Security.Cryptography.Xml.TransformChain transformChain) {
			if (transformChain != null)
				return new TransformChain(transformChain);
			return null;
		}

		public static implicit operator System.Security.Cryptography.Xml.TransformChain(TransformChain transformChain) {
			return transformChain != null ? transformChain._TransformChain : null;
		}

		public static implicit operator TransformChain(ClrObject rObject) {
			return rObject == (ClrObject)null ? (TransformChain)null : new TransformChain((System.Security.Cryptography.Xml.TransformChain)ClrUtils.UnwrapObject((ClrObject)rObject));
		}

		public static implicit operator ClrObject(TransformChain transformChain) {
			return transformChain != null ? ClrUtils.AsClrObject(transformChain._TransformChain) : null;
		}

		[DispId(0)]
		public int Count {
			get
			{
				return this._TransformChain.Count;
			}
		}

		/// <summary>
		/// Valid indexes run from 0 to Count-1; after two Add calls, this[1] is the second
		/// transform added. Any other index makes the framework throw.
		/// </summary>
		[DispId(1)]
		public Transform this[int index] {
			get
			{
				return (Transform)this._TransformChain[index];
			}
		}

		/// <summary>
		/// Appends to the end, and order matters because the chain applies its transforms in
		/// sequence. The wrapper reaches the framework through the Transform wrapper's cast.
		/// </summary>
		[DispId(2)]
		public void Add(Transform transform) {
			this._TransformChain.Add((System.Security.Cryptography.Xml.Transform)transform);
		}

		/// <summary>
		/// Walks the transforms in insertion order. The framework enumerator is passed to
		/// ClrUtils.Wrap as a VallaRel Collections.IEnumerator.
		/// </summary>
		[DispId(3)]
		public Collections.IEnumerator GetEnumerator() {
			return ClrUtils.Wrap<Collections.IEnumerator>(this._TransformChain.GetEnumerator());
		}

		[DispId(4)]
		public override string ToString() {
			return this._TransformChain.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj) {
			return this._TransformChain.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj) {
			return this._TransformChain.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode() {
			return this._TransformChain.GetHashCode();
		}

		[DispId(8)]
		public Type GetType() {
			return (Type)this._TransformChain.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap() {
			return (object)this._TransformChain;
		}

		[DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._TransformChain);
		}

		[DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._TransformChain);
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}
