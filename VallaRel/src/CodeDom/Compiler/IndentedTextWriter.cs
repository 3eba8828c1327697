/*
 * Wraps a System.CodeDom.Compiler.IndentedTextWriter, which prefixes each line it writes with its
 * tab string repeated Indent times before passing the text to an inner TextWriter. Every member
 * forwards to the one held instance. Primitive overloads pass their values straight through.
 * Overloads taking object or ClrObject send each argument through ClrUtils.UnwrapObject first, and
 * members returning object have an underscore-suffixed twin that returns a ClrObject. Implicit
 * operators convert between the wrapper, the inner writer and ClrObject, mapping null to null. A
 * typical sequence is construct, set Indent, write lines, then Flush and Close or Dispose. A
 * separate helper class exposes the default tab string.
 */
using System;

namespace VallaRel.CodeDom.Compiler {
	public class IndentedTextWriter : IClrObject {
		/// <summary>
		/// Holds the writer that all state lives in, including Indent, NewLine and the wrapped
		/// TextWriter; the wrapper itself stores nothing else, so two wrappers around one inner
		/// writer share that state.
		/// </summary>
		private System.CodeDom.Compiler.IndentedTextWriter _IndentedTextWriter;
		
		public IndentedTextWriter(
			System.CodeDom.Compiler.IndentedTextWriter indentedTextWriter) {
				this._IndentedTextWriter = indentedTextWriter;
		}
		
		public IndentedTextWriter(
			VallaRel.IO.TextWriter writer, 
			string tabString) {
				// The cast turns the wrapper TextWriter into the System.IO.TextWriter that
				// receives the indented output, and tabString is the text repeated once per indent
				// level.
				this._IndentedTextWriter = new System.CodeDom.Compiler.IndentedTextWriter((System.IO.TextWriter)writer, tabString);
		}
		
		/// <summary>
		/// Without a tab string, the inner writer uses its default of four spaces, the same string
		/// IndentedTextWriterHelper.DefaultTabString returns.
		/// </summary>
		public IndentedTextWriter(
			VallaRel.IO.TextWriter writer) {
				this._IndentedTextWriter = new System.CodeDom.Compiler.IndentedTextWriter((System.IO.TextWriter)writer);
		}
		
		public static implicit operator IndentedTextWriter(
			System.CodeDom.Compiler.IndentedTextWriter indentedTextWriter) {
				if (indentedTextWriter == null) {
					return null;
				} else {
					return new IndentedTextWriter(indentedTextWriter);
				}
		}
		
		public static implicit operator System.CodeDom.Compiler.IndentedTextWriter(
			IndentedTextWriter indentedTextWriter) {
				if (indentedTextWriter == null) {
					return null;
				} else {
					return indentedTextWriter._IndentedTextWriter;
				}
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException when UnwrapObject yields a different type; a
		/// null result passes the cast and leaves a wrapper whose members throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator IndentedTextWriter(ClrObject rObject) {
			if (rObject == null) {
				return null;
			} else {
				return new IndentedTextWriter((System.CodeDom.Compiler.IndentedTextWriter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
		}
		
		public static implicit operator ClrObject(IndentedTextWriter indentedTextWriter) {
			if (indentedTextWriter == null) {
				return null;
			} else {
				return VallaRel.Common.ClrUtils.AsClrObject(indentedTextWriter._IndentedTextWriter);
			}
		}
		
		/// <summary>
		/// Reports the encoding of the writer the output goes to, converted to the wrapper Encoding
		/// type by the cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Text.Encoding Encoding {
			get {
				return (VallaRel.Text.Encoding)this._IndentedTextWriter.Encoding;
			}
		}
		
		/// <summary>
		/// Forwards to the inner writer, so setting it changes the line terminator written by every
		/// WriteLine overload below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string NewLine {
			get {
				return this._IndentedTextWriter.NewLine;
			}
			set {
				this._IndentedTextWriter.NewLine = value;
			}
		}
		
		/// <summary>
		/// The inner writer inserts the indentation when the first text of a new line is written,
		/// so set this before writing a line's content; for example, Indent = 2 with the default
		/// four-space tab string puts eight spaces before the line.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int Indent {
			get {
				return this._IndentedTextWriter.Indent;
			}
			set {
				this._IndentedTextWriter.Indent = value;
			}
		}
		
		/// <summary>
		/// Returns the writer the indented text is passed to, cast to the wrapper TextWriter type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.IO.TextWriter InnerWriter {
			get {
				return (VallaRel.IO.TextWriter)this._IndentedTextWriter.InnerWriter;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public IFormatProvider FormatProvider {
			get {
				return VallaRel.Common.ClrUtils.Wrap<IFormatProvider>(this._IndentedTextWriter.FormatProvider);
			}
		}
		
		/// <summary>
		/// Closes the inner writer and, through it, the text writer it wraps, so further writes
		/// through either one fail.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Close() {
			this._IndentedTextWriter.Close();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Flush() {
			this._IndentedTextWriter.Flush();
		}
		
		/// <summary>
		/// A string that contains no line break continues the current line; the indentation is
		/// written only if this is the first text of the line.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Write(string s) {
			this._IndentedTextWriter.Write(s);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void Write(bool value) {
			this._IndentedTextWriter.Write(value);
		}
		
		/// <summary>
		/// The cast selects the char overload of the inner writer instead of some other numeric
		/// overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Write(Char value) {
			this._IndentedTextWriter.Write((char)value);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public void Write(CharArray buffer) {
			this._IndentedTextWriter.Write((char[])buffer);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public void Write(CharArray buffer, int index, int count) {
			this._IndentedTextWriter.Write((char[])buffer, index, count);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public void Write(double value) {
			this._IndentedTextWriter.Write(value);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public void Write(float value) {
			this._IndentedTextWriter.Write(value);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public void Write(int value) {
			this._IndentedTextWriter.Write(value);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void Write(long value) {
			this._IndentedTextWriter.Write(value);
		}
		
		/// <summary>
		/// The value goes through ClrUtils.UnwrapObject before being written, so the text comes
		/// from ToString on whatever that call returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Write(object value) {
			this._IndentedTextWriter.Write(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Write(ClrObject value) {
			this._IndentedTextWriter.Write(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Write(string format, object arg0) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void Write(string format, ClrObject arg0) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void Write(string format, object arg0, object arg1) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void Write(string format, ClrObject arg0, ClrObject arg1) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
		}
		
		/// <summary>
		/// The array elements are passed as they are, without the per-argument UnwrapObject step
		/// that the fixed-arity overloads apply.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void Write(string format, ObjectArray arg) {
			this._IndentedTextWriter.Write(format, (object[])arg);
		}
		
		/// <summary>
		/// Writes s and a line terminator with no indentation, whatever Indent is, and leaves
		/// Indent unchanged for the following lines.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void WriteLineNoTabs(string s) {
			this._IndentedTextWriter.WriteLineNoTabs(s);
		}
		
		/// <summary>
		/// Ends the current line after s, so the next text written starts a new line and receives
		/// indentation at the Indent in effect at that moment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void WriteLine(string s) {
			this._IndentedTextWriter.WriteLine(s);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public void WriteLine() {
			this._IndentedTextWriter.WriteLine();
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public void WriteLine(bool value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public void WriteLine(Char value) {
			this._IndentedTextWriter.WriteLine((char)value);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public void WriteLine(CharArray buffer) {
			this._IndentedTextWriter.WriteLine((char[])buffer);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public void WriteLine(CharArray buffer, int index, int count) {
			this._IndentedTextWriter.WriteLine((char[])buffer, index, count);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public void WriteLine(double value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public void WriteLine(float value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public void WriteLine(int value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public void WriteLine(long value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public void WriteLine(object value) {
			this._IndentedTextWriter.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public void WriteLine(ClrObject value) {
			this._IndentedTextWriter.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public void WriteLine(string format, object arg0) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public void WriteLine(string format, ClrObject arg0) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public void WriteLine(string format, object arg0, object arg1) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public void WriteLine(string format, ObjectArray arg) {
			this._IndentedTextWriter.WriteLine(format, (object[])arg);
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public void WriteLine(uint value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		/// <summary>
		/// Disposes the inner writer, which has the same effect on its output as Close; call Flush
		/// first only if buffered text must be written before an error can occur.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public void Dispose() {
			this._IndentedTextWriter.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public void Write(uint value) {
			this._IndentedTextWriter.Write(value);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public void Write(ulong value) {
			this._IndentedTextWriter.Write(value);
		}
		
		/// <summary>
		/// The cast selects the decimal overload of the inner writer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Write(Decimal value) {
			this._IndentedTextWriter.Write((decimal)value);
		}
		
		[System.Runtime.InteropServices.DispId(46)]
		public void Write(string format, object arg0, object arg1, object arg2) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
		}
		
		[System.Runtime.InteropServices.DispId(47)]
		public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) {
			this._IndentedTextWriter.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
		}
		
		[System.Runtime.InteropServices.DispId(48)]
		public void WriteLine(ulong value) {
			this._IndentedTextWriter.WriteLine(value);
		}
		
		[System.Runtime.InteropServices.DispId(49)]
		public void WriteLine(Decimal value) {
			this._IndentedTextWriter.WriteLine((decimal)value);
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public void WriteLine(string format, object arg0, object arg1, object arg2) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) {
			this._IndentedTextWriter.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
		}
		
		/// <summary>
		/// The returned task may still be running when this method returns, so wait on it before
		/// Close, Dispose or another write on the same writer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public VallaRel.Threading.Tasks.Task WriteAsync(Char value) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteAsync((char)value);
		}
		
		[System.Runtime.InteropServices.DispId(53)]
		public VallaRel.Threading.Tasks.Task WriteAsync(string value) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteAsync(value);
		}
		
		[System.Runtime.InteropServices.DispId(54)]
		public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteAsync((char[])buffer);
		}
		
		[System.Runtime.InteropServices.DispId(55)]
		public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteAsync((char[])buffer, index, count);
		}
		
		[System.Runtime.InteropServices.DispId(56)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(Char value) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteLineAsync((char)value);
		}
		
		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(string value) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteLineAsync(value);
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteLineAsync((char[])buffer);
		}
		
		[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteLineAsync((char[])buffer, index, count);
		}
		
		/// <summary>
		/// Writes only a line terminator asynchronously; as with the other async members, the inner
		/// Task is cast to the wrapper Task type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync() {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.WriteLineAsync();
		}
		
		[System.Runtime.InteropServices.DispId(61)]
		public VallaRel.Threading.Tasks.Task FlushAsync() {
			return (VallaRel.Threading.Tasks.Task)this._IndentedTextWriter.FlushAsync();
		}
		
		/// <summary>
		/// Forwards to the remoting lifetime member the inner writer inherits, and returns the
		/// inner result as a plain object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public object GetLifetimeService() {
			return this._IndentedTextWriter.GetLifetimeService();
		}
		
		/// <summary>
		/// Returns the same lifetime object as GetLifetimeService, passed through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public ClrObject GetLifetimeService_() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IndentedTextWriter.GetLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public object InitializeLifetimeService() {
			return this._IndentedTextWriter.InitializeLifetimeService();
		}
		
		[System.Runtime.InteropServices.DispId(65)]
		public ClrObject InitializeLifetimeService_() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IndentedTextWriter.InitializeLifetimeService());
		}
		
		/// <summary>
		/// The requested type is cast to System.Type before being forwarded, and the resulting
		/// ObjRef is cast to the wrapper ObjRef type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			return (VallaRel.Runtime.Remoting.ObjRef)this._IndentedTextWriter.CreateObjRef((System.Type)requestedType);
		}
		
		[System.Runtime.InteropServices.DispId(67)]
		public override string ToString() {
			return this._IndentedTextWriter.ToString();
		}
		
		/// <summary>
		/// Both Equals overloads compare the inner writer with the unwrapped argument, and
		/// GetHashCode below is the inner writer's hash code, so the two stay consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public override bool Equals(object obj) {
			return this._IndentedTextWriter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(69)]
		public bool Equals(ClrObject obj) {
			return this._IndentedTextWriter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(70)]
		public override int GetHashCode() {
			return this._IndentedTextWriter.GetHashCode();
		}
		
		/// <summary>
		/// Exposes the same inner writer through the wrapper TextWriter type, so writes through
		/// either view share Indent and output.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public VallaRel.IO.TextWriter AsTextWriter() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IO.TextWriter>(this._IndentedTextWriter);
		}
		
		[System.Runtime.InteropServices.DispId(72)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._IndentedTextWriter);
		}
		
		/// <summary>
		/// Reports the inner writer's runtime type, while GetWrappedType below uses object.GetType
		/// on this wrapper and so reports the wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public Type GetType() {
			return (Type)this._IndentedTextWriter.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(74)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the held writer itself, so calls made on the result change the same state this
		/// wrapper uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public object Unwrap() {
			return this._IndentedTextWriter;
		}
		
		[System.Runtime.InteropServices.DispId(76)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._IndentedTextWriter);
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IndentedTextWriter);
		}
	}
	
	/// <summary>
	/// Exposes the inner writer's default tab string as an instance property that returns a
	/// literal; it must stay equal to the string the single-argument constructor uses, or the two
	/// will disagree.
	/// </summary>
	public class IndentedTextWriterHelper {
		[System.Runtime.InteropServices.DispId(0)]
		public string DefaultTabString {
			get {
				return "    ";
			}
		}
	}
}
