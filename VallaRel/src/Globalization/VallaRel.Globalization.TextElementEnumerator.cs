/*
 * Wraps a System.Globalization.TextElementEnumerator, which walks a string one text element at a
 * time; StringInfoHelper.GetTextElementEnumerator produces one. The only constructor takes an
 * existing framework enumerator. The position lives in the inner object, so MoveNext must be
 * called before Current, GetTextElement or ElementIndex. Wrappers made through the conversion
 * operators share that position. Reset moves it back to before the first element, and the
 * conversions map null to null.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security;

namespace VallaRel.Globalization
{
    public class TextElementEnumerator : IClrObject
    {
                    /// <summary>
                    /// Holds the iteration position; the wrapper keeps no position of its own.
                    /// </summary>
                    private System.Globalization.TextElementEnumerator _TextElementEnumerator;
                    /// <summary>
                    /// Keeps the given reference, so advancing through this wrapper also advances
                    /// the caller's enumerator.
                    /// </summary>
                    public TextElementEnumerator(System.Globalization.TextElementEnumerator textElementEnumerator)
                    {
                        _TextElementEnumerator = textElementEnumerator;
                    }
                    


                    public static implicit operator TextElementEnumerator(System.Globalization.TextElementEnumerator textElementEnumerator)
                    {
                        if (textElementEnumerator != null)
                        {
                            return new TextElementEnumerator(textElementEnumerator);
                        }

                        return null;
                    }
                    public static implicit operator System.Globalization.TextElementEnumerator(TextElementEnumerator textElementEnumerator)
                    {
                        if (textElementEnumerator != null)
                        {
                            return textElementEnumerator._TextElementEnumerator;
                        }

                        return null;
                    }
                    /// <summary>
                    /// Casts the unwrapped value, so a ClrObject holding anything other than a text
                    /// element enumerator fails with InvalidCastException.
                    /// </summary>
                    public static implicit operator TextElementEnumerator(ClrObject rObject)
                    {
                        if (rObject != null)
                        {
                            return new TextElementEnumerator((System.Globalization.TextElementEnumerator)ClrUtils.UnwrapObject(rObject));
                        }

                        return null;
                    }
                    public static implicit operator ClrObject(TextElementEnumerator textElementEnumerator)
                    {
                        if (textElementEnumerator != null)
                        {
                            return ClrUtils.AsClrObject(textElementEnumerator._TextElementEnumerator);
                        }

                        return null;
                    }


/// <summary>
/// Gives the same string as GetTextElement, typed as object. Before the first MoveNext, or after
/// the last element, the framework throws InvalidOperationException.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
                public Object Current
                {
                    get => _TextElementEnumerator.Current;
                }

/// <summary>
/// Routes Current through ClrUtils.AsClrObject. It has its own name because C# cannot declare two
/// properties that differ only in type.
/// </summary>
[System.Runtime.InteropServices.DispId(1)]
                public ClrObject Current_
                {
                    get => ClrUtils.AsClrObject(_TextElementEnumerator.Current);
                }

[System.Runtime.InteropServices.DispId(2)]
                public int ElementIndex
                {
                    get => _TextElementEnumerator.ElementIndex;
                }

[System.Runtime.InteropServices.DispId(3)]
                public bool MoveNext()
                {
                    return _TextElementEnumerator.MoveNext();
                }

[System.Runtime.InteropServices.DispId(4)]
                public String GetTextElement()
                {
                    return _TextElementEnumerator.GetTextElement();
                }

/// <summary>
/// Moves back to before the starting index given when the enumerator was created, so MoveNext must
/// be called again before reading.
/// </summary>
[System.Runtime.InteropServices.DispId(5)]
                public void Reset()
                {
                    _TextElementEnumerator.Reset();
                }

[System.Runtime.InteropServices.DispId(6)]
                public override String ToString()
                {
                    return _TextElementEnumerator.ToString();
                }

/// <summary>
/// The argument is unwrapped through ClrUtils and compared with the inner enumerator's Equals.
/// </summary>
[System.Runtime.InteropServices.DispId(7)]
                public override bool Equals(object obj)
                {
                    return _TextElementEnumerator.Equals(ClrUtils.UnwrapObject(obj));
                }

[System.Runtime.InteropServices.DispId(8)]
                public bool Equals(ClrObject obj)
                {
                    return _TextElementEnumerator.Equals(ClrUtils.UnwrapObject(obj));
                }

[System.Runtime.InteropServices.DispId(9)]
                public override int GetHashCode()
                {
                    return _TextElementEnumerator.GetHashCode();
                }


// Interface Methods

[System.Runtime.InteropServices.DispId(10)]
                public VallaRel.Collections.IEnumerator AsIEnumerator()
                {
                    // Passes the same inner enumerator to ClrUtils.Wrap to present it as the
                    // collections IEnumerator wrapper.
                    return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_TextElementEnumerator);
                }




/// <summary>
/// Hides object.GetType and reports the framework enumerator type. GetWrappedType reports this
/// wrapper's type.
/// </summary>
[System.Runtime.InteropServices.DispId(11)]
                public new Type GetType()
                {
                    return (Type)_TextElementEnumerator.GetType();
                }

[System.Runtime.InteropServices.DispId(12)]
                public Type GetWrappedType()
                {
                    return (Type)base.GetType();
                }

/// <summary>
/// Returns the live enumerator, so reading through it moves the position this wrapper sees.
/// </summary>
[System.Runtime.InteropServices.DispId(13)]
                public object Unwrap()
                {
                    return _TextElementEnumerator;
                }

[System.Runtime.InteropServices.DispId(14)]
                public IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_TextElementEnumerator);
                }

[System.Runtime.InteropServices.DispId(15)]
                public ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_TextElementEnumerator);
                }


    }
}
