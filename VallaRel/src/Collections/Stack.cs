namespace VallaRel.Collections
{
	using System;
	using System.Collections;

	/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
	public class Stack : IClrObject {
		/// <summary>
		/// Every member forwards to this instance. Wrappers built from the same stack share it, so
		/// changes made through one show through all of them.
		/// </summary>
		private System.Collections.Stack _Stack;

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public Stack( System.Collections.Stack stack ) {
			// The stack is kept by reference, not copied. A null argument is stored as is and
			// makes every later member call throw.
			_Stack = stack;
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public Stack() {
			_Stack = new System.Collections.Stack();
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public Stack( int initialCapacity ) {
			_Stack = new System.Collections.Stack( initialCapacity );
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public Stack( ICollection col ) {
			// The collection may arrive wrapped, so it is unwrapped before the framework stack
			// copies its items.
			_Stack = new System.Collections.Stack( VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>( col ) );
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public static implicit operator Stack( System.Collections.Stack stack ) {
			// A null stack maps to a null wrapper, so scripting clients see an empty reference
			// instead of an exception.
			if( stack != null ) {
				return new Stack( stack );
			} else {
				return null;
			}
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public static implicit operator System.Collections.Stack( Stack stack ) {
			if( stack != null ) {
				// This returns the wrapped instance itself, so the caller and the wrapper share
				// one stack.
				return stack._Stack;
			} else {
				return null;
			}
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public static implicit operator Stack( ClrObject rObject ) {
			if( rObject != ( ClrObject )null ) {
				// The cast throws if the handle holds something other than a framework stack. Only
				// a null handle is let through, as null.
				return new Stack( ( System.Collections.Stack )VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
			} else {
				return null;
			}
		}

		/// <summary>Represents a simple last-in-first-out (LIFO) non-generic collection of objects.</summary>
		public static implicit operator ClrObject( Stack stack ) {
			if( stack != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( stack._Stack );
			} else {
				return null;
			}
		}

		/// <summary>Gets the number of elements contained in the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 0 )]
		public int Count {
			get {
				return _Stack.Count;
			}
		}

		/// <summary>Gets a value indicating whether access to the stack is synchronized.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 1 )]
		public bool IsSynchronized {
			get {
				return _Stack.IsSynchronized;
			}
		}

		/// <summary>Gets an object that can be used to synchronize access to the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 2 )]
		public object SyncRoot {
			get {
				return _Stack.SyncRoot;
			}
		}

		/// <summary>Gets an object that can be used to synchronize access to the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 3 )]
		public ClrObject SyncRoot_ {
			get {
				// This is the same sync root as the untyped property, handed to clients that need
				// a handle in place of a raw object.
				return VallaRel.Common.ClrUtils.AsClrObject( _Stack.SyncRoot );
			}
		}

		/// <summary>Removes all objects from the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 4 )]
		public void Clear() {
			_Stack.Clear();
		}

		/// <summary>Creates a shallow copy of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 5 )]
		public object Clone() {
			// The shallow copy comes back unwrapped. Clone_ returns the same copy as a handle.
			return _Stack.Clone();
		}

		/// <summary>Creates a shallow copy of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 6 )]
		public ClrObject Clone_() {
			return VallaRel.Common.ClrUtils.AsClrObject( _Stack.Clone() );
		}

		/// <summary>Determines whether an element is in the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 7 )]
		public bool Contains( object obj ) {
			// Arguments are unwrapped first, so a wrapper passed in is matched against the stored
			// object and not against the wrapper.
			return _Stack.Contains( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Determines whether an element is in the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 8 )]
		public bool Contains( ClrObject obj ) {
			return _Stack.Contains( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Copies the stack to an existing array, starting at the specified index.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 9 )]
		public void CopyTo( System.Array array, int index ) {
			_Stack.CopyTo( (System.Array)array, index);
		}

		/// <summary>Returns an enumerator that iterates through the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 10 )]
		public IEnumerator GetEnumerator() {
			// The enumerator follows the stack's own order, from the top down. It fails once the
			// stack is changed during enumeration.
			return VallaRel.Common.ClrUtils.Wrap<IEnumerator>( _Stack.GetEnumerator() );
		}

		/// <summary>Returns the object at the top of the stack without removing it.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 11 )]
		public object Peek() {
			// Throws InvalidOperationException on an empty stack. Pop and the handle variants do
			// the same.
			return _Stack.Peek();
		}

		/// <summary>Returns the object at the top of the stack without removing it.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 12 )]
		public ClrObject Peek_() {
			return VallaRel.Common.ClrUtils.AsClrObject( _Stack.Peek() );
		}

		/// <summary>Removes and returns the object at the top of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 13 )]
		public object Pop() {
			return _Stack.Pop();
		}

		/// <summary>Removes and returns the object at the top of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 14 )]
		public ClrObject Pop_() {
			return VallaRel.Common.ClrUtils.AsClrObject( _Stack.Pop() );
		}

		/// <summary>Inserts an object at the top of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 15 )]
		public void Push(object obj) {
			// The unwrapped object is what gets stored, so Peek and Pop later return the raw value
			// and not the wrapper that was pushed.
			_Stack.Push(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Inserts an object at the top of the stack.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 16 )]
		public void Push( ClrObject obj ) {
			_Stack.Push( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Copies the stack to a new array.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 17 )]
		public ObjectArray ToArray() {
			// The array starts with the top of the stack, so pushing 1 then 2 gives [2, 1].
			return (ObjectArray)_Stack.ToArray();
		}

		/// <summary>Returns a <see cref="System.String" /> that represents this instance.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 18 )]
		public override string ToString() {
			return _Stack.ToString();
		}

		/// <summary>Determines whether the specified <see cref="System.Object" />, is equal to this instance.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 19 )]
		public override bool Equals( object obj ) {
			// Equality is decided by the wrapped stack against the unwrapped argument. Two
			// wrappers over one stack are therefore equal.
			return _Stack.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Determines whether the specified <see cref="System.Object" />, is equal to this instance.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 20 )]
		public bool Equals( ClrObject obj ) {
			return _Stack.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		/// <summary>Returns a hash code for this instance.</summary>
		[System.Runtime.InteropServices.DispIdAttribute( 21 )]
		public override int GetHashCode() {
			// The hash comes from the wrapped stack, matching Equals.
			return _Stack.GetHashCode();
		}

		/// <summary>
		/// These give the same stack seen through a single framework interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute( 22 )]
		public ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<ICollection>( _Stack );
		}

		[System.Runtime.InteropServices.DispIdAttribute( 23 )]
		public IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<IEnumerable>( _Stack );
		}

		[System.Runtime.InteropServices.DispIdAttribute( 24 )]
		public ICloneable AsICloneable() {
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>( _Stack );
		}
		
		/// <summary>
		/// Hides object.GetType so that scripting clients see the wrapped framework type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute( 25 )]
		public VallaRel.Type GetType() {
			return _Stack.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute( 26 )]
		public System.Type GetWrappedType() {
			// The base call reports this wrapper's own type, even though the member name suggests
			// the wrapped one.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute( 27 )]
		public object Unwrap() {
			// The raw framework stack itself. Changes made to it show through this wrapper.
			return _Stack;
		}

		[System.Runtime.InteropServices.DispIdAttribute( 28 )]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_Stack);
		}

		[System.Runtime.InteropServices.DispIdAttribute( 29 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_Stack);
		}
	}
}
