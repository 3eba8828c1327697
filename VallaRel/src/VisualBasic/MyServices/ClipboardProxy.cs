/*
 * Wraps a Visual Basic My clipboard proxy so it can be passed to and from ClrObject values and
 * called through fixed dispatch IDs. Every clipboard member forwards to the one stored instance.
 * Framework results are cast to this program's wrapper types, and object or ClrObject arguments to
 * SetData go through UnwrapObject first. Four implicit conversions link the wrapper, the raw
 * instance and ClrObject, each mapping null to null.
 */
namespace VallaRel.VisualBasic.MyServices{
	public class ClipboardProxy : IClrObject {
		/// <summary>
		/// The wrapped instance, assigned only by the constructor; a wrapper built around null
		/// throws NullReferenceException from the members that call into it.
		/// </summary>
		private Microsoft.VisualBasic.MyServices.ClipboardProxy _ClipboardProxy;

		/// <summary>
		/// Stores the argument as given with no null check; the implicit conversions below are the
		/// path that turns null into a null wrapper instead.
		/// </summary>
		public ClipboardProxy(Microsoft.VisualBasic.MyServices.ClipboardProxy clipboardProxy)
		{
			_ClipboardProxy = clipboardProxy;
		}

		public static implicit operator ClipboardProxy(Microsoft.VisualBasic.MyServices.ClipboardProxy clipboardProxy)
		{
			if(clipboardProxy != null) {
				return new ClipboardProxy(clipboardProxy);
			}

			return null;
		}

		public static implicit operator Microsoft.VisualBasic.MyServices.ClipboardProxy(ClipboardProxy clipboardProxy)
		{
			if(clipboardProxy != null) {
				return clipboardProxy._ClipboardProxy;
			}

			return null;
		}

		public static implicit operator ClipboardProxy(ClrObject rObject)
		{
			if(rObject != null) {
				// The unwrapped value is cast to the raw proxy type, so a ClrObject holding
				// another type throws InvalidCastException here rather than yielding null.
				return new ClipboardProxy((Microsoft.VisualBasic.MyServices.ClipboardProxy)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(ClipboardProxy clipboardProxy)
		{
			if(clipboardProxy != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(clipboardProxy._ClipboardProxy);
			}

			return null;
		}

		/// <summary>
		/// DispId values are the dispatch identifiers COM callers bind to; changing one alters
		/// which member a caller invoking by that ID reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string GetText()
		{
			return _ClipboardProxy.GetText();
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string GetText(System.Windows.Forms.TextDataFormat format)
		{
			return _ClipboardProxy.GetText(format);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool ContainsText()
		{
			return _ClipboardProxy.ContainsText();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool ContainsText(System.Windows.Forms.TextDataFormat format)
		{
			return _ClipboardProxy.ContainsText(format);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void SetText(string text)
		{
			_ClipboardProxy.SetText(text);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void SetText(string text, System.Windows.Forms.TextDataFormat format)
		{
			_ClipboardProxy.SetText(text, format);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Drawing.Image GetImage()
		{
			// The returned framework object is cast to the program's wrapper type before it leaves
			// this class; GetAudioStream and GetFileDropList do the same.
			return (VallaRel.Drawing.Image)_ClipboardProxy.GetImage();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool ContainsImage()
		{
			return _ClipboardProxy.ContainsImage();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void SetImage(VallaRel.Drawing.Image image)
		{
			_ClipboardProxy.SetImage(image);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IO.Stream GetAudioStream()
		{
			return (VallaRel.IO.Stream)_ClipboardProxy.GetAudioStream();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool ContainsAudio()
		{
			return _ClipboardProxy.ContainsAudio();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void SetAudio(ByteArray audioBytes)
		{
			_ClipboardProxy.SetAudio(audioBytes);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void SetAudio(VallaRel.IO.Stream audioStream)
		{
			_ClipboardProxy.SetAudio(audioStream);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Collections.Specialized.StringCollection GetFileDropList()
		{
			return (VallaRel.Collections.Specialized.StringCollection)_ClipboardProxy.GetFileDropList();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool ContainsFileDropList()
		{
			return _ClipboardProxy.ContainsFileDropList();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void SetFileDropList(VallaRel.Collections.Specialized.StringCollection filePaths)
		{
			_ClipboardProxy.SetFileDropList(filePaths);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public object GetData(string format)
		{
			// Returns the stored object as is, while GetData_ below wraps the same lookup with
			// AsClrObject.
			return _ClipboardProxy.GetData(format);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject GetData_(string format)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ClipboardProxy.GetData(format));
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool ContainsData(string format)
		{
			return _ClipboardProxy.ContainsData(format);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void SetData(string format, object data)
		{
			// Data passes through UnwrapObject before storage, here and in the ClrObject overload,
			// so the clipboard receives what that call yields rather than the argument itself.
			_ClipboardProxy.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void SetData(string format, ClrObject data)
		{
			_ClipboardProxy.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Clear()
		{
			_ClipboardProxy.Clear();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Windows.Forms.IDataObject_Forms GetDataObject()
		{
			// The returned interface is wrapped with ClrUtils.Wrap as IDataObject_Forms, the same
			// way DataObject.AsIDataObject wraps its own instance.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IDataObject_Forms>(_ClipboardProxy.GetDataObject());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void SetDataObject(VallaRel.Windows.Forms.DataObject data)
		{
			// The argument converts through DataObject's implicit operator, which hands over its
			// inner framework instance, or null for a null argument.
			_ClipboardProxy.SetDataObject(data);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public override string ToString()
		{
			return _ClipboardProxy.ToString();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, so equality is decided by the wrapped
			// instance's Equals rather than by wrapper references.
			return _ClipboardProxy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public bool Equals(ClrObject obj)
		{
			return _ClipboardProxy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public override int GetHashCode()
		{
			return _ClipboardProxy.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped instance's runtime type; GetWrappedType
			// below returns this wrapper class's own type.
			return _ClipboardProxy.GetType();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public object Unwrap()
		{
			return _ClipboardProxy;
		}

		[System.Runtime.InteropServices.DispId(31)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ClipboardProxy);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ClipboardProxy);
		}
	}
}
