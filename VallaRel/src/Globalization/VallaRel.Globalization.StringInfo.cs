/*
 * Wraps a System.Globalization.StringInfo so its members can be reached through dispatch IDs and
 * passed around as ClrObject values. Every member forwards to the single private field, which the
 * constructors and conversions fill. A wrapper and the framework object it was made from therefore
 * share one string state. The implicit operators let callers move between the wrapper, the
 * framework type and ClrObject without explicit calls, and each one maps null to null. Text is
 * measured in text elements (a base character plus its combining marks) rather than in UTF-16
 * chars.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security;

namespace VallaRel.Globalization
{
    public class StringInfo : IClrObject
    {
                    /// <summary>
                    /// This is the inner framework object that every member forwards to. The String
                    /// setter changes it in place, so anyone holding the same reference sees the
                    /// new text.
                    /// </summary>
                    private System.Globalization.StringInfo _StringInfo;
                    /// <summary>
                    /// Keeps the given reference, so the wrapper and the caller share the same
                    /// StringInfo.
                    /// </summary>
                    public StringInfo(System.Globalization.StringInfo stringInfo)
                    {
                        _StringInfo = stringInfo;
                    }
                    public StringInfo()
                    {
                        _StringInfo = new System.Globalization.StringInfo();
                    }
                    /// <summary>
                    /// The framework constructor throws ArgumentNullException for a null value.
                    /// </summary>
                    public StringInfo(String value)
                    {
                        _StringInfo = new System.Globalization.StringInfo(value);
                    }


                    /// <summary>
                    /// A null input gives null rather than a wrapper around null. Otherwise each
                    /// conversion creates a new wrapper, so two conversions of one object give two
                    /// wrappers over the same inner instance.
                    /// </summary>
                    public static implicit operator StringInfo(System.Globalization.StringInfo stringInfo)
                    {
                        if (stringInfo != null)
                        {
                            return new StringInfo(stringInfo);
                        }

                        return null;
                    }
                    /// <summary>
                    /// Returns the inner reference itself, so changes made through either side show
                    /// up in both.
                    /// </summary>
                    public static implicit operator System.Globalization.StringInfo(StringInfo stringInfo)
                    {
                        if (stringInfo != null)
                        {
                            return stringInfo._StringInfo;
                        }

                        return null;
                    }
                    /// <summary>
                    /// The value is unwrapped through ClrUtils and then cast. A ClrObject holding
                    /// some other type fails the cast with InvalidCastException.
                    /// </summary>
                    public static implicit operator StringInfo(ClrObject rObject)
                    {
                        if (rObject != null)
                        {
                            return new StringInfo((System.Globalization.StringInfo)ClrUtils.UnwrapObject(rObject));
                        }

                        return null;
                    }
                    public static implicit operator ClrObject(StringInfo stringInfo)
                    {
                        if (stringInfo != null)
                        {
                            return ClrUtils.AsClrObject(stringInfo._StringInfo);
                        }

                        return null;
                    }

/// <summary>
/// DispIds fix the identifiers that late-bound callers use. Renumbering or reusing one changes
/// which member an existing caller reaches.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
                public String String
                {
                    get => _StringInfo.String;
                    set => _StringInfo.String = value;
                }

[System.Runtime.InteropServices.DispId(1)]
                public int LengthInTextElements
                {
                    get => _StringInfo.LengthInTextElements;
                }

[System.Runtime.InteropServices.DispId(2)]
                public String SubstringByTextElements(int startingTextElement, int lengthInTextElements)
                {
                    return _StringInfo.SubstringByTextElements(startingTextElement, lengthInTextElements);
                }

/// <summary>
/// The argument is unwrapped through ClrUtils before the framework comparison, which matches
/// StringInfo objects by their String value.
/// </summary>
[System.Runtime.InteropServices.DispId(3)]
                public override bool Equals(object value)
                {
                    return _StringInfo.Equals(ClrUtils.UnwrapObject(value));
                }

[System.Runtime.InteropServices.DispId(4)]
                public bool Equals(ClrObject value)
                {
                    return _StringInfo.Equals(ClrUtils.UnwrapObject(value));
                }

/// <summary>
/// The hash comes from the inner object, so it stays in step with Equals, which also compares
/// through that object.
/// </summary>
[System.Runtime.InteropServices.DispId(5)]
                public override int GetHashCode()
                {
                    return _StringInfo.GetHashCode();
                }

[System.Runtime.InteropServices.DispId(6)]
                public String SubstringByTextElements(int startingTextElement)
                {
                    return _StringInfo.SubstringByTextElements(startingTextElement);
                }

[System.Runtime.InteropServices.DispId(7)]
                public override String ToString()
                {
                    return _StringInfo.ToString();
                }


/// <summary>
/// Hides object.GetType with new, so it reports the inner framework type. GetWrappedType gives the
/// wrapper's own runtime type instead.
/// </summary>
[System.Runtime.InteropServices.DispId(8)]
                public new Type GetType()
                {
                    return (Type)_StringInfo.GetType();
                }

[System.Runtime.InteropServices.DispId(9)]
                public Type GetWrappedType()
                {
                    return (Type)base.GetType();
                }

[System.Runtime.InteropServices.DispId(10)]
                public object Unwrap()
                {
                    return _StringInfo;
                }

/// <summary>
/// The pointer comes from ClrUtils for the inner object, not for this wrapper.
/// </summary>
[System.Runtime.InteropServices.DispId(11)]
                public IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_StringInfo);
                }

[System.Runtime.InteropServices.DispId(12)]
                public ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_StringInfo);
                }


    }
}
