/*
 * Exposes the Windows Forms clipboard to COM callers as an instance class, and each of its methods
 * forwards straight to the matching static System.Windows.Forms.Clipboard call. Arguments typed
 * object or ClrObject pass through UnwrapObject first, so the system clipboard receives the inner
 * CLR value. Results come back unchanged, wrapped with Wrap or AsClrObject, or cast to the
 * library's own wrapper types. The class has no fields, so its calls can come in any order.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// ProgId and AutoDual make the class creatable by name through COM and give it both a dispatch
	/// and a vtable interface. Each member gets its own DispId, and overloads get distinct ids, so
	/// late-bound callers can reach each one.
	/// </summary>
	[ProgId("Delphi.VallaRel.Windows.Forms.Clipboard")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Clipboard
    {
		/// <summary>
		/// Like every clipboard call here, the underlying WinForms method needs the calling thread
		/// to be in single-threaded apartment mode and throws otherwise.
		/// </summary>
		[DispId(0)]
		public void SetDataObject(object data)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject());
		}
		
		[DispId(1)]
		public void SetDataObject(ClrObject data)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject());
		}
		
		/// <summary>
		/// With copy set to true, the data stays on the clipboard after this process exits; with
		/// false, it stays only while the process runs.
		/// </summary>
		[DispId(2)]
		public void SetDataObject(object data, bool copy)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject(), copy);
		}
		
		[DispId(3)]
		public void SetDataObject(ClrObject data, bool copy)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject(), copy);
		}
		
		/// <summary>
		/// retryTimes is how many attempts are made while the clipboard is busy, and retryDelay is
		/// the milliseconds between them; WinForms rejects negative values with
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(4)]
		public void SetDataObject(object data, bool copy, int retryTimes, int retryDelay)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject(), copy, retryTimes, retryDelay);
		}
		
		[DispId(5)]
		public void SetDataObject(ClrObject data, bool copy, int retryTimes, int retryDelay)
		{
			System.Windows.Forms.Clipboard.SetDataObject(data.UnwrapObject(), copy, retryTimes, retryDelay);
		}
		
		[DispId(6)]
		public VallaRel.Windows.IDataObject GetDataObject()
		{
			return System.Windows.Forms.Clipboard.GetDataObject().Wrap<VallaRel.Windows.IDataObject>();
		}
		
		[DispId(7)]
		public void Clear()
		{
			System.Windows.Forms.Clipboard.Clear();
		}
		
		[DispId(8)]
		public bool ContainsAudio()
		{
			return System.Windows.Forms.Clipboard.ContainsAudio();
		}
		
		[DispId(9)]
		public bool ContainsData(string format)
		{
			return System.Windows.Forms.Clipboard.ContainsData(format);
		}
		
		[DispId(10)]
		public bool ContainsFileDropList()
		{
			return System.Windows.Forms.Clipboard.ContainsFileDropList();
		}
		
		[DispId(11)]
		public bool ContainsImage()
		{
			return System.Windows.Forms.Clipboard.ContainsImage();
		}
		
		[DispId(12)]
		public bool ContainsText()
		{
			return System.Windows.Forms.Clipboard.ContainsText();
		}
		
		[DispId(13)]
		public bool ContainsText(System.Windows.Forms.TextDataFormat format)
		{
			return System.Windows.Forms.Clipboard.ContainsText(format);
		}
		
		[DispId(14)]
		public VallaRel.IO.Stream GetAudioStream()
		{
			return (VallaRel.IO.Stream)System.Windows.Forms.Clipboard.GetAudioStream();
		}
		
		[DispId(15)]
		public object GetData(string format)
		{
			return System.Windows.Forms.Clipboard.GetData(format);
		}
		
		/// <summary>
		/// Does the same lookup as GetData, but returns the result as a ClrObject through
		/// AsClrObject instead of as a bare object.
		/// </summary>
		[DispId(16)]
		public ClrObject GetData_(string format)
		{
			return System.Windows.Forms.Clipboard.GetData(format).AsClrObject();
		}
		
		[DispId(17)]
		public VallaRel.Collections.Specialized.StringCollection GetFileDropList()
		{
			return (VallaRel.Collections.Specialized.StringCollection)System.Windows.Forms.Clipboard.GetFileDropList();
		}
		
		[DispId(18)]
		public VallaRel.Drawing.Image GetImage()
		{
			return (VallaRel.Drawing.Image)System.Windows.Forms.Clipboard.GetImage();
		}
		
		[DispId(19)]
		public string GetText()
		{
			return System.Windows.Forms.Clipboard.GetText();
		}
		
		[DispId(20)]
		public string GetText(System.Windows.Forms.TextDataFormat format)
		{
			return System.Windows.Forms.Clipboard.GetText(format);
		}
		
		[DispId(21)]
		public void SetAudio(ByteArray audioBytes)
		{
			System.Windows.Forms.Clipboard.SetAudio((byte[])audioBytes);
		}
		
		[DispId(22)]
		public void SetAudio(VallaRel.IO.Stream audioStream)
		{
			System.Windows.Forms.Clipboard.SetAudio((System.IO.Stream)audioStream);
		}
		
		[DispId(23)]
		public void SetData(string format, object data)
		{
			System.Windows.Forms.Clipboard.SetData(format, data.UnwrapObject());
		}
		
		[DispId(24)]
		public void SetData(string format, ClrObject data)
		{
			System.Windows.Forms.Clipboard.SetData(format, data.UnwrapObject());
		}
		
		[DispId(25)]
		public void SetFileDropList(VallaRel.Collections.Specialized.StringCollection filePaths)
		{
			System.Windows.Forms.Clipboard.SetFileDropList((System.Collections.Specialized.StringCollection)filePaths);
		}
		
		[DispId(26)]
		public void SetImage(VallaRel.Drawing.Image image)
		{
			System.Windows.Forms.Clipboard.SetImage((System.Drawing.Image)image);
		}
		
		[DispId(27)]
		public void SetText(string text)
		{
			System.Windows.Forms.Clipboard.SetText(text);
		}
		
		[DispId(28)]
		public void SetText(string text, System.Windows.Forms.TextDataFormat format)
		{
			System.Windows.Forms.Clipboard.SetText(text, format);
		}
    }
}
