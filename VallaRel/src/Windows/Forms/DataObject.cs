/*
 * Wraps a Windows Forms data object so it can be created, filled and read through fixed dispatch
 * IDs and passed to and from ClrObject values. Constructors either adopt an existing framework
 * instance or build a new one, and every later member forwards to that single stored instance.
 * SetData values pass through UnwrapObject before storage. Reads come back raw, as ClrObject via
 * the GetData_ overloads, or cast to this program's wrapper types. ClipboardProxy.SetDataObject
 * accepts this type and receives its inner instance through the implicit conversion here.
 */
namespace VallaRel.Windows.Forms{
	public class DataObject : IClrObject {
		/// <summary>
		/// Assigned only in the constructors, so all Set calls accumulate on the same framework
		/// object.
		/// </summary>
		private System.Windows.Forms.DataObject _DataObject;

		/// <summary>
		/// Adopts the given instance without copying or a null check; the other constructors each
		/// create a fresh framework DataObject.
		/// </summary>
		public DataObject(System.Windows.Forms.DataObject dataObject)
		{
			_DataObject = dataObject;
		}

		public DataObject()
		{
			_DataObject = new System.Windows.Forms.DataObject();
		}

		/// <summary>
		/// The argument is not passed through UnwrapObject, unlike the ClrObject overload below and
		/// the SetData members; the framework constructor receives it exactly as given.
		/// </summary>
		public DataObject(object data)
		{
			_DataObject = new System.Windows.Forms.DataObject(data);
		}

		public DataObject(ClrObject data)
		{
			_DataObject = new System.Windows.Forms.DataObject(VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		/// <summary>
		/// As above, the object form skips UnwrapObject while the ClrObject overload applies it.
		/// </summary>
		public DataObject(string format, object data)
		{
			_DataObject = new System.Windows.Forms.DataObject(format, data);
		}

		public DataObject(string format, ClrObject data)
		{
			_DataObject = new System.Windows.Forms.DataObject(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		public static implicit operator DataObject(System.Windows.Forms.DataObject dataObject)
		{
			if(dataObject != null) {
				return new DataObject(dataObject);
			}

			return null;
		}

		public static implicit operator System.Windows.Forms.DataObject(DataObject dataObject)
		{
			if(dataObject != null) {
				return dataObject._DataObject;
			}

			return null;
		}

		public static implicit operator DataObject(ClrObject rObject)
		{
			if(rObject != null) {
				// A non-DataObject unwrapped value makes this cast throw InvalidCastException; a
				// null unwrapped value yields a wrapper around null.
				return new DataObject((System.Windows.Forms.DataObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(DataObject dataObject)
		{
			if(dataObject != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(dataObject._DataObject);
			}

			return null;
		}

		/// <summary>
		/// Each overload has its own explicit DispId; changing one alters what a COM caller
		/// invoking by that ID reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object GetData(string format, bool autoConvert)
		{
			// With autoConvert the framework may convert stored data to the requested format;
			// GetData_ returns the same lookup wrapped by AsClrObject.
			return _DataObject.GetData(format, autoConvert);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject GetData_(string format, bool autoConvert)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataObject.GetData(format, autoConvert));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public object GetData(string format)
		{
			return _DataObject.GetData(format);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject GetData_(string format)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataObject.GetData(format));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object GetData(Type format)
		{
			return _DataObject.GetData(format);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject GetData_(Type format)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataObject.GetData(format));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool GetDataPresent(Type format)
		{
			return _DataObject.GetDataPresent(format);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool GetDataPresent(string format, bool autoConvert)
		{
			return _DataObject.GetDataPresent(format, autoConvert);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool GetDataPresent(string format)
		{
			return _DataObject.GetDataPresent(format);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public StringArray GetFormats(bool autoConvert)
		{
			// The framework's format-name array is cast to StringArray; with autoConvert false
			// only natively stored formats are listed.
			return (StringArray)_DataObject.GetFormats(autoConvert);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public StringArray GetFormats()
		{
			return (StringArray)_DataObject.GetFormats();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool ContainsAudio()
		{
			return _DataObject.ContainsAudio();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool ContainsFileDropList()
		{
			return _DataObject.ContainsFileDropList();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool ContainsImage()
		{
			return _DataObject.ContainsImage();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool ContainsText()
		{
			return _DataObject.ContainsText();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool ContainsText(System.Windows.Forms.TextDataFormat format)
		{
			return _DataObject.ContainsText(format);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.IO.Stream GetAudioStream()
		{
			// Framework results are cast to this program's wrapper types, as in GetFileDropList
			// and GetImage below.
			return (VallaRel.IO.Stream)_DataObject.GetAudioStream();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Collections.Specialized.StringCollection GetFileDropList()
		{
			return (VallaRel.Collections.Specialized.StringCollection)_DataObject.GetFileDropList();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Drawing.Image GetImage()
		{
			return (VallaRel.Drawing.Image)_DataObject.GetImage();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public string GetText()
		{
			return _DataObject.GetText();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public string GetText(System.Windows.Forms.TextDataFormat format)
		{
			return _DataObject.GetText(format);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void SetAudio(ByteArray audioBytes)
		{
			// Audio, file-list, image and text arguments go straight to the framework without
			// UnwrapObject; only the SetData overloads unwrap.
			_DataObject.SetAudio(audioBytes);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void SetAudio(VallaRel.IO.Stream audioStream)
		{
			_DataObject.SetAudio(audioStream);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void SetFileDropList(VallaRel.Collections.Specialized.StringCollection filePaths)
		{
			_DataObject.SetFileDropList(filePaths);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void SetImage(VallaRel.Drawing.Image image)
		{
			_DataObject.SetImage(image);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void SetText(string textData)
		{
			_DataObject.SetText(textData);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void SetText(string textData, System.Windows.Forms.TextDataFormat format)
		{
			_DataObject.SetText(textData, format);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void SetData(string format, bool autoConvert, object data)
		{
			// The value is unwrapped here and in every following SetData overload, whether it
			// arrives as object or ClrObject.
			_DataObject.SetData(format, autoConvert, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void SetData(string format, bool autoConvert, ClrObject data)
		{
			_DataObject.SetData(format, autoConvert, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void SetData(string format, object data)
		{
			_DataObject.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void SetData(string format, ClrObject data)
		{
			_DataObject.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void SetData(Type format, object data)
		{
			_DataObject.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void SetData(Type format, ClrObject data)
		{
			_DataObject.SetData(format, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void SetData(object data)
		{
			// Without a format argument the framework derives the format from the data's own type.
			_DataObject.SetData(VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void SetData(ClrObject data)
		{
			_DataObject.SetData(VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public override string ToString()
		{
			return _DataObject.ToString();
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override bool Equals(object obj)
		{
			return _DataObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public bool Equals(ClrObject obj)
		{
			return _DataObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public override int GetHashCode()
		{
			return _DataObject.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(39)]
		public IDataObject_Forms AsIDataObject()
		{
			// Wraps this same instance with ClrUtils.Wrap as IDataObject_Forms, matching how
			// ClipboardProxy.GetDataObject wraps its result.
			return VallaRel.Common.ClrUtils.Wrap<IDataObject_Forms>(_DataObject);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public new Type GetType()
		{
			// Reports the framework instance's type; GetWrappedType below returns this wrapper
			// class's own type.
			return _DataObject.GetType();
		}

		[System.Runtime.InteropServices.DispId(41)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public object Unwrap()
		{
			// Hands out the live inner instance, so changes made through it show through this
			// wrapper too.
			return _DataObject;
		}

		[System.Runtime.InteropServices.DispId(43)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataObject);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataObject);
		}
	}
}
