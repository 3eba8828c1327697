using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Wraps a framework ImportAttribute; settable members write through to the held attribute.
	/// </summary>
	public class ImportAttribute : IClrObject
	{
		private System.ComponentModel.Composition.ImportAttribute _ImportAttribute;


		/// <summary>
		/// Keeps the given attribute without copying, so setters here change the caller's instance
		/// too; null fails only on first use.
		/// </summary>
		public ImportAttribute(System.ComponentModel.Composition.ImportAttribute importAttribute)
		{
			_ImportAttribute = importAttribute;
		}

		public ImportAttribute()
		{
			_ImportAttribute = new System.ComponentModel.Composition.ImportAttribute();
		}

		public ImportAttribute(Type contractType)
		{
			_ImportAttribute = new System.ComponentModel.Composition.ImportAttribute(contractType);
		}

		public ImportAttribute(string contractName)
		{
			_ImportAttribute = new System.ComponentModel.Composition.ImportAttribute(contractName);
		}

		public ImportAttribute(string contractName, Type contractType)
		{
			_ImportAttribute = new System.ComponentModel.Composition.ImportAttribute(contractName, contractType);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="attribute">A corlib attribute</param>
		public ImportAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.Composition.ImportAttribute>())
		{
	
		}


		#region Type conversion

		public static implicit operator ImportAttribute(System.ComponentModel.Composition.ImportAttribute importAttribute)
		{
			if (importAttribute != null)
				return new ImportAttribute(importAttribute);
			else
				return null;
		}

		public static implicit operator System.ComponentModel.Composition.ImportAttribute(ImportAttribute importAttribute)
		{
			if (importAttribute != null)
				return importAttribute._ImportAttribute;
			else
				return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException unless the handle holds a framework
		/// ImportAttribute; a null handle gives null.
		/// </summary>
		public static implicit operator ImportAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ImportAttribute((System.ComponentModel.Composition.ImportAttribute)rObject.UnwrapObject());
			else
				return null;
		}

		/// <summary>
		/// Returns a handle to the held attribute, so unwrapping yields the framework object rather
		/// than this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ImportAttribute importAttribute)
		{
			if (importAttribute != null)
				return importAttribute._ImportAttribute.AsClrObject();
			else
				return null;
		}

		#endregion Type conversion


		/// <summary>
		/// Gets the contract name to match with exports.
		/// </summary>
		/// <value>A <see cref="string"/> containing the contract name to match.</value>
		[DispId(0)]
		public string ContractName
		{
			get
			{
				return _ImportAttribute.ContractName;
			}
		}

		/// <summary>
		/// Gets the type identity to match with exports.
		/// </summary>
		/// <value>A <see cref="Type"/> containing the type identity to match, or
		/// <see langword="null"/> if the member has not been initialized from
		/// metadata.</value>
		[DispId(1)]
		public Type ContractType
		{
			get
			{
				return _ImportAttribute.ContractType;
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the MEF default value may be used to satisify the import.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the MEF default value may be used to satisify the 
		/// import; otherwise, false. The default is <see langword="false"/>.
		/// </value>
		[DispId(2)]
		public bool AllowDefault
		{
			get
			{
				return _ImportAttribute.AllowDefault;
			}
			// Writes straight through to the shared attribute, so every holder of that instance
			// sees the new value.
			set
			{
				_ImportAttribute.AllowDefault = value;
			}
		}



		[DispId(3)]
		public bool AllowRecomposition
		{
			get
			{
				return _ImportAttribute.AllowRecomposition;
			}
			// Same write-through as AllowDefault.
			set
			{
				_ImportAttribute.AllowRecomposition = value;
			}
		}



		[DispId(4)]
		public System.ComponentModel.Composition.CreationPolicy RequiredCreationPolicy
		{
			get
			{
				return _ImportAttribute.RequiredCreationPolicy;
			}
			// Stored on the framework attribute unchecked here; only the framework decides how the
			// policy is applied.
			set
			{
				_ImportAttribute.RequiredCreationPolicy = value;
			}
		}


		/// <summary>
		/// Gets or sets the intended import source.
		/// </summary>
		/// <value>The intended import source.</value>
		[DispId(5)]
		public System.ComponentModel.Composition.ImportSource Source
		{
			get
			{
				return _ImportAttribute.Source;
			}
			// Also written through unchecked to the framework attribute.
			set
			{
				_ImportAttribute.Source = value;
			}
		}

		/// <summary>
		/// Gets a unique identifier for this attribute.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(6)]
		public object TypeId
		{
			get
			{
				return _ImportAttribute.TypeId;
			}
		}

		/// <summary>
		/// Gets a unique identifier for this attribute.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(7)]
		public ClrObject TypeId_
		{
			get
			{
				return _ImportAttribute.TypeId.AsClrObject();
			}
		}

		#region Methods

		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(8)]
		public override bool Equals(object obj)										// Inherited from Object.
		{
			// Unwraps the argument so wrappers compare by their held attribute; a null argument
			// throws instead of returning false.
			return _ImportAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _ImportAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(10)]
		public override int GetHashCode()											// Inherited from Object.
		{
			return _ImportAttribute.GetHashCode();
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance
		/// equals a specified object.
		/// </summary>
		/// <param name="obj">
		/// An object to compare with this instance of <see cref="T:System.Attribute"></see>.
		/// </param>
		/// <returns>
		/// true if this instance equals the value of the <paramref name="obj"></paramref> parameter;
		/// otherwise, false.
		/// </returns>
		[DispId(11)]
		public bool Match(object obj)
		{
			// Forwarded with the unwrapped argument, like Equals.
			return _ImportAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance
		/// equals a specified object.
		/// </summary>
		/// <param name="obj">
		/// An object to compare with this instance of <see cref="T:System.Attribute"></see>.
		/// </param>
		/// <returns>
		/// true if this instance equals the value of the <paramref name="obj"></paramref> parameter;
		/// otherwise, false.
		/// </returns>
		[DispId(12)]
		public bool Match(ClrObject obj)
		{
			return _ImportAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>
		/// When implemented in a derived class, indicates whether the value of this instance is the default value for the derived <see
		///              cref="T:System.Attribute"></see> class.
		/// </summary>
		/// <returns>
		/// true if this instance is the default attribute for the class; otherwise, false.
		/// </returns>
		[DispId(13)]
		public bool IsDefaultAttribute()
		{
			return _ImportAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(14)]
		public override string ToString()											// Inherited from Object.
		{
			return _ImportAttribute.ToString();
		}


		[DispId(15)]
		public Attribute AsAttribute()
		{
			return _ImportAttribute.Wrap<Attribute>();
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _ImportAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType to report the framework attribute's type; GetWrappedType gives
			// the wrapper's.
			return _ImportAttribute.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _ImportAttribute;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return _ImportAttribute.AsPointer();
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return _ImportAttribute.AsClrObject();
		}

		#endregion Methods
	}
}
