/*
 * Wraps a System.Diagnostics.InstanceData, which pairs a performance counter instance name with
 * one counter sample, for VallaRel and COM callers. The name and sample are fixed at construction,
 * since every property here only reads from the inner object. Implicit operators convert to and
 * from the system type and ClrObject, with null mapping to null. Each conversion from the system
 * type allocates a new wrapper over the same inner object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Diagnostics;

namespace VallaRel.Diagnostics {
	public class InstanceData : IClrObject {

		private System.Diagnostics.InstanceData _InstanceData;

		public InstanceData(System.Diagnostics.InstanceData instanceData) {
			this._InstanceData = instanceData;
		}

		/// <summary>
		/// The VallaRel sample is cast to the system CounterSample before the inner object is built
		/// around it.
		/// </summary>
		public InstanceData(string instanceName, CounterSample sample) {
			this._InstanceData = new System.Diagnostics.InstanceData(instanceName, (System.Diagnostics.CounterSample)sample);
		}

		public static implicit operator InstanceData(System.Diagnostics.InstanceData instanceData) {
			return instanceData == null ? (InstanceData)null : new InstanceData(instanceData);
		}

		public static implicit operator System.Diagnostics.InstanceData(InstanceData instanceData) {
			return instanceData == null ? (System.Diagnostics.InstanceData)null : instanceData._InstanceData;
		}

		public static implicit operator InstanceData(ClrObject rObject)
		{
			return rObject == (ClrObject)null
				? (InstanceData)null : new InstanceData((System.Diagnostics.InstanceData)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(InstanceData instanceData)
		{
			return instanceData == null
				? (ClrObject)null : ClrUtils.AsClrObject(instanceData._InstanceData);
		}

		[DispId(0)]
		public string InstanceName {
			get {
				return (string)_InstanceData.InstanceName;
			}

		}

		/// <summary>
		/// The library's CounterSample is a struct, so this getter receives a copy of the stored
		/// sample and casts that copy to the VallaRel type.
		/// </summary>
		[DispId(1)]
		public CounterSample Sample {
			get {
				return (CounterSample)_InstanceData.Sample;
			}

		}

		/// <summary>
		/// Returns the stored sample's raw counter value as read by the inner object.
		/// </summary>
		[DispId(2)]
		public System.Int64 RawValue {
			get {
				return (System.Int64)_InstanceData.RawValue;
			}

		}

		[DispId(3)]
		public override string ToString() {
			return _InstanceData.ToString();
		}

		/// <summary>
		/// Equals and GetHashCode both delegate to the inner object, and the argument passes
		/// through ClrUtils.UnwrapObject first.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj) {
			return (bool)_InstanceData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return (bool)_InstanceData.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode() {
			return (int)_InstanceData.GetHashCode();
		}

		[DispId(7)]
		public new Type GetType() {
			return (VallaRel.Type)_InstanceData.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap() {
			return (object)_InstanceData;
		}

		[DispId(10)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_InstanceData);
		}

		[DispId(11)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_InstanceData);
		}

	}

}
