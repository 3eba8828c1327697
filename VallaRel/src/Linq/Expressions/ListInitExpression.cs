/*
 * Exposes a framework list-initialization expression node to COM callers by holding that node in
 * one field and forwarding each property and method to it. Values crossing the boundary are
 * converted in both directions: framework results are turned into VallaRel wrappers by casts, and
 * wrapper arguments are unwrapped back to framework types before the call. Each of the four
 * conversion operators maps null to null instead of building a wrapper around nothing. DispId
 * attributes fix the dispatch numbers that late-bound COM clients use, so renumbering a member
 * changes which member those clients reach.
 */
namespace VallaRel.Linq.Expressions
{
	using VallaRel.Collections.Generic;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Common;
    using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	[ComVisible(true)]
	[Guid("3E0E5688-3406-44E1-BC51-001E972E0104")]
	public class ListInitExpression : IClrObject
    {
        /// <summary>
        /// The wrapper's only state; it is assigned only by the constructor, so a wrapper stays
        /// bound to one node for its lifetime.
        /// </summary>
        private System.Linq.Expressions.ListInitExpression _ListInitExpression;
        public ListInitExpression(System.Linq.Expressions.ListInitExpression listInitExpression)
        {
            _ListInitExpression = listInitExpression;
        }

        /// <summary>
        /// Extracts the framework node from a general Expression wrapper via ClrUtils.UnWrap, then
        /// defers to the primary constructor.
        /// </summary>
        public ListInitExpression(Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.ListInitExpression>(expression))
        {

        }

		[ComVisible(false)]
        public static implicit operator ListInitExpression(System.Linq.Expressions.ListInitExpression listInitExpression)
        {
			if (listInitExpression != null) { return new ListInitExpression(listInitExpression); }
            return null;
        }

		[ComVisible(false)]
		public static implicit operator global::System.Linq.Expressions.ListInitExpression(ListInitExpression listInitExpression)
        {
			if (listInitExpression != null) {  return listInitExpression._ListInitExpression; }
			return null;
		}

		[ComVisible(false)]
        public static implicit operator ListInitExpression(ClrObject rObject)
        {
			// The explicit cast throws InvalidCastException when the ClrObject holds anything
			// other than a framework ListInitExpression.
			if (rObject != (ClrObject)null) { return new ListInitExpression((System.Linq.Expressions.ListInitExpression)(rObject.UnwrapObject())); }
			return null;
		}

		[ComVisible(false)]
		public static implicit operator ClrObject(ListInitExpression listInitExpression)
        {
			// Hands out the inner framework node as a ClrObject rather than this wrapper, so
			// converting it back goes through the cast in the operator above.
			if (listInitExpression != null) { return listInitExpression._ListInitExpression.AsClrObject(); }
			return null;
		}

		[System.Runtime.InteropServices.DispId(0x00000000)]
		public global::System.Linq.Expressions.ExpressionType NodeType
		{
			get							
			{
				// The framework enum is returned as is, with no wrapping.
				return ( _ListInitExpression.NodeType);
			}
		}

		[System.Runtime.InteropServices.DispId(0x00000001)]
		new public Type Type
        {
            get
            {
                return (Type)_ListInitExpression.Type;
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000002)]
		public bool CanReduce
        {
            get
            {
                return  _ListInitExpression.CanReduce;
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000003)]
		public NewExpression NewExpression
        {
            get
            {
                return (NewExpression)(_ListInitExpression.NewExpression);
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000004)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Initializers
        {
            get
            {
                // The framework initializer collection is wrapped as a GenericReadOnlyCollection
                // for COM callers.
                return ClrUtils.Wrap<GenericReadOnlyCollection>( _ListInitExpression.Initializers);
            }
        }

		[System.Runtime.InteropServices.DispId(0x00000005)]
		public Expression Reduce()
        {
            return (Expression)_ListInitExpression.Reduce();
        }

		[System.Runtime.InteropServices.DispId(0x00000006)]
		public ListInitExpression Update(NewExpression newExpression, GenericIEnumerable initializers)
        {
            // Both arguments are turned back into framework types before Update runs; initializers
            // must unwrap to an IEnumerable of ElementInit or the cast throws
            // InvalidCastException, and the framework result is re-wrapped by the implicit
            // operator above.
            return (ListInitExpression)_ListInitExpression.Update((System.Linq.Expressions.NewExpression)newExpression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ElementInit>)initializers.UnwrapObject());
        }


		[System.Runtime.InteropServices.DispId(0x00000007)]
        new public Expression ReduceAndCheck()
        {
            return (Expression)_ListInitExpression.ReduceAndCheck();
        }

		[System.Runtime.InteropServices.DispId(0x00000008)]
		new public Expression ReduceExtensions()
        {
            return (Expression)_ListInitExpression.ReduceExtensions();
        }

		[System.Runtime.InteropServices.DispId(0x00000009)]
		public override string ToString()
        {
            return _ListInitExpression.ToString();
        }

		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			// Compares the inner node with whatever UnwrapObject yields for the argument;
			// GetHashCode below forwards to the same node, keeping the two consistent.
			return _ListInitExpression.Equals(obj.UnwrapObject());
		}


		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _ListInitExpression.Equals(obj.UnwrapObject());
		}


		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
        {
            return _ListInitExpression.GetHashCode();
        }
        

		[System.Runtime.InteropServices.DispId(13)]
		public Expression AsExpression()
		{ 
			// Re-wraps the same framework node as the general Expression wrapper.
			return _ListInitExpression.Wrap<Expression >();
		}

		[ComVisible(false)]
		[System.Runtime.InteropServices.DispId(14)]
		new public Type GetType()
        {
            // Hides object.GetType to report the framework node's type, whereas GetWrappedType
            // below reports this wrapper's own runtime type.
            return (Type)_ListInitExpression.GetType();
        }

		[System.Runtime.InteropServices.DispId(15)]
		new public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		[ComVisible(false)]
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{
			return _ListInitExpression;
		}


		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer()
		{
			return _ListInitExpression.AsPointer();
		}


		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return _ListInitExpression.AsClrObject();
		}
	}
}
