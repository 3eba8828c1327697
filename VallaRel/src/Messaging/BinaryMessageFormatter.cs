using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using VallaRel.Common;

namespace VallaRel.Messaging
{
	/// <summary>
	/// Exposes a System.Messaging.BinaryMessageFormatter to a dispatch-based host. Every member
	/// forwards to the single wrapped instance, so changes made through this wrapper are seen by
	/// anyone holding the library object.
	/// </summary>
	public class BinaryMessageFormatter : IClrObject
	{
		private System.Messaging.BinaryMessageFormatter _BinaryMessageFormatter;
		/// <summary>
		/// Keeps the given formatter as is and does not copy it. A null argument is accepted here,
		/// and the first member call then fails.
		/// </summary>
		public BinaryMessageFormatter(System.Messaging.BinaryMessageFormatter binaryMessageFormatter)
		{
			_BinaryMessageFormatter = binaryMessageFormatter;
		}
		public BinaryMessageFormatter()
		{
			_BinaryMessageFormatter = new System.Messaging.BinaryMessageFormatter();
		}
		public BinaryMessageFormatter(FormatterAssemblyStyle topObjectFormat, FormatterTypeStyle typeFormat)
		{
			_BinaryMessageFormatter = new System.Messaging.BinaryMessageFormatter(topObjectFormat, typeFormat);
		}
		/// <summary>
		/// Maps null to null so a missing library formatter never turns into a wrapper around
		/// nothing.
		/// </summary>
		public static implicit operator BinaryMessageFormatter(System.Messaging.BinaryMessageFormatter binaryMessageFormatter)
		{
			if ((object)binaryMessageFormatter != null)
				return new BinaryMessageFormatter(binaryMessageFormatter);
			return (BinaryMessageFormatter)null;
		}
		/// <summary>
		/// Hands back the same wrapped instance, not a copy. The null check uses the reference
		/// comparison on this type, so a null wrapper yields null.
		/// </summary>
		public static implicit operator System.Messaging.BinaryMessageFormatter(BinaryMessageFormatter binaryMessageFormatter)
		{
			if (binaryMessageFormatter != (BinaryMessageFormatter)null)
				return binaryMessageFormatter._BinaryMessageFormatter;
			return (System.Messaging.BinaryMessageFormatter)null;
		}
		/// <summary>
		/// The unwrapped value is cast straight to BinaryMessageFormatter, so a ClrObject holding
		/// any other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator BinaryMessageFormatter(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
				return new BinaryMessageFormatter((System.Messaging.BinaryMessageFormatter)ClrUtils.UnwrapObject(rObject));
			return (BinaryMessageFormatter)null;
		}
		public static implicit operator ClrObject(BinaryMessageFormatter binaryMessageFormatter)
		{
			if (binaryMessageFormatter != (BinaryMessageFormatter)null)
				return ClrUtils.AsClrObject(binaryMessageFormatter._BinaryMessageFormatter);
			return (ClrObject)null;
		}
		/// <summary>
		/// Gets or sets the .NET Framework version 2.0 serialization format for 
		/// messages bodies.
		/// </summary>
		[DispId(0)]
		public FormatterAssemblyStyle TopObjectFormat
		{
			get { return _BinaryMessageFormatter.TopObjectFormat; }
			set { _BinaryMessageFormatter.TopObjectFormat = value; }
		}
		/// <summary>
		/// Gets or sets the .NET Framework version 2.0 serialization format 
		/// for message bodies.
		/// </summary>
		[DispId(1)]
		public FormatterTypeStyle TypeFormat
		{
			get { return _BinaryMessageFormatter.TypeFormat; }
			set { _BinaryMessageFormatter.TypeFormat = value; }
		}
		/// <summary>
		/// Indicates whether a <see cref="T:System.Messaging.Message" /> contains a deserializable object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the message can be deserialized; otherwise, false.
		/// </returns>
		/// <param name="message">The <see cref="T:System.Messaging.Message" /> to indicate whether an object can be deserialized from.</param>
		[DispId(2)]
		public bool CanRead(Message message)
		{
			// The Message wrapper is converted to the library message before the call, so the
			// formatter always works on the underlying message.
			return _BinaryMessageFormatter.CanRead((System.Messaging.Message)message);
		}
		/// <summary>
		/// Creates a <see cref="T:System.Messaging.BinaryMessageFormatter" /> that is a copy of the current instance.
		/// </summary>
		/// 
		/// <returns>
		/// A <see cref="T:System.Object" /> that is a copy of this instance.
		/// </returns>
		[DispId(3)]
		public Object Clone()
		{
			return _BinaryMessageFormatter.Clone();
		}
		/// <summary>
		/// Same copy as Clone, but boxed as a ClrObject for hosts that need the wrapped form.
		/// DispIds must stay unique and stable, because hosts bind to them by number.
		/// </summary>
		[DispId(4)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_BinaryMessageFormatter.Clone());
		}
		/// <summary>
		/// Deserializes the binary-format contents of the given <see cref="T:System.Messaging.Message" /> object's body from it.
		/// </summary>
		/// 
		/// <returns>
		/// A deserialized object.
		/// </returns>
		/// <param name="message">The <see cref="T:System.Messaging.Message" /> containing the 
		/// object to deserialize.</param>
		[DispId(5)]
		public Object Read(Message message)
		{
			return _BinaryMessageFormatter.Read((System.Messaging.Message)message);
		}
		/// <summary>
		/// Returns the deserialized body as a ClrObject. Use Read when the host can take a plain
		/// object.
		/// </summary>
		[DispId(6)]
		public ClrObject Read_(Message message)
		{
			return ClrUtils.AsClrObject(_BinaryMessageFormatter.Read((System.Messaging.Message)message));
		}
		/// <summary>
		/// Binary-serializes the given object and saves the serialized copy to the 
		/// given <see cref="T:System.Messaging.Message" /> object.
		/// </summary>
		/// 
		/// 
		/// <param name="message">The target <see cref="T:System.Messaging.Message" /> for the serialized <see cref="T:System.Object" />.</param>
		/// <param name="obj">The <see cref="T:System.Object" /> to serialize.</param>
		[DispId(7)]
		public void Write(Message message, Object obj)
		{
			// The argument is unwrapped before serializing, so a wrapper passed from the host is
			// stored as the library object and not as the wrapper itself.
			_BinaryMessageFormatter.Write((System.Messaging.Message)message, ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public void Write(Message message, ClrObject obj)
		{
			_BinaryMessageFormatter.Write((System.Messaging.Message)message, ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns a string containing the fully qualified name of the 
		/// <see cref="T:System.Messaging.BinaryMessageFormatter" />.object.
		/// </summary>
		/// 
		/// <returns>
		/// A string containing the fully qualified name of the <see cref="T:System.Messaging.BinaryMessageFormatter" /> object.
		/// </returns>
		[DispId(9)]
		public override string ToString()
		{
			return this._BinaryMessageFormatter.ToString();
		}
		/// <summary>
		/// Determines whether the specified object is equal to the 
		/// current <see cref="T:System.Messaging.BinaryMessageFormatter" />.object.
		/// </summary>
		/// 
		/// <returns>
		/// true if obj refers to the current <see cref="T:System.Messaging.BinaryMessageFormatter" /> object; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare with the current Object.</param>
		[DispId(10)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped formatter against the unwrapped argument, so two
			// wrappers over the same formatter compare equal.
			return _BinaryMessageFormatter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _BinaryMessageFormatter.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Gets a hash code for the current <see cref="T:System.Messaging.BinaryMessageFormatter" /> object.
		/// </summary>
		/// 
		/// <returns>
		/// A unique integer value corresponding to the private information of 
		/// the object.
		/// </returns>
		[DispId(12)]
		public override int GetHashCode()
		{
			// Taken from the wrapped object so that it agrees with Equals.
			return _BinaryMessageFormatter.GetHashCode();
		}
		/// <summary>
		/// Wraps the same formatter under another interface. No new formatter is created.
		/// </summary>
		[DispId(13)]
		public IMessageFormatter AsIMessageFormatter()
		{
			return ClrUtils.Wrap<IMessageFormatter>(_BinaryMessageFormatter);
		}
		[DispId(14)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_BinaryMessageFormatter);
		}
		/// <summary>
		/// Gets the <see cref="T:System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(15)]
		public new Type GetType()
		{
			return (Type)_BinaryMessageFormatter.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// base.GetType() skips the hiding member above, so this returns the wrapper class.
			return (Type)base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return _BinaryMessageFormatter;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BinaryMessageFormatter);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BinaryMessageFormatter);
		}
	}
}
