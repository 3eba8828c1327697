/*
 * Wraps a library ConfigurationSet and forwards its properties and lookups under consecutive
 * dispatch IDs. Results that are library AdamInstance objects pass through AdamInstance's implicit
 * operator, so FindAdamInstance, SchemaRoleOwner and NamingRoleOwner hand back AdamInstance
 * wrappers. AdamInstance.ConfigurationSet leads back here the same way, and each non-null step
 * allocates a fresh wrapper. Besides the implicit operators, the only way to build one is the
 * constructor that takes the library object.
 */
using System;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class ConfigurationSet : IClrObject {
		/// <summary>
		/// Stores the library object unchecked, so every later member call depends on it being
		/// non-null.
		/// </summary>
		public ConfigurationSet(System.DirectoryServices.ActiveDirectory.ConfigurationSet configurationSet) {
			_ConfigurationSet = configurationSet;
		}

		public static implicit operator ConfigurationSet(System.DirectoryServices.ActiveDirectory.ConfigurationSet configurationSet) {
			if (configurationSet != null) {
				return new ConfigurationSet(configurationSet);
			}

			return null;
		}

		public static implicit operator System.DirectoryServices.ActiveDirectory.ConfigurationSet(ConfigurationSet configurationSet) {
			if (configurationSet != null) {
				return configurationSet._ConfigurationSet;
			}

			return null;
		}

		public static implicit operator ConfigurationSet(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				// The cast throws InvalidCastException when the ClrObject holds something other
				// than a library ConfigurationSet.
				return new ConfigurationSet((System.DirectoryServices.ActiveDirectory.ConfigurationSet)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(ConfigurationSet configurationSet) {
			if (configurationSet != null) {
				return ClrUtils.AsClrObject(configurationSet._ConfigurationSet);
			}

			return null;
		}

		[DispId(0)]
		public string Name {
			get { return _ConfigurationSet.Name; }
		}

		[DispId(1)]
		public ReadOnlySiteCollection Sites {
			get { return _ConfigurationSet.Sites; }
		}

		[DispId(2)]
		public AdamInstanceCollection AdamInstances {
			get { return _ConfigurationSet.AdamInstances; }
		}

		[DispId(3)]
		public ApplicationPartitionCollection ApplicationPartitions {
			get { return _ConfigurationSet.ApplicationPartitions; }
		}

		[DispId(4)]
		public ActiveDirectorySchema Schema {
			get { return _ConfigurationSet.Schema; }
		}

		/// <summary>
		/// Converted through AdamInstance's implicit operator, so a null library result stays null
		/// and each non-null read gives a new wrapper; NamingRoleOwner below works the same way.
		/// </summary>
		[DispId(5)]
		public AdamInstance SchemaRoleOwner {
			get { return _ConfigurationSet.SchemaRoleOwner; }
		}

		[DispId(6)]
		public AdamInstance NamingRoleOwner {
			get { return _ConfigurationSet.NamingRoleOwner; }
		}

		/// <summary>
		/// Disposes the inner object while this wrapper keeps its reference, so members called
		/// afterwards reach a disposed object.
		/// </summary>
		[DispId(7)]
		public void Dispose() {
			_ConfigurationSet.Dispose();
		}

		/// <summary>
		/// The three FindAdamInstance overloads, and the three FindAllAdamInstances overloads after
		/// them, pass the same optional partition and site filters to the matching library
		/// overloads, each under its own dispatch ID.
		/// </summary>
		[DispId(8)]
		public AdamInstance FindAdamInstance() {
			return _ConfigurationSet.FindAdamInstance();
		}

		[DispId(9)]
		public AdamInstance FindAdamInstance(string partitionName) {
			return _ConfigurationSet.FindAdamInstance(partitionName);
		}

		[DispId(10)]
		public AdamInstance FindAdamInstance(string partitionName, string siteName) {
			return _ConfigurationSet.FindAdamInstance(partitionName, siteName);
		}

		[DispId(11)]
		public AdamInstanceCollection FindAllAdamInstances() {
			return _ConfigurationSet.FindAllAdamInstances();
		}

		[DispId(12)]
		public AdamInstanceCollection FindAllAdamInstances(string partitionName) {
			return _ConfigurationSet.FindAllAdamInstances(partitionName);
		}

		[DispId(13)]
		public AdamInstanceCollection FindAllAdamInstances(string partitionName, string siteName) {
			return _ConfigurationSet.FindAllAdamInstances(partitionName, siteName);
		}

		[DispId(14)]
		public DirectoryEntry GetDirectoryEntry() {
			return _ConfigurationSet.GetDirectoryEntry();
		}

		/// <summary>
		/// GetSecurityLevel and SetSecurityLevel read and write the library
		/// ReplicationSecurityLevel enum directly, with no wrapper conversion.
		/// </summary>
		[DispId(15)]
		public System.DirectoryServices.ActiveDirectory.ReplicationSecurityLevel GetSecurityLevel() {
			return _ConfigurationSet.GetSecurityLevel();
		}

		[DispId(16)]
		public void SetSecurityLevel(System.DirectoryServices.ActiveDirectory.ReplicationSecurityLevel securityLevel) {
			_ConfigurationSet.SetSecurityLevel(securityLevel);
		}

		[DispId(17)]
		public override string ToString() {
			return _ConfigurationSet.ToString();
		}

		[DispId(18)]
		public override bool Equals(object obj) {
			return _ConfigurationSet.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public bool Equals(ClrObject obj) {
			return _ConfigurationSet.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public override int GetHashCode() {
			return _ConfigurationSet.GetHashCode();
		}

		[DispId(21)]
		public new Type GetType() {
			return _ConfigurationSet.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(23)]
		public object Unwrap() { return _ConfigurationSet; }

		[DispId(24)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ConfigurationSet); }

		[DispId(25)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ConfigurationSet); }

		System.DirectoryServices.ActiveDirectory.ConfigurationSet _ConfigurationSet;
	}
}
