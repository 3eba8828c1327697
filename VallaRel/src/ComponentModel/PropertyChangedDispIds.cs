/*
 * Each member takes its position as its value: PropertyChangedEventArgs runs from Dsp_PropertyName
 * = 0 to Dsp_AsClrObject = 10, and INotifyPropertyChanged from Dsp_Add_PropertyChanged = 0 to
 * Dsp_AsClrObject = 10. Inserting or reordering a member renumbers every later id that callers
 * bind to.
 */
namespace VallaRel.ComponentModel
{
    /// <summary>Dispatch ids of PropertyChangedEventArgs, in declaration order.</summary>
    internal enum EnPropertyChangedEventArgsDispId
    {
        Dsp_PropertyName,
        Dsp_ToString,
        Dsp_Equals,
        Dsp_EqualsEx,
        Dsp_GetHashCode,
        Dsp_AsEventArgs,
        Dsp_GetType,
        Dsp_GetWrappedType,
        Dsp_Unwrap,
        Dsp_AsPointer,
        Dsp_AsClrObject
    }

    /// <summary>Dispatch ids of INotifyPropertyChanged, in declaration order.</summary>
    internal enum EnINotifyPropertyChangedDispId
    {
        Dsp_Add_PropertyChanged,
        Dsp_Remove_PropertyChanged,
        Dsp_Add_PropertyChanged2,
        Dsp_Remove_PropertyChanged2,
        Dsp_Add_PropertyChanged3,
        Dsp_Remove_PropertyChanged3,
        Dsp_GetType,
        Dsp_GetWrappedType,
        Dsp_Unwrap,
        Dsp_AsPointer,
        Dsp_AsClrObject
    }
}
