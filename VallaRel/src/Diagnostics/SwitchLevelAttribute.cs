/*
 * Wraps one System.Diagnostics.SwitchLevelAttribute and forwards its properties and Attribute
 * methods to that instance. The instance comes from an existing framework attribute, a switch
 * level Type or a wrapped Attribute. Implicit conversions move between the wrapper, the framework
 * attribute and ClrObject. Unlike the array wrapper, the conversion to ClrObject wraps the inner
 * attribute rather than the wrapper. Object arguments pass through ClrUtils.UnwrapObject before
 * reaching the inner attribute.
 */
using VallaRel.Collections;
using VallaRel.Common;

using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Design;
using VallaRel.EnterpriseServices;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Mime;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Web;
using VallaRel.Windows;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Input;
using VallaRel.Xml;

using System;
using System.Diagnostics;

namespace VallaRel.Diagnostics {
		public class SwitchLevelAttribute : IClrObject {
			/// <summary>
			/// Wrappers built from the same framework instance share this field, so a
			/// SwitchLevelType change through one is seen by all of them.
			/// </summary>
			private System.Diagnostics.SwitchLevelAttribute _SwitchLevelAttribute;

			public SwitchLevelAttribute(System.Diagnostics.SwitchLevelAttribute switchLevelAttribute) {
				_SwitchLevelAttribute = switchLevelAttribute;
			}
			/// <summary>
			/// Converts the VallaRel Type to System.Type and builds a new framework attribute
			/// rather than sharing an existing one.
			/// </summary>
			public SwitchLevelAttribute(Type switchLevelType) {
				_SwitchLevelAttribute = new System.Diagnostics.SwitchLevelAttribute((System.Type)switchLevelType);
			}
			/// <summary>
			/// Chains to the first constructor with the framework attribute that ClrUtils.UnWrap
			/// extracts from attribute.
			/// </summary>
			public SwitchLevelAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.SwitchLevelAttribute>(attribute)) { }

			public static implicit operator SwitchLevelAttribute(System.Diagnostics.SwitchLevelAttribute switchLevelAttribute) {
				if(switchLevelAttribute!=null) { return new SwitchLevelAttribute(switchLevelAttribute); }
				return null;
			}
			public static implicit operator System.Diagnostics.SwitchLevelAttribute(SwitchLevelAttribute switchLevelAttribute) {
				if(switchLevelAttribute!=null) { return switchLevelAttribute._SwitchLevelAttribute; }
				return null;
			}
			/// <summary>
			/// A ClrObject holding anything other than a SwitchLevelAttribute makes this cast throw
			/// InvalidCastException.
			/// </summary>
			public static implicit operator SwitchLevelAttribute(ClrObject rObject) {
				if(rObject != default(ClrObject)) {
					return new SwitchLevelAttribute((System.Diagnostics.SwitchLevelAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			/// <summary>
			/// Hands ClrUtils.AsClrObject the inner attribute, not the wrapper, so the result
			/// carries the framework object.
			/// </summary>
			public static implicit operator ClrObject(SwitchLevelAttribute switchLevelAttribute) {
				if(switchLevelAttribute!=null) {
					return VallaRel.Common.ClrUtils.AsClrObject(switchLevelAttribute._SwitchLevelAttribute);
				}
				return null;
			}
	
				[System.Runtime.InteropServices.DispIdAttribute(0)]
			public Type SwitchLevelType {

				get {
					return (Type)_SwitchLevelAttribute.SwitchLevelType;
				}
				// Writes to the shared inner attribute instead of a copy.
				set {
					_SwitchLevelAttribute.SwitchLevelType = (System.Type)value;

				}

			}
				/// <summary>
				/// Comes straight from the inner attribute, so it identifies the framework
				/// attribute type, not this wrapper.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(1)]
			public object TypeId {

				get {
					return _SwitchLevelAttribute.TypeId;
				}

			}
				[System.Runtime.InteropServices.DispIdAttribute(2)]
			public VallaRel.ClrObject TypeId_ {

				get {
					return VallaRel.Common.ClrUtils.AsClrObject(_SwitchLevelAttribute.TypeId);
				}

			}
				/// <summary>
				/// The argument is unwrapped first, so the framework attribute's Equals decides.
				/// GetHashCode below also comes from the inner attribute, so hashing agrees with
				/// this equality.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(3)]
			public override bool Equals(object obj) {
				return _SwitchLevelAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
				[System.Runtime.InteropServices.DispIdAttribute(4)]
			public bool Equals(VallaRel.ClrObject obj) {
				return _SwitchLevelAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
				[System.Runtime.InteropServices.DispIdAttribute(5)]
			public override int GetHashCode() {
				return _SwitchLevelAttribute.GetHashCode();
			}
				/// <summary>
				/// Uses the same unwrapping as Equals, then lets the framework attribute's Match
				/// decide.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(6)]
			public bool Match(object obj) {
				return _SwitchLevelAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
				[System.Runtime.InteropServices.DispIdAttribute(7)]
			public bool Match(VallaRel.ClrObject obj) {
				return _SwitchLevelAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
				[System.Runtime.InteropServices.DispIdAttribute(8)]
			public bool IsDefaultAttribute() {
				return _SwitchLevelAttribute.IsDefaultAttribute();
			}
				[System.Runtime.InteropServices.DispIdAttribute(9)]
			public override string ToString() {
				return _SwitchLevelAttribute.ToString();
			}
				[System.Runtime.InteropServices.DispIdAttribute(10)]
			public Attribute AsAttribute() {
				return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SwitchLevelAttribute);
			}
				[System.Runtime.InteropServices.DispIdAttribute(11)]
			public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SwitchLevelAttribute);
			}
				/// <summary>
				/// Hides object.GetType to report the inner attribute's type. GetWrappedType gives
				/// the wrapper's own class.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(12)]
			public Type GetType() {
				return (Type)_SwitchLevelAttribute.GetType();
			}
				[System.Runtime.InteropServices.DispIdAttribute(13)]
			public Type GetWrappedType() {
				return (Type)base.GetType();
			}
				[System.Runtime.InteropServices.DispIdAttribute(14)]
			public object Unwrap() {
				return _SwitchLevelAttribute;
			}
				[System.Runtime.InteropServices.DispIdAttribute(15)]
			public IntPtr AsPointer() {
				return VallaRel.Common.ClrUtils.AsPointer(_SwitchLevelAttribute);
			}
				[System.Runtime.InteropServices.DispIdAttribute(16)]
			public VallaRel.ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_SwitchLevelAttribute);
			}
		}
}
