using System;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using VallaRel.Common;
// ReSharper disable once CheckNamespace
using Prompt = VallaRel.Speech.Synthesis.Prompt;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	/// Represents a prompt to be spoken by the SpeechSynthesizer.
	/// </summary>
	[Guid("c49e91a4-fc54-4ecc-adbd-d66d00302d84")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class Prompt : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Prompt object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.Prompt _Prompt;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Prompt"/> class.
		/// </summary>
		/// <param name="prompt">The prompt being wrapped.</param>
		public Prompt(System.Speech.Synthesis.Prompt prompt)
		{
			// Stored without a null check; a null here makes every member below throw.
			_Prompt = prompt;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Speech.Synthesis.Prompt" /> class which contains the specified text.
		/// </summary>
		/// <param name="textToSpeak">The <see cref="T:System.String" /> to speak.</param>
		public Prompt(string textToSpeak)
		{
			// These overloads build a new .NET prompt that the wrapper owns, rather than wrapping
			// one supplied by the caller.
			_Prompt = new System.Speech.Synthesis.Prompt(textToSpeak);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Prompt" /> class which contains the content defined by a PromptBuilder object.
		/// </summary>
		/// <param name="promptBuilder">The <see cref="T:System.Speech.Synthesis.PromptBuilder" /> object defining the speech prompt's content and style.</param>
		public Prompt(PromptBuilder promptBuilder)
		{
			_Prompt = new System.Speech.Synthesis.Prompt(promptBuilder);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Prompt" /> class with the specified text and synthesis format.
		/// </summary>
		/// <param name="textToSpeak">The <see cref="T:System.String" /> to speak.</param>
		/// <param name="media">A <see cref="T:System.Speech.Synthesis.SynthesisTextFormat" /> value indicating the format that will be used to interpret the text passed into the <paramref name="textToSpeak" /> parameter.</param>
		public Prompt(string textToSpeak, SynthesisTextFormat media)
		{
			_Prompt = new System.Speech.Synthesis.Prompt(textToSpeak, media);
		}
		#endregion

		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.Prompt"/> to <see cref="Prompt"/>.
		/// </summary>
		/// <param name="prompt">The prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator Prompt(System.Speech.Synthesis.Prompt prompt)
		{
			// Creates a new wrapper for each conversion, which is how event data hands its prompt
			// out to COM callers.
			return prompt != null ? new Prompt(prompt) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="Prompt"/> to <see cref="System.Speech.Synthesis.Prompt"/>.
		/// </summary>
		/// <param name="prompt">The prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.Prompt(Prompt prompt)
		{
			// Returns the stored prompt itself, so passing the wrapper back to a synthesizer uses
			// the same prompt object.
			return prompt != null ? prompt._Prompt : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to Prompt.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator Prompt(ClrObject rObject)
		{
			// The cast also accepts a FilePrompt, since it derives from Prompt; any other object
			// throws InvalidCastException.
			return rObject != null ? new Prompt((System.Speech.Synthesis.Prompt) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="Prompt"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="prompt">The prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(Prompt prompt)
		{
			// The handle is built from the inner prompt, not from this wrapper.
			return prompt != null ? prompt._Prompt.AsClrObject() : null;
		}

		#endregion
		#region Properties

		/// <summary>
		/// Gets a value indicating whether the Prompt has been spoken or canceled.
		/// </summary>
		/// <value><c>true</c> if the Prompt has been spoken or canceled, <c>false</c> if not.</value>
		[DispId(0)]
		public bool IsCompleted
		{
			// Reads live state from the wrapped prompt, so the value changes as speaking finishes
			// or is canceled.
			get { return _Prompt.IsCompleted; }
		}

		#endregion
		#region Methods
		/// <summary>
		/// Returns the <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents this instance.
		/// </returns>
		[DispId(1)]
		public override string ToString()
		{
			return _Prompt.ToString();
		}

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
			// The argument is unwrapped first, so a wrapper equals the bare prompt it holds. A
			// null argument is passed to UnwrapObject.
			return _Prompt.Equals(obj.UnwrapObject());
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
			return _Prompt.Equals(obj.UnwrapObject());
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
			// Taken from the wrapped prompt to keep it consistent with Equals.
			return _Prompt.GetHashCode();
		}

		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(5)]
		public new Type GetType()
		{
			// Hides object.GetType; for a wrapped FilePrompt this reports FilePrompt.
			return _Prompt.GetType();
		}

		/// <summary>
		/// Returns the Type of the underlying .NET wrapper class for this class.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType()
		{
			// base.GetType skips the hiding member and returns this wrapper class.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying .NET object that is being wrapped.
		/// </summary>
		[DispId(7)]
		public object Unwrap()
		{
			return _Prompt;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return _Prompt.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return _Prompt.AsClrObject();
		}

		#endregion
	}
}
