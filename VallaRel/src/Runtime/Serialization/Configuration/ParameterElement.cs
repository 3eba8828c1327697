/*
 * Wraps a System.Runtime.Serialization.Configuration.ParameterElement behind IClrObject and keeps
 * it in one private field that each member forwards to. It has five constructors: one wraps an
 * existing element, one builds an empty element, one builds from a type name, one builds from an
 * index, and one unwraps a generic ConfigurationElement wrapper. Implicit operators convert to and
 * from the framework type and ClrObject, and pass null through as null. Index and Type can be read
 * and written, and Parameters returns the nested collection as the ParameterElementCollection
 * wrapper, so a tree of parameters can be walked one wrapper at a time.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Serialization.Configuration {

	// System.Runtime.Serialization.Configuration.ParameterElement
	public class ParameterElement : IClrObject {
		/// <summary>
		/// The framework element shared with whoever supplied it; no member checks it for null
		/// before dereferencing it.
		/// </summary>
		private System.Runtime.Serialization.Configuration.ParameterElement _ParameterElement;
		public ParameterElement(
				System.Runtime.Serialization.Configuration.ParameterElement parameterElement
				) {
			// Keeps the caller's reference, so edits through this wrapper reach the same element,
			// including one that already sits inside a framework collection.
			_ParameterElement = parameterElement;
		}
		public ParameterElement() {
			_ParameterElement = new System.Runtime.Serialization.Configuration.ParameterElement();
		}
		public ParameterElement(String typeName) {
			// Passes typeName unchanged to the matching framework constructor; this wrapper does
			// no checking of its own.
			_ParameterElement = new System.Runtime.Serialization.Configuration.ParameterElement(typeName);
		}
		public ParameterElement(int index) {
			// The int and string overloads are chosen by argument type alone, so a numeric string
			// such as "0" goes to the type-name constructor, not this one.
			_ParameterElement = new System.Runtime.Serialization.Configuration.ParameterElement(index);
		}

		/// <summary>
		/// Gets the framework element out of a generic ConfigurationElement wrapper with
		/// ClrUtils.UnWrap, then stores it through the first constructor.
		/// </summary>
		public ParameterElement(ConfigurationElement configurationelement):
				this(ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.ParameterElement>(configurationelement)) {
		}

		/// <summary>
		/// A null framework element gives a null wrapper rather than a wrapper around null.
		/// </summary>
		public static implicit operator ParameterElement(System.Runtime.Serialization.Configuration.ParameterElement parameterElement) {
			if ( parameterElement != null ) {
				return new ParameterElement(parameterElement);
			}
			return null;
		}

		/// <summary>
		/// This is the operator that lets a ParameterElement wrapper be passed wherever the
		/// framework type is expected, as ParameterElementCollection.Add and Remove do; it hands
		/// over the held element itself.
		/// </summary>
		public static implicit operator System.Runtime.Serialization.Configuration.ParameterElement(ParameterElement parameterElement) {
			if ( parameterElement != null ) {
				return parameterElement._ParameterElement;
			}
			return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject holds
		/// some other type.
		/// </summary>
		public static implicit operator ParameterElement(ClrObject rObject) {
			if ( rObject != null ) {
				return new ParameterElement((System.Runtime.Serialization.Configuration.ParameterElement) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ParameterElement parameterElement) {
			if ( parameterElement != null ) {
				return ClrUtils.AsClrObject(parameterElement._ParameterElement);
			}
			return null;
		}

		#region Public member wrappers
		/// <summary>
		/// Index and Type both write to the held element, so setting them changes an element that a
		/// collection already holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Index {
			get { return _ParameterElement.Index; }
			set { _ParameterElement.Index = value; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public ParameterElementCollection Parameters { get { return (ParameterElementCollection) _ParameterElement.Parameters; } }
		[System.Runtime.InteropServices.DispId(2)]
		public string Type {
			get { return _ParameterElement.Type; }
			set { _ParameterElement.Type = value; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection) _ParameterElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(4)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection) _ParameterElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(5)]
		public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection) _ParameterElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(6)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection) _ParameterElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem {
			get { return _ParameterElement.LockItem; }
			set { _ParameterElement.LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ElementInformation ElementInformation { get { return (ElementInformation) _ParameterElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration) _ParameterElement.CurrentConfiguration; } }
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsReadOnly() {
			return _ParameterElement.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(Object compareTo) {
			// Unwraps the argument so that the framework's Equals compares against the underlying
			// object.
			return _ParameterElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject compareTo) {
			return _ParameterElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			// Forwards to the held element so that hashing agrees with the forwarding Equals.
			return _ParameterElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			return _ParameterElement.ToString();
		}
		#endregion

		#region Base type wrappers
		[System.Runtime.InteropServices.DispId(15)]
		public ConfigurationElement AsConfigurationElement() {
			// Rewraps the same element as the generic ConfigurationElement wrapper, the reverse of
			// the ConfigurationElement constructor.
			return ClrUtils.Wrap<ConfigurationElement>(_ParameterElement);
		}
		#endregion

		#region ClrObject Interface

		/// <summary>
		/// The new modifier hides object.GetType only for calls made through this wrapper's type,
		/// and returns the framework element's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType() {
			return _ParameterElement.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType() {
			// Returns the wrapper's own class, because base.GetType() is object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap() {
			// The raw held element, not a copy.
			return _ParameterElement;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ParameterElement);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ParameterElement);
		}
		#endregion

	}

}
