/*
 * Wraps one System.Reflection.AssemblyName and exposes its members under numbered dispatch ids, so
 * late-bound callers can read and change an assembly's identity. Every property and method
 * forwards to the single wrapped instance, converting arguments and results between framework
 * types and VallaRel types through casts and ClrUtils helpers. The implicit operators at the end
 * let the wrapper, the framework object and a ClrObject stand in for one another, mapping null to
 * null. The wrapper holds the framework object by reference, so changes made through any wrapper
 * are seen by all code holding that object.
 */
using System;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Activation;
using System.Reflection;
using VallaRel;
using VallaRel.Globalization;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;



namespace VallaRel.Reflection
{
	public class AssemblyName : IClrObject
	{
		/// <summary>
		/// The only state in the class: every member reads or writes it, so it must be non-null
		/// before any member is used.
		/// </summary>
		private System.Reflection.AssemblyName _AssemblyName;

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public string Name
		{
			get
			{
				return _AssemblyName.Name;
			}
			set
			{
				_AssemblyName.Name = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public Version Version
		{
			get
			{
				// The framework Version is converted by cast to the Version type this property
				// exposes, and the setter relies on the reverse conversion.
				return ((Version)(_AssemblyName.Version));
			}
			set
			{
				_AssemblyName.Version = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public VallaRel.Globalization.CultureInfo CultureInfo
		{
			get
			{
				// Same pattern as Version: the framework culture is cast to the VallaRel culture
				// type, and the setter converts back.
				return ((VallaRel.Globalization.CultureInfo)(_AssemblyName.CultureInfo));
			}
			set
			{
				_AssemblyName.CultureInfo = value;
			}
		}

		/// <summary>
		/// Read-only in this wrapper; to change the culture, set CultureInfo.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public string CultureName
		{
			get
			{
				return _AssemblyName.CultureName;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string CodeBase
		{
			get
			{
				return _AssemblyName.CodeBase;
			}
			set
			{
				_AssemblyName.CodeBase = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public string EscapedCodeBase
		{
			get
			{
				// Returns CodeBase with characters escaped for use in a URI, as computed by the
				// framework.
				return _AssemblyName.EscapedCodeBase;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public System.Reflection.ProcessorArchitecture ProcessorArchitecture
		{
			get
			{
				return _AssemblyName.ProcessorArchitecture;
			}
			set
			{
				_AssemblyName.ProcessorArchitecture = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public System.Reflection.AssemblyContentType ContentType
		{
			get
			{
				return _AssemblyName.ContentType;
			}
			set
			{
				_AssemblyName.ContentType = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public System.Reflection.AssemblyNameFlags Flags
		{
			get
			{
				return _AssemblyName.Flags;
			}
			set
			{
				_AssemblyName.Flags = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public System.Configuration.Assemblies.AssemblyHashAlgorithm HashAlgorithm
		{
			get
			{
				return _AssemblyName.HashAlgorithm;
			}
			set
			{
				_AssemblyName.HashAlgorithm = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public System.Configuration.Assemblies.AssemblyVersionCompatibility VersionCompatibility
		{
			get
			{
				return _AssemblyName.VersionCompatibility;
			}
			set
			{
				_AssemblyName.VersionCompatibility = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public StrongNameKeyPair KeyPair
		{
			get
			{
				return ((StrongNameKeyPair)(_AssemblyName.KeyPair));
			}
			set
			{
				_AssemblyName.KeyPair = value;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public string FullName
		{
			get
			{
				// Composed by the framework from the current name, version, culture and key token,
				// so it reflects earlier setter calls.
				return _AssemblyName.FullName;
			}
		}


		/// <summary>
		/// Keeps the given object itself rather than a copy. If null is passed, every later member
		/// call throws NullReferenceException; the implicit operator avoids this by returning null
		/// instead.
		/// </summary>
		public AssemblyName(System.Reflection.AssemblyName assemblyName)
		{
			_AssemblyName = assemblyName;
		}

		public AssemblyName()
		{
			_AssemblyName = new System.Reflection.AssemblyName();
		}

		public AssemblyName(string assemblyName)
		{
			_AssemblyName = new System.Reflection.AssemblyName(assemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public object Clone()
		{
			// Returns the framework copy unwrapped, whereas Clone_ returns the same kind of copy
			// as a ClrObject.
			return _AssemblyName.Clone();
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_AssemblyName.Clone());
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public ByteArray GetPublicKey()
		{
			// The framework byte array is converted to ByteArray here; SetPublicKey and
			// SetPublicKeyToken convert in the other direction.
			return (ByteArray)_AssemblyName.GetPublicKey();
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void SetPublicKey(ByteArray publicKey)
		{
			_AssemblyName.SetPublicKey((byte[])(publicKey));
		}

		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public ByteArray GetPublicKeyToken()
		{
			return (ByteArray)_AssemblyName.GetPublicKeyToken();
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void SetPublicKeyToken(ByteArray publicKeyToken)
		{
			_AssemblyName.SetPublicKeyToken((byte[])(publicKeyToken));
		}

		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public override string ToString()
		{
			return _AssemblyName.ToString();
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Both arguments are converted to their framework counterparts before forwarding.
			_AssemblyName.GetObjectData((System.Runtime.Serialization.SerializationInfo)(info), (System.Runtime.Serialization.StreamingContext)(context));
		}

		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void OnDeserialization(object sender)
		{
			// The sender is unwrapped first, so the framework receives the underlying object
			// rather than a wrapper.
			_AssemblyName.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public void OnDeserialization(ClrObject sender)
		{
			_AssemblyName.OnDeserialization(ClrUtils.UnwrapObject(sender));
		}

		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so equality is decided by the wrapped
			// framework objects. GetHashCode delegates the same way, which keeps the two
			// consistent.
			return _AssemblyName.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public bool Equals(ClrObject obj)
		{
			return _AssemblyName.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public override int GetHashCode()
		{
			return _AssemblyName.GetHashCode();
		}

		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public VallaRel.Runtime.InteropServices._AssemblyName AsIAssemblyName()
		{
			// Each As* method returns the same framework object viewed through a different
			// interface type via ClrUtils.Wrap.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._AssemblyName>(_AssemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_AssemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AssemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_AssemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public new Type GetType()
		{
			return ((Type)(_AssemblyName.GetType()));
		}

		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public Type GetWrappedType()
		{
			return ((Type)(base.GetType()));
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public object Unwrap()
		{
			// Returns the stored object itself, so changes made to it affect this wrapper.
			return _AssemblyName;
		}

		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AssemblyName);
		}

		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AssemblyName);
		}

		/// <summary>
		/// Each conversion builds a new wrapper around the same object, so two conversions yield
		/// distinct wrappers that share state.
		/// </summary>
		public static implicit operator AssemblyName(System.Reflection.AssemblyName assemblyName)
		{
			if ((assemblyName != null))
			{
				return new AssemblyName(assemblyName);
			}
			else
			{
				return null;
			}
		}

		public static implicit operator System.Reflection.AssemblyName(AssemblyName assemblyName)
		{
			if ((assemblyName != null))
			{
				return assemblyName._AssemblyName;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Unless the unwrapped object is a System.Reflection.AssemblyName or null, the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator AssemblyName(ClrObject rObject)
		{
			if ((rObject != null))
			{
				return new AssemblyName((System.Reflection.AssemblyName)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
			}
			else
			{
				return null;
			}
		}

		public static implicit operator ClrObject(AssemblyName assemblyName)
		{
			if ((assemblyName != null))
			{
				return VallaRel.Common.ClrUtils.AsClrObject(assemblyName._AssemblyName);
			}
			else
			{
				return null;
			}
		}
	}

}
