using System;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis
{
	/// <summary>
	/// Provides a way to play back audio files as part of the output of an asynchonous call to the synthesizer engine.
	/// </summary>
	[Guid("5ae21995-9be8-4e39-add1-866d7985daea")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class FilePrompt : IClrObject
	{
		#region Private Variables

		/// <summary>
		/// File Prompt object that is being wrapped.
		/// </summary>
		private System.Speech.Synthesis.FilePrompt _FilePrompt;

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FilePrompt"/> class.
		/// </summary>
		/// <param name="filePrompt">The file prompt being wrapped.</param>
		public FilePrompt(System.Speech.Synthesis.FilePrompt filePrompt)
		{
			// Stored without a null check; a null here makes every member below throw.
			_FilePrompt = filePrompt;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Speech.Synthesis.FilePrompt" /> class specifying the path name of the audio file and the format in which the audio file's contents should be interpreted.
		/// </summary>
		/// <param name="path">The path name of the audio file.</param>
		/// <param name="media">The <see cref="T:System.Speech.Synthesis.SynthesisMediaType" /> in which the audio file's contents should be interpreted. </param>
		public FilePrompt(string path, SynthesisMediaType media)
		{
			// Builds and owns a new .NET file prompt from the given path and media type.
			_FilePrompt = new System.Speech.Synthesis.FilePrompt(path, media);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="FilePrompt" /> class by specifying a file name and the format in which the audio file's contents should be interpreted.
		/// </summary>
		/// <param name="promptFile">A file name and path, represented by a <see cref="T:System.Uri" /> value.</param>
		/// <param name="media">The <see cref="T:System.Speech.Synthesis.SynthesisMediaType" /> in which the audio file's contents should be interpreted. </param>
		public FilePrompt(Uri promptFile, SynthesisMediaType media)
		{
			_FilePrompt = new System.Speech.Synthesis.FilePrompt(promptFile, media);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="FilePrompt" /> class that wraps the file prompt held by an existing prompt object.
		/// </summary>
		/// <param name="prompt">A <see cref="Prompt" /> object from which to create this instance.</param>
		public FilePrompt(Prompt prompt) : this(prompt.UnWrap<System.Speech.Synthesis.FilePrompt>())
		{
		}

		#endregion
		#region Implicit operators

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Speech.Synthesis.FilePrompt"/> to <see cref="FilePrompt"/>.
		/// </summary>
		/// <param name="filePrompt">The file prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator FilePrompt(System.Speech.Synthesis.FilePrompt filePrompt)
		{
			// Creates a new wrapper on each conversion; compare with Equals, not by reference.
			return filePrompt != null ? new FilePrompt(filePrompt) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="FilePrompt"/> to <see cref="System.Speech.Synthesis.FilePrompt"/>.
		/// </summary>
		/// <param name="filePrompt">The file prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator System.Speech.Synthesis.FilePrompt(FilePrompt filePrompt)
		{
			// Returns the stored file prompt itself.
			return filePrompt != null ? filePrompt._FilePrompt : null;
		}
		/// <summary>
		/// Performs an implicit conversion from ClrObject to FilePrompt.
		/// </summary>
		/// <param name="rObject">The ClrObject.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator FilePrompt(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds a plain Prompt or any
			// other object.
			return rObject != null ? new FilePrompt((System.Speech.Synthesis.FilePrompt) rObject.UnwrapObject()) : null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="FilePrompt"/> to <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="filePrompt">The file prompt.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(FilePrompt filePrompt)
		{
			// The handle is built from the inner file prompt, not from this wrapper.
			return filePrompt != null ? filePrompt._FilePrompt.AsClrObject() : null;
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
			// Reads live completion state from the wrapped prompt.
			get { return _FilePrompt.IsCompleted; }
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
			return _FilePrompt.ToString();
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
			// Unwraps the argument so a wrapper equals the bare object it holds. A null argument
			// is not checked.
			return _FilePrompt.Equals(obj.UnwrapObject());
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
			// Same comparison as the object overload, on a separate dispatch id.
			return _FilePrompt.Equals(obj.UnwrapObject());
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
			// Follows the wrapped object so it agrees with Equals.
			return _FilePrompt.GetHashCode();
		}

		/// <summary>
		/// Gets the current FilePrompt .NET object as a Prompt object.
		/// </summary>
		/// <returns>The current inner .NET object contained by this wrapper.</returns>
		[DispId(5)]
		public Prompt AsPrompt()
		{
			// Re-wraps the same file prompt as a Prompt wrapper, so it can be passed wherever a
			// Prompt is expected without copying.
			return _FilePrompt.Wrap<Prompt>();
		}
		/// <summary>
		/// Returns the Type of the wrapped .NET object.
		/// </summary>
		/// <returns>The Type of the wrapped .NET object</returns>
		[DispId(6)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped .NET type.
			return _FilePrompt.GetType();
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
			return _FilePrompt;
		}

		/// <summary>
		/// Converts the object to a pointer.
		/// </summary>
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _FilePrompt.AsPointer();
		}

		/// <summary>
		/// Converts the .NET object to a ClrObject.
		/// </summary>
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _FilePrompt.AsClrObject();
		}

		#endregion
	}
}
