/*
 * Brings the Microsoft.VisualBasic Interaction module to VallaRel callers. One class wraps a
 * VBInteraction reference with the same forwarding and conversion members as the other module
 * wrappers. A stateless helper class forwards each static Interaction function as a
 * DispId-numbered method. Object parameters pass through ClrUtils.UnwrapObject and ObjectArray
 * parameters are cast to object[]. Each function returning object comes in two forms: one hands
 * back the raw result, and one, with a ClrObject signature or a trailing underscore, wraps it with
 * ClrUtils.AsClrObject.
 */
namespace VallaRel.VisualBasic
{
    using IClrObject = global::VallaRel.IClrObject;
    using Type = global::VallaRel.Type;
    using VBInteraction = global::Microsoft.VisualBasic.Interaction;

    public class Interaction : IClrObject
    {
        /// <summary>
        /// The wrapped instance. The constructor stores it unchecked, and every member except
        /// GetWrappedType reads it.
        /// </summary>
        private VBInteraction _Interaction;

        public Interaction(VBInteraction interaction)
        {
            _Interaction = interaction;
        }

        public static implicit operator Interaction(VBInteraction interaction)
        {
            return interaction != null ? new Interaction(interaction) : null;
        }

        public static implicit operator VBInteraction(Interaction interaction)
        {
            return interaction != null ? interaction._Interaction : null;
        }

        /// <summary>
        /// The unwrapped value is cast to VBInteraction, so a ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator Interaction(global::VallaRel.ClrObject rObject)
        {
            return rObject != null ? new Interaction((VBInteraction)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator global::VallaRel.ClrObject(Interaction interaction)
        {
            return interaction != null ? global::VallaRel.Common.ClrUtils.AsClrObject(interaction._Interaction) : null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _Interaction.ToString();
        }

        /// <summary>
        /// Compares the wrapped object with the unwrapped argument, and GetHashCode below delegates
        /// to the same object so the two agree.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return System.Convert.ToBoolean(_Interaction.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return System.Convert.ToBoolean(_Interaction.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return System.Convert.ToInt32(_Interaction.GetHashCode());
        }

        /// <summary>
        /// Reports the wrapped object's type, while GetWrappedType gives this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return (Type)_Interaction.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _Interaction;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_Interaction);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_Interaction);
        }
    }
    /// <summary>
    /// Its calls reach processes, windows, the environment, dialogs, the per-user settings store
    /// and COM objects, so they have effects outside the program. The class keeps no state between
    /// calls.
    /// </summary>
    public class InteractionHelper
    {
        /// <summary>
        /// Starts the program named by PathName in the given window style. When Wait is true, the
        /// call blocks for up to Timeout milliseconds, with -1 meaning no limit. It returns the
        /// process ID, or zero when Wait was true and the process ended within the timeout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Shell(string PathName, Microsoft.VisualBasic.AppWinStyle Style, bool Wait, int Timeout)
        {
            return Microsoft.VisualBasic.Interaction.Shell(PathName, Style, Wait, Timeout);
        }
        /// <summary>
        /// The two AppActivate overloads bring an existing application window to the front. One
        /// finds it by process ID, such as the value Shell returns, and the other by title text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void AppActivate(int ProcessId)
        {
            Microsoft.VisualBasic.Interaction.AppActivate(ProcessId);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void AppActivate(string Title)
        {
            Microsoft.VisualBasic.Interaction.AppActivate(Title);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string Command()
        {
            return Microsoft.VisualBasic.Interaction.Command();
        }
        /// <summary>
        /// The int overload picks an environment variable by its 1-based position, and the string
        /// overload picks it by name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string Environ(int Expression)
        {
            return Microsoft.VisualBasic.Interaction.Environ(Expression);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string Environ(string Expression)
        {
            return Microsoft.VisualBasic.Interaction.Environ(Expression);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Beep()
        {
            Microsoft.VisualBasic.Interaction.Beep();
        }
        /// <summary>
        /// Shows a modal prompt and returns the typed text. XPos and YPos of -1 leave the dialog at
        /// its default position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string InputBox(string Prompt, string Title, string DefaultResponse, int XPos, int YPos)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(Prompt, Title, DefaultResponse, XPos, YPos);
        }
        /// <summary>
        /// Prompt and Title are both unwrapped before display. Buttons combines MsgBoxStyle flags,
        /// and the result names the button pressed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Microsoft.VisualBasic.MsgBoxResult MsgBox(object Prompt, Microsoft.VisualBasic.MsgBoxStyle Buttons, object Title)
        {
            return Microsoft.VisualBasic.Interaction.MsgBox(global::VallaRel.Common.ClrUtils.UnwrapObject(Prompt), Buttons, global::VallaRel.Common.ClrUtils.UnwrapObject(Title));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Microsoft.VisualBasic.MsgBoxResult MsgBox(global::VallaRel.ClrObject Prompt, Microsoft.VisualBasic.MsgBoxStyle Buttons, global::VallaRel.ClrObject Title)
        {
            return Microsoft.VisualBasic.Interaction.MsgBox(global::VallaRel.Common.ClrUtils.UnwrapObject(Prompt), Buttons, global::VallaRel.Common.ClrUtils.UnwrapObject(Title));
        }
        /// <summary>
        /// Index is 1-based. With Choice holding A, B and C, Index 2 returns B, and an Index below
        /// 1 or past the end returns null. Elements reach Choose exactly as the
        /// ObjectArray-to-object[] conversion yields them, and Choose_ returns the same pick as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Choose(double Index, VallaRel.ObjectArray Choice)
        {
            return Microsoft.VisualBasic.Interaction.Choose(Index, (object[])Choice);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ClrObject Choose_(double Index, VallaRel.ObjectArray Choice)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.Choose(Index, (object[])Choice));
        }
        /// <summary>
        /// Both parts are ordinary arguments, so the caller evaluates both before IIf runs. IIf
        /// only picks TruePart when Expression is true and FalsePart otherwise. The ClrObject
        /// overload wraps the pick again with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Microsoft.VisualBasic.Interaction.IIf(Expression, global::VallaRel.Common.ClrUtils.UnwrapObject(TruePart), global::VallaRel.Common.ClrUtils.UnwrapObject(FalsePart));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public global::VallaRel.ClrObject IIf(bool Expression, global::VallaRel.ClrObject TruePart, global::VallaRel.ClrObject FalsePart)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.IIf(Expression, global::VallaRel.Common.ClrUtils.UnwrapObject(TruePart), global::VallaRel.Common.ClrUtils.UnwrapObject(FalsePart)));
        }
        /// <summary>
        /// Reports, as a range string, which Interval-wide band between Start and Stop holds
        /// Number. With Number 23, Start 0, Stop 99 and Interval 10, the band is 20 to 29.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public string Partition(long Number, long Start, long Stop, long Interval)
        {
            return Microsoft.VisualBasic.Interaction.Partition(Number, Start, Stop, Interval);
        }
        /// <summary>
        /// VarExpr is read as alternating condition and value entries. The value after the first
        /// true condition is returned, a list with no true condition gives null, and an odd entry
        /// count is rejected. For example, false, A, true, B returns B.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Switch(VallaRel.ObjectArray VarExpr)
        {
            return Microsoft.VisualBasic.Interaction.Switch((object[])VarExpr);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public global::VallaRel.ClrObject Switch_(VallaRel.ObjectArray VarExpr)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.Switch((object[])VarExpr));
        }
        /// <summary>
        /// DeleteSetting, GetAllSettings, GetSetting and SaveSetting all address one per-user
        /// registry store by AppName, Section and Key. A value saved with SaveSetting is therefore
        /// read back by GetSetting with the same three names. GetSetting returns Default when the
        /// key is absent, and GetAllSettings returns a two-column array of key and value rows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void DeleteSetting(string AppName, string Section, string Key)
        {
            Microsoft.VisualBasic.Interaction.DeleteSetting(AppName, Section, Key);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public string[,] GetAllSettings(string AppName, string Section)
        {
            return Microsoft.VisualBasic.Interaction.GetAllSettings(AppName, Section);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public string GetSetting(string AppName, string Section, string Key, string Default)
        {
            return Microsoft.VisualBasic.Interaction.GetSetting(AppName, Section, Key, Default);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void SaveSetting(string AppName, string Section, string Key, string Setting)
        {
            Microsoft.VisualBasic.Interaction.SaveSetting(AppName, Section, Key, Setting);
        }
        /// <summary>
        /// Creates a COM object from its ProgId, on ServerName's machine when one is named.
        /// CreateObject_ wraps the same result as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object CreateObject(string ProgId, string ServerName)
        {
            return Microsoft.VisualBasic.Interaction.CreateObject(ProgId, ServerName);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.ClrObject CreateObject_(string ProgId, string ServerName)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.CreateObject(ProgId, ServerName));
        }
        /// <summary>
        /// Gets a COM object from the file named by PathName, or an existing or new object of the
        /// given Class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object GetObject(string PathName, string Class)
        {
            return Microsoft.VisualBasic.Interaction.GetObject(PathName, Class);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public global::VallaRel.ClrObject GetObject_(string PathName, string Class)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.GetObject(PathName, Class));
        }
        /// <summary>
        /// Invokes ProcName on the unwrapped ObjectRef through late binding. UseCallType selects a
        /// method call or a property get, let or set, and Args passes through the object[] cast
        /// unchanged by this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object CallByName(object ObjectRef, string ProcName, Microsoft.VisualBasic.CallType UseCallType, VallaRel.ObjectArray Args)
        {
            return Microsoft.VisualBasic.Interaction.CallByName(global::VallaRel.Common.ClrUtils.UnwrapObject(ObjectRef), ProcName, UseCallType, (object[])Args);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public global::VallaRel.ClrObject CallByName(global::VallaRel.ClrObject ObjectRef, string ProcName, Microsoft.VisualBasic.CallType UseCallType, VallaRel.ObjectArray Args)
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(Microsoft.VisualBasic.Interaction.CallByName(global::VallaRel.Common.ClrUtils.UnwrapObject(ObjectRef), ProcName, UseCallType, (object[])Args));
        }
    }
}
