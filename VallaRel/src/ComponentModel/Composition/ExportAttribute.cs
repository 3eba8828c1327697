using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Wraps a framework ExportAttribute so late-bound clients can read it and pass it back; every
	/// member forwards to the held attribute.
	/// </summary>
	public class ExportAttribute : IClrObject
	{
		private System.ComponentModel.Composition.ExportAttribute _ExportAttribute;

		/// <summary>
		/// Keeps the given instance without copying, so the wrapper and the caller share one
		/// attribute; a null argument is stored and fails only when a member is used.
		/// </summary>
		public ExportAttribute(System.ComponentModel.Composition.ExportAttribute exportAttribute)
		{
			_ExportAttribute = exportAttribute;
		}

		public ExportAttribute()
		{
			_ExportAttribute = new System.ComponentModel.Composition.ExportAttribute();
		}

		public ExportAttribute(Type contractType)
		{
			_ExportAttribute = new System.ComponentModel.Composition.ExportAttribute(contractType);
		}

		public ExportAttribute(string contractName)
		{
			_ExportAttribute = new System.ComponentModel.Composition.ExportAttribute(contractName);
		}

		public ExportAttribute(string contractName, Type contractType)
		{
			_ExportAttribute = new System.ComponentModel.Composition.ExportAttribute(contractName, contractType);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="attribute">A corlib attribute</param>
		public ExportAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.Composition.ExportAttribute>())
		{
	
		}


		#region Type conversion

		public static implicit operator ExportAttribute(System.ComponentModel.Composition.ExportAttribute exportAttribute)
		{
			if (exportAttribute != null)
				return new ExportAttribute(exportAttribute);
			else
				return null;
		}

		public static implicit operator System.ComponentModel.Composition.ExportAttribute(ExportAttribute exportAttribute)
		{
			if (exportAttribute != null)
				return exportAttribute._ExportAttribute;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException when the handle holds anything other than a framework
		/// ExportAttribute; a null handle gives a null wrapper.
		/// </summary>
		public static implicit operator ExportAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ExportAttribute((System.ComponentModel.Composition.ExportAttribute)rObject.UnwrapObject());
			else
				return null;
		}

		/// <summary>
		/// Hands back a handle to the held attribute, not to this wrapper, so unwrapping on the far
		/// side yields the framework object.
		/// </summary>
		public static implicit operator ClrObject(ExportAttribute exportAttribute)
		{
			if (exportAttribute != null)
				return exportAttribute._ExportAttribute.AsClrObject();
			else
				return null;
		}

		#endregion Type conversion

		/// <summary>
		/// Gets the contract name.
		/// </summary>
		/// <value>A <see cref="string"/> containing the contract name.</value>
		[DispId(0)]
		public string ContractName
		{
			get
			{
				return _ExportAttribute.ContractName;
			}
		}

		/// <summary>
		/// Gets the type of the exported contract.
		/// </summary>
		/// <value>A <see cref="Type"/> representing the type of the 
		/// exported contract, or <see langword="null"/> if the
		/// member has not been initialized from metadata.</value>
		[DispId(1)]
		public Type ContractType
		{
			get
			{
				return _ExportAttribute.ContractType;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see
		///              cref="T:System.Attribute"></see>.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(2)]
		public object TypeId
		{
			get
			{
				return _ExportAttribute.TypeId;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see
		///              cref="T:System.Attribute"></see>.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(3)]
		public ClrObject TypeId_
		{
			// Companion to TypeId for clients that can only take a wrapped-object handle.
			get
			{
				return _ExportAttribute.TypeId.AsClrObject();
			}
		}

		#region Methods

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(4)]
		public override bool Equals(object obj)										// Inherited from Object.
		{
			// Unwraps the argument first so a wrapper or handle compares by the attribute it
			// holds; a null argument throws here instead of returning false.
			return _ExportAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ExportAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(6)]
		public override int GetHashCode()											// Inherited from Object.
		{
			return _ExportAttribute.GetHashCode();
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance
		/// equals a specified object.
		/// </summary>
		/// <param name="obj">An <see cref="T:System.Object"></see> to compare with this
		///              instance or null.
		///</param>
		/// <returns>
		/// true if this instance equals the value of the <paramref name="obj"></paramref> parameter;
		/// otherwise, false.
		/// </returns>
		[DispId(7)]
		public bool Match(object obj)
		{
			// Match is forwarded with the unwrapped argument, so passing another wrapper matches
			// against its held attribute.
			return _ExportAttribute.Match(obj.UnwrapObject());
		}
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _ExportAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a value indicating whether this instance is the default instance.
		/// </summary>
		/// <returns>true if the instance is the default instance; otherwise, false.</returns>
		[DispId(9)]
		public bool IsDefaultAttribute()
		{
			return _ExportAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(10)]
		public override string ToString()											// Inherited from Object.
		{
			return _ExportAttribute.ToString();
		}

		[DispId(11)]
		public Attribute AsAttribute()
		{
			return _ExportAttribute.Wrap<Attribute>();
		}

		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _ExportAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Gets the <see cref="T:System.Type"></see> of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(13)]
		public new Type GetType()
		{
			// Hides object.GetType so clients see the framework attribute type; GetWrappedType
			// returns the wrapper's own type.
			return _ExportAttribute.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _ExportAttribute;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return _ExportAttribute.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return _ExportAttribute.AsClrObject();
		}

		#endregion Methods
	}
}
