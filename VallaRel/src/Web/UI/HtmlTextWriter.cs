/*
 * Exposes an ASP.NET System.Web.UI.HtmlTextWriter to callers that work through the VallaRel
 * wrapper types. It holds one inner writer and forwards its properties and methods to that writer.
 * Arguments that arrive as VallaRel types are converted to their System counterparts by cast, and
 * object or ClrObject arguments pass through ClrUtils.UnwrapObject first, so the inner writer sees
 * the underlying objects. Base TextWriter and MarshalByRefObject members are reached by casting
 * the inner writer up to those types. Implicit conversions let the wrapper and the raw writer
 * stand in for each other, and both directions map null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI
{
	public class HtmlTextWriter : IClrObject
	{		
		/// <summary>
		/// The wrapped writer. Its state, such as indentation level, open tags and queued
		/// attributes, lives here, so every wrapper built around the same instance shares it.
		/// </summary>
		private System.Web.UI.HtmlTextWriter _HtmlTextWriter;
		/// <summary>
		/// Stores the given writer as is, with no null check. The implicit conversion below only
		/// calls this with a non-null writer.
		/// </summary>
		public HtmlTextWriter(System.Web.UI.HtmlTextWriter htmlTextWriter)
		{
			_HtmlTextWriter = htmlTextWriter;
		}
		/// <summary>
		/// Builds a new System.Web.UI.HtmlTextWriter over the given VallaRel text writer, converted
		/// to System.IO.TextWriter by cast, with the library's default tab string for indentation.
		/// </summary>
		public HtmlTextWriter(VallaRel.IO.TextWriter writer)
		{
			_HtmlTextWriter = new System.Web.UI.HtmlTextWriter((System.IO.TextWriter)writer);
		}
		/// <summary>
		/// tabString is written once per indent level at the start of each new line. For example,
		/// Indent 2 with a two-space tabString prefixes lines with four spaces.
		/// </summary>
		public HtmlTextWriter(VallaRel.IO.TextWriter writer, string tabString)
		{
			_HtmlTextWriter = new System.Web.UI.HtmlTextWriter((System.IO.TextWriter)writer, tabString);
		}

		//casting operators
		public static implicit operator HtmlTextWriter(System.Web.UI.HtmlTextWriter htmlTextWriter)
		{
			// Each conversion allocates a fresh wrapper around the same writer, so converting one
			// writer twice gives two distinct wrappers that share its output.
			if(htmlTextWriter != null)
				return new HtmlTextWriter(htmlTextWriter);
			return null;
		}

		public static implicit operator System.Web.UI.HtmlTextWriter(HtmlTextWriter htmlTextWriter)
		{
			// Hands back the inner writer itself, so output written through the result and through
			// this wrapper goes to the same place.
			if(htmlTextWriter != null)
				return htmlTextWriter._HtmlTextWriter;
			return null;
		}
		
		public static implicit operator HtmlTextWriter(ClrObject rObject)
		{
			// The null literal is cast to ClrObject so the inequality binds to ClrObject's own
			// comparison. The unwrapped object must be a System.Web.UI.HtmlTextWriter, or the cast
			// throws InvalidCastException.
			if((ClrObject)null != rObject)
				return new HtmlTextWriter((System.Web.UI.HtmlTextWriter)ClrUtils.UnwrapObject(rObject));
			return null;
		}		

		public static implicit operator ClrObject(HtmlTextWriter htmlTextWriter)
		{
			// Converts the inner writer, not this wrapper, to the ClrUtils form.
			if(htmlTextWriter != null)
				return ClrUtils.AsClrObject(htmlTextWriter._HtmlTextWriter);
			return null;
		}		

		/// <summary>
		/// Each DispId fixes the dispatch number a late-bound caller uses to reach this member, and
		/// every overload gets its own number. Renumbering changes which member existing callers
		/// reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Text.Encoding Encoding
		{
			// The inner writer is cast up to System.IO.TextWriter to reach the base Encoding, and
			// the result is converted to the VallaRel Encoding by cast.
			get{return (VallaRel.Text.Encoding)((System.IO.TextWriter)_HtmlTextWriter).Encoding;}
		}
		
		
		[System.Runtime.InteropServices.DispId(1)]
		public string NewLine
		{
			// Changing NewLine here alters the line ending written by every WriteLine overload
			// below, because all of them go to the same inner writer.
			get{return ((System.IO.TextWriter)_HtmlTextWriter).NewLine;}
			set{((System.IO.TextWriter)_HtmlTextWriter).NewLine = value;}
		}
		
		
		[System.Runtime.InteropServices.DispId(2)]
		public int Indent
		{
			// The indentation level the inner writer applies as repeated tab strings at the start
			// of each new line.
			get{return _HtmlTextWriter.Indent;}
			set{_HtmlTextWriter.Indent = value;}
		}
		
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.IO.TextWriter InnerWriter
		{
			// Both directions convert between the VallaRel and System text writer by cast. Setting
			// it sends further output from this HTML writer to a different underlying writer.
			get{return (VallaRel.IO.TextWriter)_HtmlTextWriter.InnerWriter;}
			set{_HtmlTextWriter.InnerWriter = (System.IO.TextWriter)value;}
		}
		
		
		[System.Runtime.InteropServices.DispId(4)]
		public IFormatProvider FormatProvider
		{
			// Returns the format provider wrapped through ClrUtils.Wrap instead of the raw
			// provider.
			get{return ClrUtils.Wrap<IFormatProvider>(((System.IO.TextWriter)_HtmlTextWriter).FormatProvider);}
		}		
		

		
		
		[System.Runtime.InteropServices.DispId(5)]
		public void EnterStyle(VallaRel.Web.UI.WebControls.Style style, System.Web.UI.HtmlTextWriterTag tag)
		{
			// Writes the opening tag for tag, carrying the style's attributes. A later ExitStyle
			// with the same style and tag must write the matching closing tag.
			_HtmlTextWriter.EnterStyle((System.Web.UI.WebControls.Style)style, tag);
			
		}

		
		[System.Runtime.InteropServices.DispId(6)]
		public void ExitStyle(VallaRel.Web.UI.WebControls.Style style, System.Web.UI.HtmlTextWriterTag tag)
		{
			// Writes the closing tag for an element opened by the matching EnterStyle call.
			_HtmlTextWriter.ExitStyle((System.Web.UI.WebControls.Style)style, tag);
			
		}

		
		[System.Runtime.InteropServices.DispId(7)]
		public bool IsValidFormAttribute(string attribute)
		{
			// Asks the inner writer whether the named attribute may be rendered on a form element,
			// and passes its answer back unchanged.
			var RetVal = _HtmlTextWriter.IsValidFormAttribute((string)attribute);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(8)]
		public void BeginRender()
		{
			// BeginRender and EndRender bracket a control's output on the inner writer, so call
			// them in that order around it.
			_HtmlTextWriter.BeginRender();
			
		}

		
		/// <summary>
		/// Closes the inner writer through its System.IO.TextWriter base. The wrapper itself stays
		/// in place, but the writer it forwards to is now closed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Close()
		{
			((System.IO.TextWriter)_HtmlTextWriter).Close();
			
		}

		
		[System.Runtime.InteropServices.DispId(10)]
		public void EndRender()
		{
			_HtmlTextWriter.EndRender();
			
		}

		
		[System.Runtime.InteropServices.DispId(11)]
		public void EnterStyle(VallaRel.Web.UI.WebControls.Style style)
		{
			// With no tag given, the inner writer opens a span element for the style. Pair this
			// with ExitStyle(style) to close it.
			_HtmlTextWriter.EnterStyle((System.Web.UI.WebControls.Style)style);
			
		}

		
		[System.Runtime.InteropServices.DispId(12)]
		public void ExitStyle(VallaRel.Web.UI.WebControls.Style style)
		{
			_HtmlTextWriter.ExitStyle((System.Web.UI.WebControls.Style)style);
			
		}

		
		/// <summary>
		/// Pushes any buffered output from the inner writer through to its underlying writer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Flush()
		{
			((System.IO.TextWriter)_HtmlTextWriter).Flush();
			
		}

		
		/// <summary>
		/// Plain values go to the System.IO.TextWriter base overload of the same type, so the base
		/// class decides how each one is formatted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Write(string s)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)s);
			
		}

		
		[System.Runtime.InteropServices.DispId(15)]
		public void Write(bool value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((bool)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(16)]
		public void Write(Char value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((char)(value));
			
		}

		
		/// <summary>
		/// CharArray is converted to char[] by cast before it is written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Write(CharArray buffer)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((char[])(buffer));
			
		}

		
		/// <summary>
		/// index and count select a slice of buffer. For example, index 2 and count 3 write
		/// elements 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Write(CharArray buffer, int index, int count)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((char[])(buffer), (int)index, (int)count);
			
		}

		
		[System.Runtime.InteropServices.DispId(19)]
		public void Write(double value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((double)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(20)]
		public void Write(float value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((float)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(21)]
		public void Write(int value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((int)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(22)]
		public void Write(long value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((long)value);
			
		}

		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the inner writer formats the
		/// underlying object rather than a wrapper around it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public void Write(object value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write(ClrUtils.UnwrapObject(value));
			
		}

		
		/// <summary>
		/// Does the same unwrap, but gives callers that hold a ClrObject an exact overload match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void Write(ClrObject value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write(ClrUtils.UnwrapObject(value));
			
		}

		
		/// <summary>
		/// Composite formatting fills placeholders from the unwrapped argument. For example, format
		/// "id={0}" with 7 writes id=7.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void Write(string format, object arg0)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0));
			
		}

		
		[System.Runtime.InteropServices.DispId(26)]
		public void Write(string format, ClrObject arg0)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0));
			
		}

		
		/// <summary>
		/// Each argument is unwrapped separately before formatting, so {0} and {1} receive the
		/// underlying objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public void Write(string format, object arg0, object arg1)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
			
		}

		
		[System.Runtime.InteropServices.DispId(28)]
		public void Write(string format, ClrObject arg0, ClrObject arg1)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
			
		}

		
		/// <summary>
		/// The array is only converted to object[] by cast, and its elements are not passed through
		/// UnwrapObject as the single-argument overloads' values are.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Write(string format, ObjectArray arg)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, (object[])(arg));
			
		}

		
		[System.Runtime.InteropServices.DispId(30)]
		public void WriteLineNoTabs(string s)
		{
			// Writes s and a line terminator without the indentation prefix that WriteLine adds.
			_HtmlTextWriter.WriteLineNoTabs((string)s);
			
		}

		
		/// <summary>
		/// Each WriteLine overload mirrors its Write counterpart and appends NewLine, so the inner
		/// writer indents the line that follows.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public void WriteLine(string s)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)s);
			
		}

		
		[System.Runtime.InteropServices.DispId(32)]
		public void WriteLine()
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine();
			
		}

		
		[System.Runtime.InteropServices.DispId(33)]
		public void WriteLine(bool value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((bool)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(34)]
		public void WriteLine(Char value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((char)(value));
			
		}

		
		[System.Runtime.InteropServices.DispId(35)]
		public void WriteLine(CharArray buffer)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((char[])(buffer));
			
		}

		
		/// <summary>
		/// Writes the slice selected by index and count, then a line terminator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public void WriteLine(CharArray buffer, int index, int count)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((char[])(buffer), (int)index, (int)count);
			
		}

		
		[System.Runtime.InteropServices.DispId(37)]
		public void WriteLine(double value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((double)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(38)]
		public void WriteLine(float value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((float)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(39)]
		public void WriteLine(int value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((int)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(40)]
		public void WriteLine(long value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((long)value);
			
		}

		
		/// <summary>
		/// Unwraps the value before writing it, as Write(object) does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void WriteLine(object value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine(ClrUtils.UnwrapObject(value));
			
		}

		
		[System.Runtime.InteropServices.DispId(42)]
		public void WriteLine(ClrObject value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine(ClrUtils.UnwrapObject(value));
			
		}

		
		[System.Runtime.InteropServices.DispId(43)]
		public void WriteLine(string format, object arg0)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0));
			
		}

		
		[System.Runtime.InteropServices.DispId(44)]
		public void WriteLine(string format, ClrObject arg0)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0));
			
		}

		
		[System.Runtime.InteropServices.DispId(45)]
		public void WriteLine(string format, object arg0, object arg1)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
			
		}

		
		[System.Runtime.InteropServices.DispId(46)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
			
		}

		
		/// <summary>
		/// As with Write, the array elements reach the formatter without being unwrapped.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void WriteLine(string format, ObjectArray arg)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, (object[])(arg));
			
		}

		
		[System.Runtime.InteropServices.DispId(48)]
		public void WriteLine(uint value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((uint)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(49)]
		public void AddAttribute(string name, string value)
		{
			// Queues the attribute on the inner writer instead of writing it. It is emitted in the
			// next RenderBeginTag, so this call must come before that one.
			_HtmlTextWriter.AddAttribute((string)name, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(50)]
		public void AddAttribute(string name, string value, bool fEndode)
		{
			// fEndode chooses whether the inner writer encodes value before emitting it.
			_HtmlTextWriter.AddAttribute((string)name, (string)value, (bool)fEndode);
			
		}

		
		[System.Runtime.InteropServices.DispId(51)]
		public void AddAttribute(System.Web.UI.HtmlTextWriterAttribute key, string value)
		{
			// Names the attribute by an HtmlTextWriterAttribute key instead of a string. The
			// attribute is still only queued until RenderBeginTag.
			_HtmlTextWriter.AddAttribute((System.Web.UI.HtmlTextWriterAttribute)key, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(52)]
		public void AddAttribute(System.Web.UI.HtmlTextWriterAttribute key, string value, bool fEncode)
		{
			_HtmlTextWriter.AddAttribute((System.Web.UI.HtmlTextWriterAttribute)key, (string)value, (bool)fEncode);
			
		}

		
		[System.Runtime.InteropServices.DispId(53)]
		public void AddStyleAttribute(string name, string value)
		{
			// Style pairs are queued and emitted together in the next tag's style attribute. For
			// example, color red and width 10px give style="color:red;width:10px;".
			_HtmlTextWriter.AddStyleAttribute((string)name, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(54)]
		public void AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle key, string value)
		{
			_HtmlTextWriter.AddStyleAttribute((System.Web.UI.HtmlTextWriterStyle)key, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(55)]
		public void RenderBeginTag(string tagName)
		{
			// Opens the tag with the attributes queued since the previous RenderBeginTag and
			// clears that queue. The tag is remembered so that RenderEndTag can close it.
			_HtmlTextWriter.RenderBeginTag((string)tagName);
			
		}

		
		[System.Runtime.InteropServices.DispId(56)]
		public void RenderBeginTag(System.Web.UI.HtmlTextWriterTag tagKey)
		{
			_HtmlTextWriter.RenderBeginTag((System.Web.UI.HtmlTextWriterTag)tagKey);
			
		}

		
		[System.Runtime.InteropServices.DispId(57)]
		public void RenderEndTag()
		{
			// Closes the tag most recently opened by RenderBeginTag, so calls must balance with
			// it.
			_HtmlTextWriter.RenderEndTag();
			
		}

		
		[System.Runtime.InteropServices.DispId(58)]
		public void WriteAttribute(string name, string value)
		{
			// Writes name="value" to the output at once, unlike AddAttribute. It belongs between
			// WriteBeginTag and the closing bracket of that tag.
			_HtmlTextWriter.WriteAttribute((string)name, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(59)]
		public void WriteAttribute(string name, string value, bool fEncode)
		{
			_HtmlTextWriter.WriteAttribute((string)name, (string)value, (bool)fEncode);
			
		}

		
		[System.Runtime.InteropServices.DispId(60)]
		public void WriteBeginTag(string tagName)
		{
			// Writes only the start of the tag, with no closing bracket, leaving room for
			// WriteAttribute calls before the caller closes it.
			_HtmlTextWriter.WriteBeginTag((string)tagName);
			
		}

		
		[System.Runtime.InteropServices.DispId(61)]
		public void WriteBreak()
		{
			// Writes a br element straight to the output.
			_HtmlTextWriter.WriteBreak();
			
		}

		
		[System.Runtime.InteropServices.DispId(62)]
		public void WriteFullBeginTag(string tagName)
		{
			// Writes a complete opening tag including its closing bracket, so no attributes can
			// follow it.
			_HtmlTextWriter.WriteFullBeginTag((string)tagName);
			
		}

		
		[System.Runtime.InteropServices.DispId(63)]
		public void WriteEndTag(string tagName)
		{
			// Writes a closing tag directly, without involving the tags opened through
			// RenderBeginTag.
			_HtmlTextWriter.WriteEndTag((string)tagName);
			
		}

		
		[System.Runtime.InteropServices.DispId(64)]
		public void WriteStyleAttribute(string name, string value)
		{
			// Writes a name:value; pair straight into the output, for use inside a style attribute
			// that is already open.
			_HtmlTextWriter.WriteStyleAttribute((string)name, (string)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(65)]
		public void WriteStyleAttribute(string name, string value, bool fEncode)
		{
			_HtmlTextWriter.WriteStyleAttribute((string)name, (string)value, (bool)fEncode);
			
		}

		
		[System.Runtime.InteropServices.DispId(66)]
		public void WriteEncodedUrl(string url)
		{
			// This method, WriteEncodedUrlParameter and WriteEncodedText each have the inner
			// writer encode the text before output, for a URL, a URL parameter and HTML text
			// respectively.
			_HtmlTextWriter.WriteEncodedUrl((string)url);
			
		}

		
		[System.Runtime.InteropServices.DispId(67)]
		public void WriteEncodedUrlParameter(string urlText)
		{
			_HtmlTextWriter.WriteEncodedUrlParameter((string)urlText);
			
		}

		
		[System.Runtime.InteropServices.DispId(68)]
		public void WriteEncodedText(string text)
		{
			_HtmlTextWriter.WriteEncodedText((string)text);
			
		}

		
		/// <summary>
		/// Disposes the inner writer through its System.IO.TextWriter base. The wrapper owns no
		/// other resource.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public void Dispose()
		{
			((System.IO.TextWriter)_HtmlTextWriter).Dispose();
			
		}

		
		/// <summary>
		/// These overloads carry higher DispIds than their relatives above, so dispatch numbers do
		/// not follow overload order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public void Write(uint value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((uint)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(71)]
		public void Write(ulong value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((ulong)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(72)]
		public void Write(Decimal value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((decimal)(value));
			
		}

		
		[System.Runtime.InteropServices.DispId(73)]
		public void Write(string format, object arg0, object arg1, object arg2)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
			
		}

		
		[System.Runtime.InteropServices.DispId(74)]
		public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
		{
			((System.IO.TextWriter)_HtmlTextWriter).Write((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
			
		}

		
		[System.Runtime.InteropServices.DispId(75)]
		public void WriteLine(ulong value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((ulong)value);
			
		}

		
		[System.Runtime.InteropServices.DispId(76)]
		public void WriteLine(Decimal value)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((decimal)(value));
			
		}

		
		[System.Runtime.InteropServices.DispId(77)]
		public void WriteLine(string format, object arg0, object arg1, object arg2)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
			
		}

		
		[System.Runtime.InteropServices.DispId(78)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
		{
			((System.IO.TextWriter)_HtmlTextWriter).WriteLine((string)format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
			
		}

		
		[System.Runtime.InteropServices.DispId(79)]
		public VallaRel.Threading.Tasks.Task WriteAsync(Char value)
		{
			// Converts the System Task from the inner writer to the VallaRel Task by cast. The
			// write may still be running when this method returns.
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteAsync((char)(value));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(80)]
		public VallaRel.Threading.Tasks.Task WriteAsync(string value)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteAsync((string)value);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(81)]
		public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteAsync((char[])(buffer));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(82)]
		public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer, int index, int count)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteAsync((char[])(buffer), (int)index, (int)count);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(Char value)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteLineAsync((char)(value));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(84)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(string value)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteLineAsync((string)value);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(85)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteLineAsync((char[])(buffer));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(86)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer, int index, int count)
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteLineAsync((char[])(buffer), (int)index, (int)count);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(87)]
		public VallaRel.Threading.Tasks.Task WriteLineAsync()
		{
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).WriteLineAsync();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(88)]
		public VallaRel.Threading.Tasks.Task FlushAsync()
		{
			// Returns the flush task converted by cast. Output is complete only once that task
			// finishes.
			var RetVal = (VallaRel.Threading.Tasks.Task)((System.IO.TextWriter)_HtmlTextWriter).FlushAsync();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(89)]
		public object GetLifetimeService()
		{
			// Casts the inner writer to its MarshalByRefObject base to reach lifetime services.
			// This form returns the raw result.
			var RetVal = ((System.MarshalByRefObject)_HtmlTextWriter).GetLifetimeService();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(90)]
		public ClrObject GetLifetimeService_()
		{
			// Makes the same call but returns the result in ClrObject form.
			var RetVal = ClrUtils.AsClrObject(((System.MarshalByRefObject)_HtmlTextWriter).GetLifetimeService());
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(91)]
		public object InitializeLifetimeService()
		{
			var RetVal = ((System.MarshalByRefObject)_HtmlTextWriter).InitializeLifetimeService();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(92)]
		public ClrObject InitializeLifetimeService_()
		{
			var RetVal = ClrUtils.AsClrObject(((System.MarshalByRefObject)_HtmlTextWriter).InitializeLifetimeService());
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(93)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// Creates the remoting reference for the inner writer, not for the wrapper, and
			// converts it to the VallaRel ObjRef by cast.
			var RetVal = (VallaRel.Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_HtmlTextWriter).CreateObjRef((System.Type)requestedType);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(94)]
		public override string ToString()
		{
			// ToString, Equals and GetHashCode report on the inner writer, so a wrapper hashes
			// like the writer it holds.
			var RetVal = ((object)_HtmlTextWriter).ToString();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(95)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so it is compared as whatever UnwrapObject yields
			// for it.
			var RetVal = ((object)_HtmlTextWriter).Equals(ClrUtils.UnwrapObject(obj));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(96)]
		public bool Equals(ClrObject obj)
		{
			var RetVal = ((object)_HtmlTextWriter).Equals(ClrUtils.UnwrapObject(obj));
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(97)]
		public override int GetHashCode()
		{
			var RetVal = ((object)_HtmlTextWriter).GetHashCode();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(98)]
		public VallaRel.IO.TextWriter AsTextWriter()
		{
			// Wraps the same inner writer as a VallaRel TextWriter that exposes only base members.
			// Output through either wrapper lands in one writer.
			var RetVal = ClrUtils.Wrap<VallaRel.IO.TextWriter>(_HtmlTextWriter);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(99)]
		public IDisposable AsIDisposable()
		{
			// Wraps the same inner writer as an IDisposable, so disposing through the result
			// disposes this writer too.
			var RetVal = ClrUtils.Wrap<IDisposable>(_HtmlTextWriter);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(100)]
		public Type GetType()
		{
			// Reports the inner writer's type. This method hides the inherited GetType for callers
			// that use this class's type.
			var RetVal = (Type)((object)_HtmlTextWriter).GetType();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(101)]
		public Type GetWrappedType()
		{
			// base.GetType() is this wrapper's own runtime type, the reverse of what GetType above
			// reports.
			var RetVal = (Type)(base.GetType());
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(102)]
		public object Unwrap()
		{
			// Returns the same inner instance that the conversion to System.Web.UI.HtmlTextWriter
			// gives.
			return _HtmlTextWriter;
		}

		[System.Runtime.InteropServices.DispId(103)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_HtmlTextWriter);
		}

		[System.Runtime.InteropServices.DispId(104)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_HtmlTextWriter);
		} 

	}
}
