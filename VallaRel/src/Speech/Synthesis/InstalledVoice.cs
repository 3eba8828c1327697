using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	/// Defines the attributes of a voice installed on the computer.
	/// </summary>
	[Guid("2a86b348-07c0-4e4c-9908-022f9bcb144a")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class InstalledVoice : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Installed Voice object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.InstalledVoice _InstalledVoice;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="InstalledVoice"/> class.
		/// </summary>
		/// <param name="installedVoice">The installed voice being wrapped.</param>
		public InstalledVoice(System.Speech.Synthesis.InstalledVoice installedVoice)
		{
			// Stored without a null check; a null here makes every member below throw.
			_InstalledVoice = installedVoice;
		}
		#endregion

		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.InstalledVoice"/> to <see cref="InstalledVoice"/>.
		/// </summary>
		/// <param name="installedVoice">The installed voice.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator InstalledVoice(System.Speech.Synthesis.InstalledVoice installedVoice)
		{
			// Creates a new wrapper each time, so compare wrappers with Equals.
			return installedVoice != null ? new InstalledVoice(installedVoice) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="InstalledVoice"/> to <see cref="System.Speech.Synthesis.InstalledVoice"/>.
		/// </summary>
		/// <param name="installedVoice">The installed voice.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.InstalledVoice(InstalledVoice installedVoice)
		{
			// Returns the stored voice itself, so changes made to it, such as Enabled, are shared.
			return installedVoice != null ? installedVoice._InstalledVoice : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to InstalledVoice.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator InstalledVoice(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the handle does not hold an InstalledVoice.
			return rObject != null ? new InstalledVoice((System.Speech.Synthesis.InstalledVoice) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="InstalledVoice"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="installedVoice">The installed voice.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(InstalledVoice installedVoice)
		{
			// The handle is built from the inner voice, not from this wrapper.
			return installedVoice != null ? installedVoice._InstalledVoice.AsClrObject() : null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the object that defines the attributes and capabilities of the installed voice.
		/// </summary>
		/// <remarks>
		/// <para>For more information about SSML voice attributes, see W3C's SSML Voice Attributes.
		/// </para>
		/// </remarks>
		[DispId(0)]
		public VoiceInfo VoiceInfo
		{
			// Converted by the VoiceInfo implicit operator, producing a new wrapper on each read.
			get { return _InstalledVoice.VoiceInfo; }
		}

		/// <summary>
		/// Gets or sets a value that indicates whether the installed voice is available for voice selection.
		/// </summary>
		[DispId(1)]
		public bool Enabled
		{
			get
			{
				return _InstalledVoice.Enabled;
			}
			set
			{
				// Writes through to the wrapped voice, which is the object the synthesizer sees,
				// so the change is not limited to this wrapper.
				_InstalledVoice.Enabled = value;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing; a null argument reaches UnwrapObject
			// unchecked.
			return _InstalledVoice.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, under its own dispatch id.
			return _InstalledVoice.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		[DispId(4)]
		public override int GetHashCode()
		{
			// Follows the wrapped voice so it agrees with Equals.
			return _InstalledVoice.GetHashCode();
		}
		/// <summary>
		/// Returns the <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		[DispId(5)]
		public override string ToString()
		{
			return _InstalledVoice.ToString();
		}

		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(6)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped .NET type.
			return _InstalledVoice.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType()
		{
			// base.GetType reports this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(8)]
		public object Unwrap()
		{
			return _InstalledVoice;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _InstalledVoice.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _InstalledVoice.AsClrObject();
		}

		#endregion
	}
}
