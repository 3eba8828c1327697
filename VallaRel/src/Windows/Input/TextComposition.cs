/*
 * Wraps a platform TextComposition so it can travel as a ClrObject, with its members addressed by
 * DispId. Constructors either adopt an existing instance or build a new one after unwrapping the
 * input element. The implicit operators convert among wrapper, platform object and ClrObject,
 * mapping null to null. Text properties, completion and the dispatcher thread checks all forward
 * to the one stored instance, so the platform object's thread rules hold for the wrapper too.
 */
using System;
using VallaRel.Common;
using System.Windows.Input;
using VallaRel.Windows.Threading;
using System.Windows;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    public class TextComposition : IClrObject
    {
        #region Private Members
        /// <summary>
        /// The only state. Every member reads or acts on this reference, so changes made through it
        /// are seen by any other holder of the same platform composition.
        /// </summary>
        private System.Windows.Input.TextComposition _TextComposition;
        #endregion

        #region Constructors

        public TextComposition(System.Windows.Input.TextComposition textComposition)
        {
            _TextComposition = textComposition;
        }

        /// <summary>
        /// The source is unwrapped to the platform IInputElement before construction, and the other
        /// arguments pass through unchanged. This form gives no auto-complete value, so the
        /// platform chooses it.
        /// </summary>
        public TextComposition(InputManager inputManager, IInputElement source, string resultText)
        {
            _TextComposition = new System.Windows.Input.TextComposition(inputManager, ClrUtils.UnWrap<System.Windows.IInputElement>(source), resultText);
        }

        public TextComposition(InputManager inputManager, IInputElement source, string resultText, System.Windows.Input.TextCompositionAutoComplete autoComplete)
        {
            _TextComposition = new System.Windows.Input.TextComposition(inputManager, ClrUtils.UnWrap<System.Windows.IInputElement>(source), resultText, autoComplete);
        }

        /// <summary>
        /// A DispatcherObject wrapper is unwrapped as a platform TextComposition and then adopted
        /// by the first constructor. AsDispatcherObject below goes the other way.
        /// </summary>
        public TextComposition(DispatcherObject dispatcherobject) : this(ClrUtils.UnWrap<System.Windows.Input.TextComposition>(dispatcherobject)) { }

        #endregion Constructors

        #region Definitions
        #endregion Definitions

        #region Type Conversions

        public static implicit operator TextComposition(System.Windows.Input.TextComposition textComposition)
        {
            return textComposition != null ? 
                new TextComposition(textComposition) : null;
        }

        public static implicit operator System.Windows.Input.TextComposition(TextComposition textComposition)
        {
            return textComposition?._TextComposition;
        }

        /// <summary>
        /// The unwrapped value is cast, so a ClrObject holding any other type raises
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TextComposition(ClrObject rObject)
        {
            return rObject != null ? 
                new TextComposition((System.Windows.Input.TextComposition)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(TextComposition textComposition)
        {
            return textComposition != null ? 
                ClrUtils.AsClrObject(
                    textComposition._TextComposition) : null;
        }

        #endregion

        #region TextComposition Object Implementation

        #region Methods

        /// <summary>
        /// Acts on the stored platform composition itself, not on a copy held by the wrapper.
        /// </summary>
        [DispId(7)]
        public void Complete()
        {
            _TextComposition.Complete();
        }

        /// <summary>
        /// Presents the composition as its DispatcherObject base type through ClrUtils.Wrap. The
        /// DispatcherObject constructor above converts back.
        /// </summary>
        [DispId(14)]
        public DispatcherObject AsDispatcherObject()
        {
            return ClrUtils.Wrap<DispatcherObject>(_TextComposition);
        }
        #endregion

        #region Properties

        [DispId(0)]
        public string Text
        {
            get { return _TextComposition.Text; }
        }

        [DispId(1)]
        public string CompositionText
        {
            get { return _TextComposition.CompositionText; }
        }

        [DispId(2)]
        public string SystemText
        {
            get { return _TextComposition.SystemText; }
        }

        [DispId(3)]
        public string ControlText
        {
            get { return _TextComposition.ControlText; }
        }

        [DispId(4)]
        public string SystemCompositionText
        {
            get { return _TextComposition.SystemCompositionText; }
        }

        [DispId(5)]
        public System.Windows.Input.TextCompositionAutoComplete AutoComplete
        {
            get { return _TextComposition.AutoComplete; }
        }

        [DispId(6)]
        public Dispatcher Dispatcher
        {
            get { return _TextComposition.Dispatcher; }
        }
        #endregion

        #endregion

        #region Object Overrides

        /// <summary>
        /// Platform DispatcherObject check: returns true only when the caller runs on the thread
        /// that owns the composition's dispatcher, and never throws.
        /// </summary>
        [DispId(8)]
        public bool CheckAccess()
        {
            return _TextComposition.CheckAccess();
        }

        /// <summary>
        /// Throws InvalidOperationException when called from any thread other than the owning
        /// dispatcher's thread; otherwise it returns normally.
        /// </summary>
        [DispId(9)]
        public void VerifyAccess()
        {
            _TextComposition.VerifyAccess();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _TextComposition.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares platform instances after unwrapping, so two distinct wrappers made from the
            // same composition are equal.
            return _TextComposition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TextComposition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _TextComposition.GetHashCode();
        }


        #endregion

        #region IClrObject Implementation

        /// <summary>
        /// Hides object.GetType, so a call through this class reports the platform TextComposition
        /// type rather than the wrapper's.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _TextComposition.GetType();
        }  // Windows.Input.TextComposition

        [DispId(16)]
        public Type GetWrappedType()
        {
            // object.GetType through base, so this gives the wrapper class's own type.
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _TextComposition;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TextComposition);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TextComposition);
        }

        #endregion
    }
}
