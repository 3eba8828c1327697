/*
 * Wraps a System.Diagnostics.ProcessStartInfo so that the settings for starting a process can be
 * read and written through library types and COM dispatch identifiers. The constructors either
 * adopt an existing framework object or create a new one. Every property then reads or writes that
 * one object, so settings made through the wrapper, through Unwrap or through the framework
 * conversion all land in the same place. Library types such as Encoding, SecureString and
 * StringArray are converted to and from their framework types on each access. The settings take
 * effect only when the framework object is used to start a process.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Text;
using VallaRel.Security;

namespace VallaRel.Diagnostics
{
  /// <summary>
  /// Specifies a set of values that are used when you start a process.
  /// </summary>
  public class ProcessStartInfo : IClrObject
  {
    /// <summary>
    /// The underlying .net framework object.
    /// </summary>
    private System.Diagnostics.ProcessStartInfo _ProcessStartInfo;
    /// <summary>
    /// Adopts the reference without copying it, so changes made through either the wrapper or the
    /// original are shared.
    /// </summary>
    public ProcessStartInfo(System.Diagnostics.ProcessStartInfo processStartInfo)
    {
      _ProcessStartInfo = processStartInfo;
    }
    /// <summary>
    /// Starts from the framework defaults, so FileName must be set before these settings can start
    /// a process.
    /// </summary>
    public ProcessStartInfo() : base()
    {
      _ProcessStartInfo = new System.Diagnostics.ProcessStartInfo();
    }
    public ProcessStartInfo(string fileName)
    {
      _ProcessStartInfo = new System.Diagnostics.ProcessStartInfo(fileName);
    }
    public ProcessStartInfo(string fileName, string arguments)
    {
      _ProcessStartInfo = new System.Diagnostics.ProcessStartInfo(fileName, arguments);
    }

    /// <summary>
    /// A null input gives null here and in the other three operators. A non-null framework object
    /// gets a fresh wrapper on each conversion, so converting one object twice gives two distinct
    /// wrappers around it.
    /// </summary>
    public static implicit operator ProcessStartInfo(System.Diagnostics.ProcessStartInfo processStartInfo)
    {
      if ((object)processStartInfo != null)
      {
        return new ProcessStartInfo(processStartInfo);
      }
      else
      {
        return null;
      }
    }
    public static implicit operator System.Diagnostics.ProcessStartInfo(ProcessStartInfo processStartInfo)
    {
      if ((object)processStartInfo != null)
      {
        return processStartInfo._ProcessStartInfo;
      }
      else
      {
        return null;
      }
    }
    /// <summary>
    /// Whatever ClrUtils.UnwrapObject returns is cast to the framework type, so a ClrObject around
    /// a different kind of object throws InvalidCastException.
    /// </summary>
    public static implicit operator ProcessStartInfo(ClrObject rObject)
    {
      if (!(rObject == (ClrObject)null))
      {
        return new ProcessStartInfo((System.Diagnostics.ProcessStartInfo)ClrUtils.UnwrapObject((ClrObject)rObject));
      }
      else
      {
        return null;
      }
    }
    public static implicit operator ClrObject(ProcessStartInfo processStartInfo)
    {
      if ((object)processStartInfo != null)
      {
        return (ClrObject)ClrUtils.AsClrObject((object)processStartInfo._ProcessStartInfo);
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Verb names a shell action and is used only when UseShellExecute is true. Verbs lists the
    /// actions the framework finds for the current FileName.
    /// </summary>
    [DispId(0)]
    public string Verb
    {
      get
      {
        string stringTemp = _ProcessStartInfo.Verb;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.Verb = (string)value;
      }
    }

    /// <summary>
    /// Holds the whole command line as one string, so quoting any argument that contains spaces is
    /// left to the caller.
    /// </summary>
    [DispId(1)]
    public string Arguments
    {
      get
      {
        string stringTemp = _ProcessStartInfo.Arguments;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.Arguments = (string)value;
      }
    }

    [DispId(2)]
    public bool CreateNoWindow
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.CreateNoWindow;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.CreateNoWindow = (bool)value;
      }
    }

    /// <summary>
    /// This property has only a getter. The framework fills the dictionary from the current process
    /// environment on first access and passes it to the child only when UseShellExecute is false.
    /// </summary>
    [DispId(3)]
    public StringDictionary EnvironmentVariables
    {
      get
      {
        StringDictionary stringdictionaryTemp = (StringDictionary)_ProcessStartInfo.EnvironmentVariables;
        return (StringDictionary)stringdictionaryTemp;
      }
    }

    /// <summary>
    /// All three redirect flags require UseShellExecute to be false. Otherwise the framework throws
    /// InvalidOperationException when the process is started.
    /// </summary>
    [DispId(4)]
    public bool RedirectStandardInput
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.RedirectStandardInput;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.RedirectStandardInput = (bool)value;
      }
    }

    [DispId(5)]
    public bool RedirectStandardOutput
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.RedirectStandardOutput;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.RedirectStandardOutput = (bool)value;
      }
    }

    [DispId(6)]
    public bool RedirectStandardError
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.RedirectStandardError;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.RedirectStandardError = (bool)value;
      }
    }

    /// <summary>
    /// Used only when RedirectStandardError is true, and null keeps the framework's default
    /// encoding.
    /// </summary>
    [DispId(7)]
    public Encoding StandardErrorEncoding
    {
      get
      {
        Encoding encodingTemp = (Encoding)_ProcessStartInfo.StandardErrorEncoding;
        return (Encoding)encodingTemp;
      }
      set
      {
        _ProcessStartInfo.StandardErrorEncoding = (System.Text.Encoding)value;
      }
    }

    [DispId(8)]
    public Encoding StandardOutputEncoding
    {
      get
      {
        Encoding encodingTemp = (Encoding)_ProcessStartInfo.StandardOutputEncoding;
        return (Encoding)encodingTemp;
      }
      set
      {
        _ProcessStartInfo.StandardOutputEncoding = (System.Text.Encoding)value;
      }
    }

    /// <summary>
    /// This flag decides which other settings apply. Redirection, EnvironmentVariables and
    /// UserName/Password need it false, while Verb and ErrorDialog act only when it is true.
    /// </summary>
    [DispId(9)]
    public bool UseShellExecute
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.UseShellExecute;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.UseShellExecute = (bool)value;
      }
    }

    [DispId(10)]
    public StringArray Verbs
    {
      get
      {
        StringArray stringarrayTemp = (StringArray)_ProcessStartInfo.Verbs;
        return (StringArray)stringarrayTemp;
      }
    }

    /// <summary>
    /// UserName, Password and Domain together start the process under another account, which the
    /// framework supports only when UseShellExecute is false.
    /// </summary>
    [DispId(11)]
    public string UserName
    {
      get
      {
        string stringTemp = _ProcessStartInfo.UserName;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.UserName = (string)value;
      }
    }

    [DispId(12)]
    public SecureString Password
    {
      get
      {
        SecureString securestringTemp = (SecureString)_ProcessStartInfo.Password;
        return (SecureString)securestringTemp;
      }
      set
      {
        _ProcessStartInfo.Password = (System.Security.SecureString)value;
      }
    }

    [DispId(13)]
    public string Domain
    {
      get
      {
        string stringTemp = _ProcessStartInfo.Domain;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.Domain = (string)value;
      }
    }

    /// <summary>
    /// Has an effect only when UserName is set.
    /// </summary>
    [DispId(14)]
    public bool LoadUserProfile
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.LoadUserProfile;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.LoadUserProfile = (bool)value;
      }
    }

    [DispId(15)]
    public string FileName
    {
      get
      {
        string stringTemp = _ProcessStartInfo.FileName;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.FileName = (string)value;
      }
    }

    /// <summary>
    /// With UseShellExecute false, this is the child's working directory. With it true, it is the
    /// directory where the file to start is looked for.
    /// </summary>
    [DispId(16)]
    public string WorkingDirectory
    {
      get
      {
        string stringTemp = _ProcessStartInfo.WorkingDirectory;
        return (string)stringTemp;
      }
      set
      {
        _ProcessStartInfo.WorkingDirectory = (string)value;
      }
    }

    /// <summary>
    /// A dialog is shown only when UseShellExecute is true, and its owner window is
    /// ErrorDialogParentHandle.
    /// </summary>
    [DispId(17)]
    public bool ErrorDialog
    {
      get
      {
        bool boolTemp = _ProcessStartInfo.ErrorDialog;
        return (bool)boolTemp;
      }
      set
      {
        _ProcessStartInfo.ErrorDialog = (bool)value;
      }
    }

    [DispId(18)]
    public IntPtr ErrorDialogParentHandle
    {
      get
      {
        IntPtr intptrTemp = (IntPtr)_ProcessStartInfo.ErrorDialogParentHandle;
        return (IntPtr)intptrTemp;
      }
      set
      {
        _ProcessStartInfo.ErrorDialogParentHandle = (IntPtr)value;
      }
    }

    [DispId(19)]
    public System.Diagnostics.ProcessWindowStyle WindowStyle
    {
      get
      {
        System.Diagnostics.ProcessWindowStyle processwindowstyleTemp = (System.Diagnostics.ProcessWindowStyle)_ProcessStartInfo.WindowStyle;
        return (System.Diagnostics.ProcessWindowStyle)processwindowstyleTemp;
      }
      set
      {
        _ProcessStartInfo.WindowStyle = (System.Diagnostics.ProcessWindowStyle)value;
      }
    }

    [DispId(20)]
    public override string ToString()
    {
      string stringTemp = _ProcessStartInfo.ToString();
      return (string)stringTemp;
    }

    [DispId(21)]
    public override bool Equals(object obj)
    {
      // The argument goes through ClrUtils.UnwrapObject first, and the result is compared by the
      // framework object's own Equals. GetHashCode below uses the same object.
      bool boolTemp = _ProcessStartInfo.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(22)]
    public bool Equals(ClrObject obj)
    {
      bool boolTemp = _ProcessStartInfo.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
      return (bool)boolTemp;
    }

    [DispId(23)]
    public override int GetHashCode()
    {
      int intTemp = _ProcessStartInfo.GetHashCode();
      return (int)intTemp;
    }

    [DispId(24)]
    public new Type GetType()
    {
      Type typeTemp = (Type)_ProcessStartInfo.GetType();
      return (Type)typeTemp;
    }

    [DispId(25)]
    public new Type GetWrappedType()
    {
      // Uses object.GetType on this instance, so it gives the wrapper's type, while GetType above
      // gives the framework type.
      Type typeTemp = (Type)base.GetType();
      return (Type)typeTemp;
    }

    [DispId(26)]
    public object Unwrap()
    {
      // Returns the live framework object, not a copy, so property changes made on it show through
      // this wrapper.
      object objectTemp = _ProcessStartInfo;
      return objectTemp;
    }

    [DispId(27)]
    public IntPtr AsPointer()
    {
      IntPtr intptrTemp = ClrUtils.AsPointer(_ProcessStartInfo);
      return (IntPtr)intptrTemp;
    }

    [DispId(28)]
    public ClrObject AsClrObject()
    {
      ClrObject clrobjectTemp = ClrUtils.AsClrObject(_ProcessStartInfo);
      return (ClrObject)clrobjectTemp;
    }
  }
}
