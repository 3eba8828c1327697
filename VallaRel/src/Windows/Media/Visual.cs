/*
 * Lets code outside the managed runtime use a WPF Visual in the same way. A private field holds
 * the visual, every member forwards to it under a fixed DispId, and implicit conversions turn
 * wrapper arguments into WPF objects and WPF results into wrappers. The coordinate queries return
 * GeneralTransform wrappers built by that class's implicit conversion, so a null WPF transform
 * reaches the caller as null. Dependency-property reads come as both a plain object and a
 * ClrObject, and writes pass their value through ClrUtils.UnwrapObject first.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Windows.Media;
using System.Windows.Threading;

using VallaRel;

namespace VallaRel.Windows.Media
{
    public class Visual : IClrObject
    {
        #region Private or Protected Fields

        /// <summary>
        /// Set only by the constructor and never null-checked, so a wrapper around null throws
        /// NullReferenceException on first forwarded call.
        /// </summary>
        private System.Windows.Media.Visual _Visual;

        #endregion

        #region Constructors and Destructors and (Disposers)

        public Visual(System.Windows.Media.Visual visual)
        {
            _Visual = visual;
        }
        /// <summary>
        /// Unwraps a DependencyObject wrapper as a Visual through ClrUtils.UnWrap, then delegates
        /// to the constructor above.
        /// </summary>
        public Visual(DependencyObject dependencyobject)
            : this(ClrUtils.UnWrap<System.Windows.Media.Visual>(dependencyobject))
        {
        }
        #endregion

        #region Operator overloads

        /// <summary>
        /// Each conversion allocates a new wrapper, so compare wrappers with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator Visual(System.Windows.Media.Visual visual)
        {
            return (visual == null) ? null : new Visual(visual);
        }

        public static implicit operator System.Windows.Media.Visual(Visual visual)
        {
            return (visual == null) ? null : visual._Visual;
        }

        public static implicit operator Visual(ClrObject rObject)
        {
            // A direct cast, so a ClrObject holding something other than a WPF Visual throws
            // InvalidCastException.
            return (rObject == null) ? null : new Visual((System.Windows.Media.Visual)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(Visual visual)
        {
            return (visual == null) ? null : visual._Visual.AsClrObject();
        }


        #endregion

        #region Public Properties

        [DispId(0)]
        public DependencyObjectType DependencyObjectType
        {
            get { return _Visual.DependencyObjectType; }
        }
        [DispId(1)]
        public bool IsSealed
        {
            get { return _Visual.IsSealed; }
        }
        [DispId(2)]
        public Windows.Threading.Dispatcher Dispatcher
        {
            get { return ((Windows.Threading.Dispatcher)_Visual.Dispatcher); }
        }
        #endregion

        #region Public Methods

        [DispId(3)]
        public bool IsAncestorOf( DependencyObject descendant )
        {
        	return _Visual.IsAncestorOf( descendant );
        }

        [DispId(4)]
        public bool IsDescendantOf( DependencyObject ancestor )
        {
        	return _Visual.IsDescendantOf( ancestor );
        }

        [DispId(5)]
        public DependencyObject FindCommonVisualAncestor( DependencyObject otherVisual )
        {
        	return _Visual.FindCommonVisualAncestor( otherVisual );
        }

        /// <summary>
        /// The ancestor wrapper becomes a WPF Visual through the implicit operator above, so a null
        /// wrapper reaches WPF as null. WPF throws when the argument is not actually an ancestor of
        /// this visual.
        /// </summary>
        [DispId(6)]
        public GeneralTransform TransformToAncestor( Visual ancestor )
        {
        	return _Visual.TransformToAncestor( ancestor );
        }
        /// <summary>
        /// Overload for a 3D ancestor. It returns a 2D-to-3D transform wrapper rather than a
        /// GeneralTransform.
        /// </summary>
        [DispId(7)]
        public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor( Windows.Media.Media3D.Visual3D ancestor )
        {
        	return _Visual.TransformToAncestor( ancestor );
        }

        /// <summary>
        /// Maps this visual's coordinates into the descendant's, the opposite direction to
        /// TransformToAncestor.
        /// </summary>
        [DispId(8)]
        public GeneralTransform TransformToDescendant( Visual descendant )
        {
        	return _Visual.TransformToDescendant( descendant );
        }

        /// <summary>
        /// Works between any two visuals in the same tree, whichever is above the other; WPF throws
        /// when they share no common ancestor.
        /// </summary>
        [DispId(9)]
        public GeneralTransform TransformToVisual( Visual visual )
        {
        	return _Visual.TransformToVisual( visual );
        }

        /// <summary>
        /// Both screen conversions need the visual to be connected to a presentation source; WPF
        /// throws InvalidOperationException otherwise.
        /// </summary>
        [DispId(10)]
        public Windows.Point PointToScreen( Windows.Point point )
        {
        	return _Visual.PointToScreen( point );
        }

        [DispId(11)]
        public Windows.Point PointFromScreen( Windows.Point point )
        {
        	return _Visual.PointFromScreen( point );
        }
        [DispId(12)]
        public override bool Equals(object obj)
        {
        	// obj is unwrapped through ClrUtils.UnwrapObject first, so the wrapped visual's Equals
        	// decides.
        	return _Visual.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
        	return _Visual.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public override int GetHashCode()
        {
        	// Hashes the wrapped visual, so two wrappers around one visual hash alike.
        	return _Visual.GetHashCode( );
        }

        [DispId(15)]
        public object GetValue(DependencyProperty dp)
        {
        	return _Visual.GetValue( dp );
        }

        [DispId(16)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
        	// The same read as GetValue, returned through AsClrObject so the caller receives a
        	// ClrObject.
        	return _Visual.GetValue( dp ).AsClrObject(  );
        }

        [DispId(17)]
        public void SetValue(DependencyProperty dp, object value)
        {
        	_Visual.SetValue( dp, ClrUtils.UnwrapObject(value));
        }
        [DispId(18)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
        	_Visual.SetValue( dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(19)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
        	// Sets the effective value but keeps the existing value source, such as a binding,
        	// unlike SetValue.
        	_Visual.SetCurrentValue( dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(20)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
        	_Visual.SetCurrentValue( dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(21)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
        	// The key overloads write read-only dependency properties, which plain SetValue
        	// rejects.
        	_Visual.SetValue( key, ClrUtils.UnwrapObject(value));
        }

        [DispId(22)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
        	_Visual.SetValue( key, ClrUtils.UnwrapObject(value));
        }

        [DispId(23)]
        public void ClearValue(DependencyProperty dp)
        {
        	_Visual.ClearValue( dp );
        }

        [DispId(24)]
        public void ClearValue(DependencyPropertyKey key)
        {
        	_Visual.ClearValue( key );
        }

        [DispId(25)]
        public void CoerceValue(DependencyProperty dp)
        {
        	_Visual.CoerceValue( dp );
        }

        [DispId(26)]
        public void InvalidateProperty(DependencyProperty dp)
        {
        	_Visual.InvalidateProperty( dp );
        }

        [DispId(27)]
        public object ReadLocalValue(DependencyProperty dp)
        {
        	return _Visual.ReadLocalValue( dp );
        }

        [DispId(28)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
        	return _Visual.ReadLocalValue( dp ).AsClrObject(  );
        }

        [DispId(29)]
        public Windows.LocalValueEnumerator GetLocalValueEnumerator()
        {
        	return _Visual.GetLocalValueEnumerator(  );
        }

        [DispId(30)]
        public bool CheckAccess()
        {
        	// Reports whether the caller is on the visual's dispatcher thread; VerifyAccess below
        	// throws instead of returning false.
        	return _Visual.CheckAccess(  );
        }

        [DispId(31)]
        public void VerifyAccess()
        {
        	_Visual.VerifyAccess(  );
        }
        [DispId(32)]
        public override string ToString()
        {
            return _Visual.ToString();
        }
        #endregion

        #region Wrappers

        [DispId(33)]
        public DependencyObject AsDependencyObject()
        {
            return ClrUtils.Wrap<DependencyObject>(_Visual);
        }
        [DispId(34)]
        public Type GetType()
        {
            // Hides object.GetType to report the wrapped visual's type; GetWrappedType gives this
            // wrapper's own type.
            return _Visual.GetType();
        }
        [DispId(35)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(36)]
        public object Unwrap()
        {
            // Returns the wrapped WPF visual itself, the same reference the forwarding members
            // use.
            return _Visual;
        }
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Visual);
        }
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Visual);
        }

        #endregion
    }
}
