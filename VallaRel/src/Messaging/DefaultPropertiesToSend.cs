using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Messaging
{
	/// <summary>
	/// Exposes System.Messaging.DefaultPropertiesToSend to a dispatch-based host. Each property
	/// reads or writes the wrapped instance directly, so nothing is cached here.
	/// </summary>
	public class DefaultPropertiesToSend : IClrObject
	{
		private System.Messaging.DefaultPropertiesToSend _DefaultPropertiesToSend;
		/// <summary>
		/// Keeps the caller's instance by reference, so edits through the wrapper change the
		/// defaults of whatever owns that instance, such as a queue.
		/// </summary>
		public DefaultPropertiesToSend(System.Messaging.DefaultPropertiesToSend defaultPropertiesToSend)
		{
			_DefaultPropertiesToSend = defaultPropertiesToSend;
		}
		public DefaultPropertiesToSend()
		{
			_DefaultPropertiesToSend = new System.Messaging.DefaultPropertiesToSend();
		}
		public static implicit operator DefaultPropertiesToSend(System.Messaging.DefaultPropertiesToSend defaultPropertiesToSend)
		{
			// Null maps to null, so an unset defaults object is never wrapped.
			if ((object)defaultPropertiesToSend != null)
				return new DefaultPropertiesToSend(defaultPropertiesToSend);
			return (DefaultPropertiesToSend)null;
		}
		public static implicit operator System.Messaging.DefaultPropertiesToSend(DefaultPropertiesToSend defaultPropertiesToSend)
		{
			if (defaultPropertiesToSend != (DefaultPropertiesToSend)null)
				return defaultPropertiesToSend._DefaultPropertiesToSend;
			return (System.Messaging.DefaultPropertiesToSend)null;
		}
		public static implicit operator DefaultPropertiesToSend(ClrObject rObject)
		{
			// A ClrObject holding any other type makes this cast throw InvalidCastException.
			if (!(rObject == (ClrObject)null))
				return new DefaultPropertiesToSend((System.Messaging.DefaultPropertiesToSend)ClrUtils.UnwrapObject(rObject));
			return (DefaultPropertiesToSend)null;
		}
		public static implicit operator ClrObject(DefaultPropertiesToSend defaultPropertiesToSend)
		{
			if (defaultPropertiesToSend != (DefaultPropertiesToSend)null)
				return ClrUtils.AsClrObject(defaultPropertiesToSend._DefaultPropertiesToSend);
			return (ClrObject)null;
		}
		/// <summary>Gets or sets default acknowledgment types.</summary>
		/// <returns>One of the values of AcknowledgeTypes. The default is set to None.</returns>
		/// <exception cref="T:System.ArgumentException">The specified value is not a member of AcknowledgeTypes. </exception>
		[DispId(0)]
		public System.Messaging.AcknowledgeTypes AcknowledgeType
		{
			get { return _DefaultPropertiesToSend.AcknowledgeType; }
			// The library checks the value, so an out-of-range enum throws ArgumentException here
			// and the previous value is kept.
			set { _DefaultPropertiesToSend.AcknowledgeType = value; }
		}
		/// <summary>Gets or sets the <see cref="T:System.Messaging.MessageQueue" /> to which administrative messages of the queue are directed.</summary>
		/// <returns>The <see cref="T:System.Messaging.MessageQueue" /> Object to which notification messages are directed.</returns>
		[DispId(1)]
		public MessageQueue AdministrationQueue
		{
			// The library queue is converted to this library's MessageQueue wrapper on read. On
			// write, the wrapper is converted back by an implicit conversion.
			get { return (MessageQueue)_DefaultPropertiesToSend.AdministrationQueue; }
			set { _DefaultPropertiesToSend.AdministrationQueue = value; }
		}
		/// <summary>Gets or sets application-specific information regarding the <see cref="T:System.Messaging.Message" />.</summary>
		/// <returns>A <see cref="T:System.Int32" /> containing the application-specific information to send.</returns>
		[DispId(2)]
		public int AppSpecific
		{
			get { return _DefaultPropertiesToSend.AppSpecific; }
			set { _DefaultPropertiesToSend.AppSpecific = value; }
		}
		/// <summary>Gets or sets a value indicating whether the sender ID should be attached on the sent <see cref="T:System.Messaging.Message" />, even if authentication is not enabled.</summary>
		/// <returns>
		/// true to attach the sender ID; otherwise, false, to send the message without attaching the sender ID.The default is true.</returns>
		[DispId(3)]
		public bool AttachSenderId
		{
			get { return _DefaultPropertiesToSend.AttachSenderId; }
			set { _DefaultPropertiesToSend.AttachSenderId = value; }
		}
		/// <summary>Gets or sets the encryption algorithm, queued components use for encryption.</summary>
		/// <returns>An <see cref="T:System.Messaging.EncryptionAlgorithm" />. The default is set to System.Messaging.EncryptionAlgorithm.Rc2.</returns>
		/// <exception cref="T:System.ArgumentException">The specified value is not a member of EncryptionAlgorithm. </exception>
		[DispId(4)]
		public System.Messaging.EncryptionAlgorithm EncryptionAlgorithm
		{
			get { return _DefaultPropertiesToSend.EncryptionAlgorithm; }
			set { _DefaultPropertiesToSend.EncryptionAlgorithm = value; }
		}
		/// <summary>Gets or sets additional information associated with the <see cref="T:System.Messaging.Message" />.</summary>
		/// <returns>A <see cref="T:System.Byte" /> array containing the additional information to send along with the message.</returns>
		[DispId(5)]
		public ByteArray Extension
		{
			// Converted between ByteArray and byte[] in both directions, so the host never holds
			// the raw array type.
			get { return (ByteArray)_DefaultPropertiesToSend.Extension; }
			set { _DefaultPropertiesToSend.Extension = (byte[])value; }
		}
		/// <summary>Gets or sets the hashing algorithm the queued components use when encrypting the digital signature.</summary>
		/// <returns>A representation of the hashing algorithm. The default is set to System.Messaging.HashAlgorithm.Md5.</returns>
		/// <exception cref="T:System.ArgumentException">The specified value is not a member of HashAlgorithm. </exception>
		[DispId(6)]
		public System.Messaging.HashAlgorithm HashAlgorithm
		{
			get { return _DefaultPropertiesToSend.HashAlgorithm; }
			set { _DefaultPropertiesToSend.HashAlgorithm = value; }
		}
		/// <summary>Gets or sets a label for the <see cref="T:System.Messaging.Message" />.</summary>
		/// <returns>A <see cref="T:System.String" /> containing the label to send.</returns>
		[DispId(7)]
		public String Label
		{
			get { return _DefaultPropertiesToSend.Label; }
			set { _DefaultPropertiesToSend.Label = value; }
		}
		/// <summary>Gets or sets the priority for the <see cref="T:System.Messaging.Message" />.</summary>
		/// <returns>A <see cref="T:System.Messaging.MessagePriority" /> indicating the priority of the message. The default is set to System.Messaging.MessagePriority.Normal.</returns>
		/// <exception cref="T:System.ArgumentException">The specified value is not a member of MessagePriority.</exception>
		[DispId(8)]
		public System.Messaging.MessagePriority Priority
		{
			get { return _DefaultPropertiesToSend.Priority; }
			set { _DefaultPropertiesToSend.Priority = value; }
		}
		/// <summary>Gets or sets a value indicating whether the queue that receives the message is guaranteed to receive the message exactly once.</summary>
		/// <returns>true to send the message based on a guarantee of express delivery; false, to send the message based on a guarantee of recoverable delivery.The default is false.</returns>
		[DispId(9)]
		public bool Recoverable
		{
			get { return _DefaultPropertiesToSend.Recoverable; }
			set { _DefaultPropertiesToSend.Recoverable = value; }
		}
		/// <summary>Gets or sets a private queue for sending replies to received messages.</summary>
		/// <returns>The <see cref="T:System.Messaging.MessageQueue" /> to which the response message is sent. The default is set to a null reference (<see langword="Nothing" /> in Visual Basic), indicating that response message routing is not defined.</returns>
		[DispId(10)]
		public MessageQueue ResponseQueue
		{
			get { return (MessageQueue)_DefaultPropertiesToSend.ResponseQueue; }
			// Null means no response queue is set. The conversion must carry null through, or
			// clearing the queue would fail.
			set { _DefaultPropertiesToSend.ResponseQueue = value; }
		}
		/// <summary>Gets or sets the maximum amount of time the queue waits for the message to be received.</summary>
		/// <returns>The <see cref="T:System.TimeSpan" /> specifying the maximum amount of time allowed for the message to be received by the destination queue. The default is Infinity.</returns>
		/// <exception cref="T:System.ArgumentException">The specified value has a negative time value. </exception>
		[DispId(11)]
		public TimeSpan TimeToBeReceived
		{
			// Converted to and from System.TimeSpan. A negative value throws ArgumentException
			// from the library on set.
			get { return (TimeSpan)_DefaultPropertiesToSend.TimeToBeReceived; }
			set { _DefaultPropertiesToSend.TimeToBeReceived = (System.TimeSpan)value; }
		}
		/// <summary>
		/// Gets or sets the maximum amount of time the queue waits to deliver the 
		/// message.
		/// </summary>
		/// 
		/// <returns>
		/// The <see cref="T:System.TimeSpan" /> specifying the maximum amount of time 
		/// allowed for the message to arrive in the destination queue.
		/// </returns>
		/// 
		/// <exception cref="T:System.ArgumentException">
		/// The specified value has a negative time value.
		/// </exception>
		[DispId(12)]
		public TimeSpan TimeToReachQueue
		{
			// Same conversion and negative-value rule as TimeToBeReceived.
			get { return (TimeSpan)_DefaultPropertiesToSend.TimeToReachQueue; }
			set { _DefaultPropertiesToSend.TimeToReachQueue = (System.TimeSpan)value; }
		}
		/// <summary>Gets or sets the <see cref="T:System.Messaging.MessageQueue" />to which received message status messages are sent.</summary>
		/// <returns>
		/// The <see cref="T:System.Messaging.MessageQueue" /> Object to which transaction status messages are directed.</returns>
		[DispId(13)]
		public MessageQueue TransactionStatusQueue
		{
			get { return (MessageQueue)_DefaultPropertiesToSend.TransactionStatusQueue; }
			set { _DefaultPropertiesToSend.TransactionStatusQueue = value; }
		}
		/// <summary>Gets or sets an indicator of whether the queue authenticates the message before putting it in the queue.</summary>
		/// <returns>true if the message is authenticated before it queue puts the message; false to indicate the message is not authenticated. The default is false.</returns>
		[DispId(14)]
		public bool UseAuthentication
		{
			get { return _DefaultPropertiesToSend.UseAuthentication; }
			set { _DefaultPropertiesToSend.UseAuthentication = value; }
		}
		/// <summary>Gets or sets an indicator of whether messages that cannot be delivered should be queued in a dead letter queue.</summary>
		/// <returns>true to specify that messages not received within the defined <see cref="P:System.Messaging.DefaultPropertiesToSend.TimeToReachQueue" /> are queued; otherwise, false.</returns>
		[DispId(15)]
		public bool UseDeadLetterQueue
		{
			get { return _DefaultPropertiesToSend.UseDeadLetterQueue; }
			set { _DefaultPropertiesToSend.UseDeadLetterQueue = value; }
		}
		/// <summary>Gets or sets an indicator of whether the message body is to be encrypted before it is sent.</summary>
		/// <returns>true if the <see cref="T:System.Messaging.Message" /> body is to be encrypted; otherwise, false, to indicate that no encryption support is necessary. The default is false.</returns>
		[DispId(16)]
		public bool UseEncryption
		{
			get { return _DefaultPropertiesToSend.UseEncryption; }
			set { _DefaultPropertiesToSend.UseEncryption = value; }
		}
		/// <summary>Gets or sets an indicator of whether the machine journal is to receive a copy of the sent message.</summary>
		/// <returns>true indicates the message is copied to machine journal queue; otherwise, false, to indicates that copies are not delivered to the machine journal. The default is false.</returns>
		[DispId(17)]
		public bool UseJournalQueue
		{
			get { return _DefaultPropertiesToSend.UseJournalQueue; }
			set { _DefaultPropertiesToSend.UseJournalQueue = value; }
		}
		/// <summary>Gets or sets an indicator of whether tracing is enabled for the message.</summary>
		/// <returns>true if tracing is enabled; otherwise, false. The default is false.</returns>
		[DispId(18)]
		public bool UseTracing
		{
			get { return _DefaultPropertiesToSend.UseTracing; }
			set { _DefaultPropertiesToSend.UseTracing = value; }
		}
		/// <summary>
		/// Returns a string containing the fully qualified name of the 
		/// <see cref="T:System.Messaging.DefaultPropertiesToSend" /> Object.
		/// </summary>
		/// 
		/// <returns>
		/// A string containing the fully qualified name of the <see cref="T:System.Messaging.DefaultPropertiesToSend" /> Object.
		/// </returns>
		[DispId(19)]
		public override string ToString()
		{
			return this._DefaultPropertiesToSend.ToString();
		}
		/// <summary>Determines whether the specified object is equal to the current <see cref="T:System.Messaging.DefaultPropertiesToSend" /> Object.</summary>
		/// <returns>true if the specified object is equal to the current <see cref="T:System.Messaging.DefaultPropertiesToSend" />; otherwise, false.</returns>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />. </param>
		[DispId(20)]
		public override bool Equals(object obj)
		{
			// Compared against the unwrapped argument, so passing the wrapper itself or its inner
			// object gives the same result.
			return _DefaultPropertiesToSend.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _DefaultPropertiesToSend.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>Gets a hash code for the current <see cref="T:System.Messaging.DefaultPropertiesToSend" /> Object.</summary>
		/// <returns>A unique 32-bit signed integer.</returns>
		[DispId(22)]
		public override int GetHashCode()
		{
			// Taken from the wrapped object so that it stays consistent with Equals.
			return _DefaultPropertiesToSend.GetHashCode();
		}
		/// <summary>
		/// Gets the <see cref="T:System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(23)]
		public new Type GetType()
		{
			return (Type)this._DefaultPropertiesToSend.GetType();
		}
		[DispId(24)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(25)]
		public object Unwrap()
		{
			return _DefaultPropertiesToSend;
		}
		[DispId(26)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DefaultPropertiesToSend);
		}
		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DefaultPropertiesToSend);
		}
	}
}
