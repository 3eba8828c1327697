using System;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	///  Describes the capabilities and attributes of an installed or available voice.
	/// </summary>
	/// <remarks>
	/// <para>For more information about SSML voice attributes, see W3C's SSML Voice Attributes.</para>
	/// </remarks>
	[Guid("f8e58d75-0f01-42b1-9d45-c373d321293e")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class VoiceInfo : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Voice Info object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.VoiceInfo _VoiceInfo;

		#endregion
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="VoiceInfo"/> class.
		/// </summary>
		/// <param name="voiceInfo">The voice info being wrapped.</param>
		public VoiceInfo(System.Speech.Synthesis.VoiceInfo voiceInfo)
		{
			// Stored without a null check; a null here makes every member below throw.
			_VoiceInfo = voiceInfo;
		}

		#endregion

		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.VoiceInfo"/> to <see cref="VoiceInfo"/>.
		/// </summary>
		/// <param name="voiceInfo">The voice info.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator VoiceInfo(System.Speech.Synthesis.VoiceInfo voiceInfo)
		{
			// Creates a new wrapper each time, so compare wrappers with Equals.
			return voiceInfo != null ? new VoiceInfo(voiceInfo) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VoiceInfo"/> to <see cref="System.Speech.Synthesis.VoiceInfo"/>.
		/// </summary>
		/// <param name="voiceInfo">The voice info.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.VoiceInfo(VoiceInfo voiceInfo)
		{
			// Returns the stored voice info itself.
			return voiceInfo != null ? voiceInfo._VoiceInfo : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to VoiceInfo.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator VoiceInfo(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the handle holds another type.
			return rObject != null ? new VoiceInfo((System.Speech.Synthesis.VoiceInfo) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VoiceInfo"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="voiceInfo">The voice info.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(VoiceInfo voiceInfo)
		{
			// The handle is built from the inner voice info, not from this wrapper.
			return voiceInfo != null ? voiceInfo._VoiceInfo.AsClrObject() : null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets the gender of the voice as defined by the Speech Synthesis Markup Language (SSML) specification.
		/// </summary>
		[DispId(0)]
		public VoiceGender Gender
		{
			get { return _VoiceInfo.Gender; }
		}

		/// <summary>
		/// Gets the approximate age associted with the voice as defined by the Speech Synthesis Markup Language (SSML) specification.
		/// </summary>
		[DispId(1)]
		public VoiceAge Age
		{
			get { return _VoiceInfo.Age; }
		}

		/// <summary>
		/// Gets the name of the voice.
		/// </summary>
		[DispId(2)]
		public string Name
		{
			get { return _VoiceInfo.Name; }
		}

		/// <summary>
		/// Gets a System.Globalization.CultureInfo value that identifies the culture supported by the voice.
		/// </summary>
		[DispId(3)]
		public CultureInfo Culture
		{
			// The .NET culture is converted to this library's CultureInfo wrapper on each read.
			get { return _VoiceInfo.Culture; }
		}

		/// <summary>
		/// Gets an id used to identify the voice.
		/// </summary>
		[DispId(4)]
		public string Id
		{
			get { return _VoiceInfo.Id; }
		}

		/// <summary>
		/// Gets a description of the voice.
		/// </summary>
		[DispId(5)]
		public string Description
		{
			get { return _VoiceInfo.Description; }
		}

		/// <summary>
		/// Gets a System.Collections.ObjectModel.ReadOnlyCollection of System.Speech.AudioFormat.SpeechAudioFormatInfo objects
		/// indicating the audio formats supported by the voice, in order of preference. The collection may be empty if no formats are supported.
		/// </summary>
		[DispId(6)]
		public GenericReadOnlyCollection SupportedAudioFormats
		{
			// Wraps the read-only .NET collection in a generic collection wrapper so COM callers
			// can enumerate it; the result can be empty.
			get { return _VoiceInfo.SupportedAudioFormats.Wrap<GenericReadOnlyCollection>(); }
		}

		/// <summary>
		/// Gets a System.Collections.Generic.IDictionary of name/value string pairs
		/// specifying application-defined additional information
		/// about the voice, with entries applicable to Windows speech synthesis
		/// voices being as defined in Microsoft Speech Platform.
		/// For more information about SSML voice attributes, see
		/// W3C's SSML Voice Attributes.
		/// </summary>
		[DispId(7)]
		public GenericIDictionary AdditionalInfo
		{
			// Wraps the .NET dictionary in a generic dictionary wrapper so COM callers can reach
			// the name/value pairs.
			get { return _VoiceInfo.AdditionalInfo.Wrap<GenericIDictionary>(); }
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
		[DispId(8)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so a wrapper equals the bare object it holds; a null argument
			// is not checked.
			return _VoiceInfo.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this instance and another specified object have the same value.
		/// </summary>
		/// <param name="obj">The other object to compare to this instance.</param>
		/// <returns>
		/// true if the value of this instance is the same as the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, on a separate dispatch id.
			return _VoiceInfo.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		[DispId(10)]
		public override int GetHashCode()
		{
			// Follows the wrapped object so that it agrees with Equals.
			return _VoiceInfo.GetHashCode();
		}

		/// <summary>
		/// Returns the <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		[DispId(11)]
		public override string ToString()
		{
			return _VoiceInfo.ToString();
		}

		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped .NET type.
			return _VoiceInfo.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			// base.GetType reports this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(14)]
		public object Unwrap()
		{
			return _VoiceInfo;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _VoiceInfo.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _VoiceInfo.AsClrObject();
		}

		#endregion
	}
}
