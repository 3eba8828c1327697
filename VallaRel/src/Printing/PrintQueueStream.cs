/*
 * Wraps one System.Printing.PrintQueueStream so that late-bound callers can write a print job's
 * data through it, with each member forwarding to that wrapped stream. Arguments and results of
 * the library's own types pass through Common.ClrUtils (Wrap, UnWrap, UnwrapObject, AsClrObject)
 * on their way in and out. Several methods come in pairs that differ only in whether a parameter
 * is object or ClrObject. The asynchronous Begin/End pairs must be used together on the same
 * wrapper, because each End call unwraps the result its Begin call wrapped. The implicit operators
 * let this type, the library stream and ClrObject be converted into one another, with null kept as
 * null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace VallaRel.Printing
{
	public class PrintQueueStream : IClrObject
	{
		#region PrivateFields
		/// <summary>
		/// The only state of the wrapper, and every member reads through it. The constructor at 19
		/// does not check for null, so a null stream fails only when a member is first used, with a
		/// NullReferenceException.
		/// </summary>
		private System.Printing.PrintQueueStream _PrintQueueStream;
		#endregion

		#region Constructors
		public PrintQueueStream(System.Printing.PrintQueueStream printQueueStream)
		{
			_PrintQueueStream = printQueueStream;
		}

		/// <summary>
		/// This and the next two constructors open a new job on the given queue by calling the
		/// matching System.Printing.PrintQueueStream constructor, passing the name, the commit flag
		/// and the ticket unchanged.
		/// </summary>
		public PrintQueueStream(PrintQueue printQueue, string printJobName)
			=> _PrintQueueStream = new System.Printing.PrintQueueStream(printQueue, printJobName);

		public PrintQueueStream(PrintQueue printQueue, string printJobName, bool commitDataOnClose)
			=> _PrintQueueStream = new System.Printing.PrintQueueStream(printQueue, printJobName, commitDataOnClose);

		public PrintQueueStream(PrintQueue printQueue, string printJobName, bool commitDataOnClose, PrintTicket printTicket)
			=> _PrintQueueStream = new System.Printing.PrintQueueStream(printQueue, printJobName, commitDataOnClose, printTicket);

		/// <summary>
		/// The stream argument goes through ClrUtils.UnWrap typed as
		/// System.Printing.PrintQueueStream, and the result is stored by the constructor at 19.
		/// </summary>
		public PrintQueueStream(IO.Stream stream)
			: this(Common.ClrUtils.UnWrap<System.Printing.PrintQueueStream>(stream))
		{
		}
		#endregion

		#region Operators
		/// <summary>
		/// Each conversion from a library stream builds a new wrapper, so two wrappers of one
		/// stream are different objects to ==, while Equals at 290 compares the wrapped streams.
		/// </summary>
		public static implicit operator PrintQueueStream(System.Printing.PrintQueueStream printQueueStream)
		{
			if (printQueueStream != null)
				return new PrintQueueStream(printQueueStream);
			return null;
		}

		public static implicit operator System.Printing.PrintQueueStream(PrintQueueStream printQueueStream)
		{
			if (printQueueStream != null)
				return printQueueStream._PrintQueueStream;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object behind rObject is not a
		/// System.Printing.PrintQueueStream.
		/// </summary>
		public static implicit operator PrintQueueStream(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new PrintQueueStream((System.Printing.PrintQueueStream)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(PrintQueueStream printQueueStream)
		{
			if (printQueueStream != null)
				return Common.ClrUtils.AsClrObject(printQueueStream._PrintQueueStream);
			return null;
		}
		#endregion

		#region PublicProperties
		/// <summary>
		/// DispId fixes the dispatch identifier that late-bound COM callers use for each member, so
		/// renumbering or reordering these values changes what those callers invoke.
		/// </summary>
		[DispId(0)]
		public int JobIdentifier
		{
			get => _PrintQueueStream.JobIdentifier;
		}

		[DispId(1)]
		public long Position
		{
			get => _PrintQueueStream.Position;
			set => _PrintQueueStream.Position = value;
		}

		[DispId(2)]
		public long Length
		{
			get => _PrintQueueStream.Length;
		}

		[DispId(3)]
		public bool CanSeek
		{
			get => _PrintQueueStream.CanSeek;
		}

		[DispId(4)]
		public bool CanWrite
		{
			get => _PrintQueueStream.CanWrite;
		}

		[DispId(5)]
		public bool CanRead
		{
			get => _PrintQueueStream.CanRead;
		}

		[DispId(6)]
		public bool CanTimeout
		{
			get => _PrintQueueStream.CanTimeout;
		}

		[DispId(7)]
		public int ReadTimeout
		{
			get => _PrintQueueStream.ReadTimeout;
			set => _PrintQueueStream.ReadTimeout = value;
		}

		[DispId(8)]
		public int WriteTimeout
		{
			get => _PrintQueueStream.WriteTimeout;
			set => _PrintQueueStream.WriteTimeout = value;
		}
		#endregion

		#region PublicMethods
		/// <summary>
		/// The state argument goes through UnwrapObject, so the library stream receives the plain
		/// object, and buffer is turned from ByteArray into byte[] by the conversion the call
		/// relies on.
		/// </summary>
		[DispId(9)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
		{
			// The callback is wrapped so the client receives a wrapped IAsyncResult; EndWrite must
			// be given that same wrapped result, which it unwraps before passing on. A null
			// callback still produces a delegate, which skips it when the write completes.
			return Common.ClrUtils.Wrap<IAsyncResult>(_PrintQueueStream.BeginWrite(buffer, offset, count, (ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Same as the overload above; only the declared type of state differs, so a caller holding
		/// a ClrObject binds here.
		/// </summary>
		[DispId(10)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
		{
			return Common.ClrUtils.Wrap<IAsyncResult>(_PrintQueueStream.BeginWrite(buffer, offset, count, (ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(11)]
		public void EndWrite(IAsyncResult asyncResult)
		{
			_PrintQueueStream.EndWrite(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		/// <summary>
		/// Read and Write hand the ByteArray over through its conversion to byte[] and forward
		/// offset and count unchanged, so their range checks are the library stream's.
		/// </summary>
		[DispId(12)]
		public int Read(ByteArray buffer, int offset, int count)
		{
			return _PrintQueueStream.Read(buffer, offset, count);
		}

		[DispId(13)]
		public void Write(ByteArray buffer, int offset, int count)
		{
			_PrintQueueStream.Write(buffer, offset, count);
		}

		[DispId(14)]
		public void Flush()
		{
			_PrintQueueStream.Flush();
		}

		[DispId(15)]
		public long Seek(long offset, System.IO.SeekOrigin origin)
		{
			return _PrintQueueStream.Seek(offset, origin);
		}

		/// <summary>
		/// Close and Dispose both only forward, and the wrapper keeps its reference afterwards, so
		/// any later call reaches the closed stream.
		/// </summary>
		[DispId(16)]
		public void Close()
		{
			_PrintQueueStream.Close();
		}

		[DispId(17)]
		public void SetLength(long value)
		{
			_PrintQueueStream.SetLength(value);
		}

		[DispId(18)]
		public void HandlePackagingProgressEvent(object sender, Windows.Xps.Packaging.PackagingProgressEventArgs e)
		{
			_PrintQueueStream.HandlePackagingProgressEvent(Common.ClrUtils.UnwrapObject(sender), e);
		}

		[DispId(19)]
		public void HandlePackagingProgressEvent(ClrObject sender, Windows.Xps.Packaging.PackagingProgressEventArgs e)
		{
			_PrintQueueStream.HandlePackagingProgressEvent(Common.ClrUtils.UnwrapObject(sender), e);
		}

		/// <summary>
		/// The Task from the library stream becomes the wrapper Task type through a conversion on
		/// return, unlike ReadAsync at 242, which goes through Wrap&lt;GenericTask&gt; because its
		/// result is a Task&lt;int&gt;.
		/// </summary>
		[DispId(20)]
		public Threading.Tasks.Task CopyToAsync(IO.Stream destination)
			=> _PrintQueueStream.CopyToAsync(destination);

		[DispId(21)]
		public Threading.Tasks.Task CopyToAsync(IO.Stream destination, int bufferSize)
			=> _PrintQueueStream.CopyToAsync(destination, bufferSize);

		[DispId(22)]
		public Threading.Tasks.Task CopyToAsync(IO.Stream destination, int bufferSize, Threading.CancellationToken cancellationToken)
			=> _PrintQueueStream.CopyToAsync(destination, bufferSize, cancellationToken);

		[DispId(23)]
		public void CopyTo(IO.Stream destination)
			=> _PrintQueueStream.CopyTo(destination);

		[DispId(24)]
		public void CopyTo(IO.Stream destination, int bufferSize)
			=> _PrintQueueStream.CopyTo(destination, bufferSize);

		[DispId(25)]
		public void Dispose()
			=> _PrintQueueStream.Dispose();

		[DispId(26)]
		public Threading.Tasks.Task FlushAsync()
			=> _PrintQueueStream.FlushAsync();

		[DispId(27)]
		public Threading.Tasks.Task FlushAsync(Threading.CancellationToken cancellationToken)
			=> _PrintQueueStream.FlushAsync(cancellationToken);

		[DispId(28)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
			=> Common.ClrUtils.Wrap<IAsyncResult>(_PrintQueueStream.BeginRead((byte[])buffer, offset, count, (ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

		[DispId(29)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
			=> Common.ClrUtils.Wrap<IAsyncResult>(_PrintQueueStream.BeginRead((byte[])buffer, offset, count, (ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

		/// <summary>
		/// As with EndWrite, asyncResult must be the wrapped result that BeginRead on this wrapper
		/// returned, since it is unwrapped back to a System.IAsyncResult first.
		/// </summary>
		[DispId(30)]
		public int EndRead(IAsyncResult asyncResult)
			=> _PrintQueueStream.EndRead(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		
		[DispId(31)]
		public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count)
			=> Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(_PrintQueueStream.ReadAsync(buffer, offset, count));

		[DispId(32)]
		public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, Threading.CancellationToken cancellationToken)
			=> Common.ClrUtils.Wrap<Threading.Tasks.GenericTask>(_PrintQueueStream.ReadAsync(buffer, offset, count, cancellationToken));
		
		[DispId(33)]
		public Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count)
		=> _PrintQueueStream.WriteAsync(buffer, offset, count);

		[DispId(34)]
		public Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, Threading.CancellationToken cancellationToken)
			=> _PrintQueueStream.WriteAsync(buffer, offset, count, cancellationToken);

		[DispId(35)]
		public int ReadByte()
			=> _PrintQueueStream.ReadByte();

		[DispId(36)]
		public void WriteByte(byte value)
			=> _PrintQueueStream.WriteByte(value);

		[DispId(37)]
		public object GetLifetimeService()
			=> _PrintQueueStream.GetLifetimeService();

		/// <summary>
		/// The underscore form returns the same object as a ClrObject; C# cannot overload by return
		/// type alone, so the suffix keeps it apart from the object-returning method at 266.
		/// </summary>
		[DispId(38)]
		public ClrObject GetLifetimeService_()
			=> Common.ClrUtils.AsClrObject(_PrintQueueStream.GetLifetimeService());

		[DispId(39)]
		public object InitializeLifetimeService()
			=> _PrintQueueStream.InitializeLifetimeService();

		[DispId(40)]
		public ClrObject InitializeLifetimeService_()
			=> Common.ClrUtils.AsClrObject(_PrintQueueStream.InitializeLifetimeService());

		[DispId(41)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
			=> _PrintQueueStream.CreateObjRef(requestedType);

		[DispId(42)]
		public override string ToString()
			=> _PrintQueueStream.ToString();

		/// <summary>
		/// obj is unwrapped first, so comparing with another wrapper or a ClrObject compares the
		/// underlying streams rather than the wrappers.
		/// </summary>
		[DispId(43)]
		public override bool Equals(object obj)
			=> _PrintQueueStream.Equals(Common.ClrUtils.UnwrapObject(obj));

		[DispId(44)]
		public bool Equals(ClrObject obj)
			=> _PrintQueueStream.Equals(Common.ClrUtils.UnwrapObject(obj));

		[DispId(45)]
		public override int GetHashCode()
			=> _PrintQueueStream.GetHashCode();

		[DispId(46)]
		public IO.Stream AsStream()
			=> Common.ClrUtils.Wrap<IO.Stream>(_PrintQueueStream);

		[DispId(47)]
		public IDisposable AsIDisposable()
			=> Common.ClrUtils.Wrap<IDisposable>(_PrintQueueStream);

		/// <summary>
		/// GetType reports the wrapped stream's type, while GetWrappedType at 314 returns
		/// base.GetType(), the runtime type of this wrapper.
		/// </summary>
		[DispId(48)]
		public new Type GetType()
			=> _PrintQueueStream.GetType();

		[DispId(49)]
		public new Type GetWrappedType()
			=> base.GetType();

		/// <summary>
		/// Returns the instance held in the field itself; AsPointer and AsClrObject below hand that
		/// same instance to ClrUtils.
		/// </summary>
		[DispId(50)]
		public new object Unwrap()
			=> _PrintQueueStream;

		[DispId(51)]
		public IntPtr AsPointer()
			=> Common.ClrUtils.AsPointer(_PrintQueueStream);

		[DispId(52)]
		public ClrObject AsClrObject()
			=> Common.ClrUtils.AsClrObject(_PrintQueueStream);
		#endregion
	}
}
