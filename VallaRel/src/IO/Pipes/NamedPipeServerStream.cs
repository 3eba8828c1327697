/*
 * Wraps a framework NamedPipeServerStream in a VallaRel object that keeps it in one private field.
 * The constructors either adopt an existing stream or build a new pipe, passing their arguments
 * straight through and casting the VallaRel PipeSecurity and SafePipeHandle types to the framework
 * ones. The implicit operators convert among the framework stream, this wrapper and ClrObject, and
 * turn null into null in every direction. The other half of this partial class forwards every
 * member to the field, so a constructor must have set it before any member runs.
 */
using VallaRel.Common;
using VallaRel.Win32.SafeHandles;
using System.IO;
using System.IO.Pipes;

namespace VallaRel.IO.Pipes {
	public partial class NamedPipeServerStream : IClrObject {
		/// <summary>
		/// Assigned only in the constructors; a wrapper built around null throws
		/// NullReferenceException on its first forwarded call.
		/// </summary>
		private System.IO.Pipes.NamedPipeServerStream _NamedPipeServerStream;

		/// <summary>
		/// Adopts the caller's stream as is, with no null check and no new pipe; both wrapping
		/// operators and the PipeStream constructor end up here.
		/// </summary>
		public NamedPipeServerStream(System.IO.Pipes.NamedPipeServerStream namedPipeServerStream) {
			this._NamedPipeServerStream = namedPipeServerStream;
		}

		/// <summary>
		/// With only a name, the framework creates an in-and-out, single-instance, byte-mode pipe.
		/// </summary>
		public NamedPipeServerStream(string pipeName) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction);
		}

		/// <summary>
		/// maxNumberOfServerInstances must lie from 1 to 254 or equal
		/// NamedPipeServerStreamHelper.MaxAllowedServerInstances, otherwise the framework throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode, System.IO.Pipes.PipeOptions options) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode, options);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode, System.IO.Pipes.PipeOptions options, int inBufferSize, int outBufferSize) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode, options, inBufferSize, outBufferSize);
		}

		/// <summary>
		/// The VallaRel PipeSecurity reaches the pipe through an explicit cast, so the conversion
		/// defined on that type decides which rules are applied.
		/// </summary>
		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode, System.IO.Pipes.PipeOptions options, int inBufferSize, int outBufferSize, PipeSecurity pipeSecurity) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode, options, inBufferSize, outBufferSize, (System.IO.Pipes.PipeSecurity)pipeSecurity);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode, System.IO.Pipes.PipeOptions options, int inBufferSize, int outBufferSize, PipeSecurity pipeSecurity, System.IO.HandleInheritability inheritability) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode, options, inBufferSize, outBufferSize, (System.IO.Pipes.PipeSecurity)pipeSecurity, inheritability);
		}

		public NamedPipeServerStream(string pipeName, System.IO.Pipes.PipeDirection direction, int maxNumberOfServerInstances, System.IO.Pipes.PipeTransmissionMode transmissionMode, System.IO.Pipes.PipeOptions options, int inBufferSize, int outBufferSize, PipeSecurity pipeSecurity, System.IO.HandleInheritability inheritability, System.IO.Pipes.PipeAccessRights additionalAccessRights) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(pipeName, direction, maxNumberOfServerInstances, transmissionMode, options, inBufferSize, outBufferSize, (System.IO.Pipes.PipeSecurity)pipeSecurity, inheritability, additionalAccessRights);
		}

		/// <summary>
		/// Builds the stream over an existing pipe handle instead of creating a pipe; isConnected
		/// tells it whether a client is already attached.
		/// </summary>
		public NamedPipeServerStream(System.IO.Pipes.PipeDirection direction, bool isAsync, bool isConnected, SafePipeHandle safePipeHandle) {
			this._NamedPipeServerStream = new System.IO.Pipes.NamedPipeServerStream(direction, isAsync, isConnected, (Microsoft.Win32.SafeHandles.SafePipeHandle)safePipeHandle);
		}

		/// <summary>
		/// Accepts the general PipeStream wrapper, such as the one AsPipeStream returns, and asks
		/// ClrUtils.UnWrap for the server stream inside it.
		/// </summary>
		public NamedPipeServerStream(PipeStream pipestream) : this(ClrUtils.UnWrap<System.IO.Pipes.NamedPipeServerStream>(pipestream)) {

		}

		/// <summary>
		/// Every conversion allocates a new wrapper, so converting one stream twice gives two
		/// wrapper objects that share the same pipe.
		/// </summary>
		public static implicit operator NamedPipeServerStream(System.IO.Pipes.NamedPipeServerStream namedPipeServerStream) {
			if (namedPipeServerStream != null) {
				return new NamedPipeServerStream(namedPipeServerStream);
			}
			return null;
		}

		public static implicit operator System.IO.Pipes.NamedPipeServerStream(NamedPipeServerStream namedPipeServerStream) {
			if (namedPipeServerStream != null) {
				return namedPipeServerStream._NamedPipeServerStream;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a framework
		/// NamedPipeServerStream.
		/// </summary>
		public static implicit operator NamedPipeServerStream(ClrObject rObject) {

			if (rObject != null) {
				return new NamedPipeServerStream((System.IO.Pipes.NamedPipeServerStream)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(NamedPipeServerStream namedPipeServerStream) {
			if (namedPipeServerStream != null) {
				return ClrUtils.AsClrObject(namedPipeServerStream._NamedPipeServerStream);
			}
			return null;
		}
	}
}
