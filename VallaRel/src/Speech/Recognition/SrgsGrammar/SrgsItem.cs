/*
 * Exposes a System.Speech SRGS grammar item to COM clients by holding one inner item and
 * forwarding its properties and methods to it. Constructors either adopt an existing inner item or
 * build a new one from text, child elements or repeat bounds. The implicit operators convert
 * between the wrapper, the inner item and ClrObject in both directions, and each of them maps null
 * to null. Some results, such as Elements and the element view, are re-wrapped through ClrUtils
 * before they go back to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Speech.Recognition.SrgsGrammar;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    /// <summary>
    /// AutoDual publishes a class interface for both early and late binding, and the explicit
    /// DispId on each member keeps its dispatch number fixed even if members are reordered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SrgsItem : IClrObject
    {
        #region Private

        /// <summary>
        /// The wrapped item that the members forward to; only a constructor assigns it, so the
        /// wrapper keeps no state of its own beyond this reference.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsItem _SrgsItem;

        #endregion

        #region Constructor

        /// <summary>
        /// Adopts the given item by reference, so changes made through this wrapper are seen by
        /// every other holder of that item; a null argument is stored as it is.
        /// </summary>
        public SrgsItem(System.Speech.Recognition.SrgsGrammar.SrgsItem srgsItem)
        {
            _SrgsItem = srgsItem;
        }

        public SrgsItem()
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem();
        }

        public SrgsItem(string text)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(text);
        }

        public SrgsItem(SrgsElementArray elements)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(elements);
        }

        public SrgsItem(int repeatCount)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(repeatCount);
        }

        public SrgsItem(int min, int max)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(min, max);
        }

        public SrgsItem(int min, int max, string text)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(min, max, text);
        }

        public SrgsItem(int min, int max, SrgsElementArray elements)
        {
            _SrgsItem = new System.Speech.Recognition.SrgsGrammar.SrgsItem(min, max, elements);
        }

        /// <summary>
        /// Unwraps the element to the inner item type and chains to the adopting constructor, so
        /// the new wrapper shares that item rather than copying it.
        /// </summary>
        public SrgsItem(SrgsElement srgselement) : this(ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsItem>(srgselement))
        {
        }

        #endregion

        #region Operator

        public static implicit operator SrgsItem(System.Speech.Recognition.SrgsGrammar.SrgsItem srgsItem)
        {
            // Casting to object makes this a plain reference test, so no overloaded equality
            // operator is chosen; null yields null, and anything else gets a fresh wrapper on each
            // conversion.
            return (object)srgsItem != null ? new SrgsItem(srgsItem) : null;
        }

        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsItem(SrgsItem srgsItem)
        {
            // Hands back the stored inner item itself, not a copy.
            return (object)srgsItem != null ? srgsItem._SrgsItem : null;
        }

        public static implicit operator SrgsItem(ClrObject rObject)
        {
            // The cast to the inner item type means a ClrObject holding any other kind of object
            // fails with an InvalidCastException.
            return rObject != null ? new SrgsItem((System.Speech.Recognition.SrgsGrammar.SrgsItem)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SrgsItem srgsItem)
        {
            return srgsItem != null ? ClrUtils.AsClrObject(srgsItem._SrgsItem) : null;
        }

        #endregion

        #region Public

        [DispId(0)]
        public GenericCollection Elements
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get { return ClrUtils.Wrap<GenericCollection>(_SrgsItem.Elements); }
        }

        [DispId(1)]
        public float RepeatProbability
        {
            get { return _SrgsItem.RepeatProbability; }
            [param: In]
            set { _SrgsItem.RepeatProbability = value; }
        }

        [DispId(2)]
        public int MinRepeat
        {
            // Read-only here; the repeat bounds change only through the SetRepeat overloads.
            get { return _SrgsItem.MinRepeat; }
        }

        [DispId(3)]
        public int MaxRepeat
        {
            get { return _SrgsItem.MaxRepeat; }
        }

        [DispId(4)]
        public float Weight
        {
            get { return _SrgsItem.Weight; }
            [param: In]
            set { _SrgsItem.Weight = value; }
        }

        [DispId(5)]
        public void SetRepeat([In] int count)
        {
            // Sets an exact repeat count, after which MinRepeat and MaxRepeat both report count.
            _SrgsItem.SetRepeat(count);
        }

        [DispId(6)]
        public void SetRepeat([In] int minRepeat, [In] int maxRepeat)
        {
            // Sets a range of repetitions, e.g. (0, 1) makes the item optional.
            _SrgsItem.SetRepeat(minRepeat, maxRepeat);
        }

        [DispId(7)]
        public void Add([In] SrgsElement element)
        {
            _SrgsItem.Add(element);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        public object GetLifetimeService()
        {
            return _SrgsItem.GetLifetimeService();
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        public ClrObject GetLifetimeService_()
        {
            // Makes the same call as GetLifetimeService, but returns the result as a ClrObject for
            // callers that work through that wrapper.
            return ClrUtils.AsClrObject(_SrgsItem.GetLifetimeService());
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        public object InitializeLifetimeService()
        {
            return _SrgsItem.InitializeLifetimeService();
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SrgsItem.InitializeLifetimeService());
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        public ObjRef CreateObjRef([MarshalAs(UnmanagedType.Interface), In] Type requestedType)
        {
            return (ObjRef)_SrgsItem.CreateObjRef(requestedType);
        }
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        public override string ToString()
        {
            return _SrgsItem.ToString();
        }

        [DispId(14)]
        public override bool Equals([MarshalAs(UnmanagedType.Interface), In] object obj)
        {
            return _SrgsItem.Equals(ClrUtils.UnwrapObject(obj));
        }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(15)]
        public bool Equals([In] ClrObject obj)
        {
            return _SrgsItem.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(16)]
        public override int GetHashCode()
        {
            // The hash code comes from the inner item, which matches the Equals overloads because
            // they also compare against the inner item.
            return _SrgsItem.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(17)]
        public SrgsElement AsSrgsElement()
        {
            return ClrUtils.Wrap<SrgsElement>(_SrgsItem);
        }
        
        #endregion

        #region IClrObject

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType to report the inner item's type; GetWrappedType reports the
            // wrapper's own type instead.
            return _SrgsItem.GetType();
        }
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20)]
        public object Unwrap()
        {
            // Returns the stored inner item by reference, so changes made to it are seen by this
            // wrapper.
            return _SrgsItem;
        }

        [return: MarshalAs(UnmanagedType.SysInt)]
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SrgsItem);
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SrgsItem);
        }
        #endregion
    }
}
