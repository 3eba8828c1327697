/*
 * Wraps a framework Microsoft.VisualBasic.FileIO.TextFieldParser so it can be built from a path,
 * VallaRel streams, readers and encodings, and handed around as a ClrObject. Each constructor
 * either adopts an existing parser or builds a new one. Every property and method then forwards to
 * that one held instance, which keeps the read position. Implicit operators convert in both
 * directions between the wrapper, the framework parser and ClrObject, and they map null to null.
 * Before calling ReadFields, a caller sets TextFieldType and then the matching Delimiters or
 * FieldWidths, and checks EndOfData between reads.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic.MyServices.Internal;
using Microsoft.VisualBasic;
namespace VallaRel.VisualBasic.FileIO
{
	public class TextFieldParser : IClrObject
	{
		/// <summary>
		/// The single framework parser that owns the reader position; all reads, settings and
		/// equality checks go through it.
		/// </summary>
		private Microsoft.VisualBasic.FileIO.TextFieldParser _TextFieldParser;
		[System.Runtime.InteropServices.DispId(26)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TextFieldParser);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TextFieldParser);
		}

		/// <summary>
		/// Adopts the given parser without creating a new one, so the caller and this wrapper share
		/// one reader position and one set of settings.
		/// </summary>
		public TextFieldParser(Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser)
		{
			_TextFieldParser = textFieldParser;
		}

		public TextFieldParser(string path)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path);
		}

		/// <summary>
		/// defaultEncoding is the VallaRel encoding wrapper, passed where the framework expects
		/// System.Text.Encoding, so it relies on that wrapper's conversion.
		/// </summary>
		public TextFieldParser(string path, VallaRel.Text.Encoding defaultEncoding)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, defaultEncoding);
		}

		/// <summary>
		/// When detectEncoding is true, the framework looks for a byte order mark and uses
		/// defaultEncoding only if it finds none.
		/// </summary>
		public TextFieldParser(string path, VallaRel.Text.Encoding defaultEncoding, bool detectEncoding)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, defaultEncoding, detectEncoding);
		}

		/// <summary>
		/// The VallaRel stream is passed where the framework expects a stream, so it relies on the
		/// wrapper's own conversion to the underlying object.
		/// </summary>
		public TextFieldParser(VallaRel.IO.Stream stream)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(stream);
		}

		public TextFieldParser(VallaRel.IO.Stream stream, VallaRel.Text.Encoding defaultEncoding)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(stream, defaultEncoding);
		}

		public TextFieldParser(VallaRel.IO.Stream stream, VallaRel.Text.Encoding defaultEncoding, bool detectEncoding)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(stream, defaultEncoding, detectEncoding);
		}

		/// <summary>
		/// leaveOpen decides whether closing or disposing the parser also closes the given stream.
		/// </summary>
		public TextFieldParser(VallaRel.IO.Stream stream, VallaRel.Text.Encoding defaultEncoding, bool detectEncoding, bool leaveOpen)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(stream, defaultEncoding, detectEncoding, leaveOpen);
		}

		public TextFieldParser(VallaRel.IO.TextReader reader)
		{
			_TextFieldParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(reader);
		}

		public static implicit operator TextFieldParser(Microsoft.VisualBasic.FileIO.TextFieldParser textFieldParser)
		{
			// Null maps to null, so this conversion never wraps a missing parser.
			if (textFieldParser is object)
			{
				return new TextFieldParser(textFieldParser);
			}

			return null;
		}

		public static implicit operator Microsoft.VisualBasic.FileIO.TextFieldParser(TextFieldParser textFieldParser)
		{
			if (textFieldParser is object)
			{
				return textFieldParser._TextFieldParser;
			}

			return null;
		}

		public static implicit operator TextFieldParser(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// The unwrapped object is cast directly, so a ClrObject that holds anything other
				// than a framework TextFieldParser throws InvalidCastException here.
				return new TextFieldParser((Microsoft.VisualBasic.FileIO.TextFieldParser)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(TextFieldParser textFieldParser)
		{
			if (textFieldParser is object)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(textFieldParser._TextFieldParser);
			}

			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public StringArray CommentTokens
		{
			get
			{
				// The framework string array is converted to StringArray on the way out, and the
				// setter casts the value back to string[] before storing it.
				return _TextFieldParser.CommentTokens;
			}

			set
			{
				_TextFieldParser.CommentTokens = (string[])value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool EndOfData
		{
			get
			{
				// True once no non-blank, non-comment data remains, so a read loop checks it
				// before each ReadFields call.
				return _TextFieldParser.EndOfData;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public long LineNumber
		{
			get
			{
				return _TextFieldParser.LineNumber;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string ErrorLine
		{
			get
			{
				// Holds the text of the last line that made ReadFields throw
				// MalformedLineException, and ErrorLineNumber gives that line's number.
				return _TextFieldParser.ErrorLine;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long ErrorLineNumber
		{
			get
			{
				return _TextFieldParser.ErrorLineNumber;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Microsoft.VisualBasic.FileIO.FieldType TextFieldType
		{
			get
			{
				return _TextFieldParser.TextFieldType;
			}

			set
			{
				// Delimited mode splits on Delimiters and FixedWidth mode cuts by FieldWidths, so
				// set the one that matches before reading fields.
				_TextFieldParser.TextFieldType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Int32Array FieldWidths
		{
			get
			{
				return _TextFieldParser.FieldWidths;
			}

			set
			{
				_TextFieldParser.FieldWidths = (int[])value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public StringArray Delimiters
		{
			get
			{
				return _TextFieldParser.Delimiters;
			}

			set
			{
				_TextFieldParser.Delimiters = (string[])value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool TrimWhiteSpace
		{
			get
			{
				return _TextFieldParser.TrimWhiteSpace;
			}

			set
			{
				_TextFieldParser.TrimWhiteSpace = value;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool HasFieldsEnclosedInQuotes
		{
			get
			{
				return _TextFieldParser.HasFieldsEnclosedInQuotes;
			}

			set
			{
				_TextFieldParser.HasFieldsEnclosedInQuotes = value;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void SetDelimiters(StringArray delimiters)
		{
			_TextFieldParser.SetDelimiters((string[])delimiters);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void SetFieldWidths(Int32Array fieldWidths)
		{
			_TextFieldParser.SetFieldWidths((int[])fieldWidths);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string ReadLine()
		{
			return _TextFieldParser.ReadLine();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public StringArray ReadFields()
		{
			// Each call consumes one record, which can span several physical lines when a quoted
			// field contains line breaks.
			return _TextFieldParser.ReadFields();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public string PeekChars(int numberOfChars)
		{
			// Looks ahead without moving the reader position, so a later ReadLine or ReadFields
			// still returns these characters.
			return _TextFieldParser.PeekChars(numberOfChars);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public string ReadToEnd()
		{
			return _TextFieldParser.ReadToEnd();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Close()
		{
			_TextFieldParser.Close();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Dispose()
		{
			_TextFieldParser.Dispose();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{
			return _TextFieldParser.ToString();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the held parser is
			// compared with what that call returns, not with the argument as passed.
			return _TextFieldParser.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public bool Equals(ClrObject obj)
		{
			return _TextFieldParser.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public override int GetHashCode()
		{
			return _TextFieldParser.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_TextFieldParser);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public Type GetType()
		{
			// Reports the type of the wrapped framework parser, not the type of this wrapper.
			return _TextFieldParser.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the runtime type of the wrapper
			// class itself.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap()
		{
			// Returns the held instance itself, so changes made through it show up in this wrapper
			// too.
			return _TextFieldParser;
		}
	}
}
