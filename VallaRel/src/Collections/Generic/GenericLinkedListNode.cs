/*
 * Wraps a LinkedListNode<T> object held in a ClrObject so that callers see it through a fixed set
 * of dispatch-numbered members. A wrapper is built in one of two ways: around an existing node,
 * which is checked to be a LinkedListNode<> before it is kept, or by constructing a new
 * LinkedListNode<t> from a type and a value. After construction, the properties and methods
 * forward to the wrapped node through _instance, naming the member as a string, while _t keeps the
 * element type read from the node's generic argument.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	public class GenericLinkedListNode : IClrObject
	{
		/// <summary>
		/// The wrapped node that the properties and methods read or call through; one of the
		/// constructors must set it before any other member is used.
		/// </summary>
		private ClrObject _instance = null;

		/// <summary>
		/// Element type T of the wrapped LinkedListNode&lt;T&gt;, for example typeof(string) for a
		/// LinkedListNode&lt;string&gt;.
		/// </summary>
		private Type _t;

		public GenericLinkedListNode(object genericObject)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException("genericObject");
			}
			// The null check above applies to the argument as passed, while the type checks below
			// run on its unwrapped form.
			object tmp = genericObject.UnwrapObject();
			System.Type objType = tmp.GetType();
			if (!objType.IsGenericType)
			{
				// A type that is not itself generic is still accepted when its direct base type is
				// generic, so a subclass of LinkedListNode<X> is checked against its base; only
				// one level up is examined.
				if (objType.BaseType != null && objType.BaseType.IsGenericType)
				{
					objType = objType.BaseType;
				}
				else
				{
					throw new ApplicationException("Object is not a generic type"); 
				}
			}
			if (!objType.ValidateGenericType(typeof(System.Collections.Generic.LinkedListNode<>)))
			{
				throw new ApplicationException("Object is not of generic type 'System.Collections.Generic.LinkedListNode<>'");
			}
			_instance = tmp.AsClrObject();
			// Index 0 is the sole type argument of LinkedListNode<>, read from objType, which may
			// be the base type chosen above.
			_t = (Type)objType.GetGenericArguments()[0];
		}

        /// <summary>
        /// Cross-Language casting from ... to GenericLinkedListNode
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
		public static implicit operator GenericLinkedListNode(ClrObject rObject)
		{
			// A null ClrObject converts to a null wrapper instead of throwing, and a non-null one
			// goes through the constructor's full type validation.
			if (rObject != null)
			{
				return new GenericLinkedListNode(rObject.UnwrapObject());
			}
			return null;
		}

		/// <summary>
		/// Cross-Language casting from GenericLinkedListNode to ... 
		/// </summary>
		/// <param name="genericObj"></param>
		/// <returns></returns>
		public static implicit operator ClrObject(GenericLinkedListNode genericObj)
		{
			if (genericObj != null)
			{
				// Returns the held ClrObject reference itself rather than a new wrapper around it.
				return genericObj._instance;
			}
			return null;
		}


        public GenericLinkedListNode(Type t, object value) 
        {
            // Builds a fresh LinkedListNode<t>, passing the unwrapped value as the constructor
            // argument.
            CreateGenericLinkedListNode(t, value.UnwrapObject());
        }

        public GenericLinkedListNode(Type t, ClrObject value) 
        {
            CreateGenericLinkedListNode(t, value.UnwrapObject());
        }

        #region Properties 

        [System.Runtime.InteropServices.DispId(0)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
		public Type T
		{
			get { return _t; }
		       
		}

		[System.Runtime.InteropServices.DispId(1)]
		public GenericLinkedList List
		{
			// List, Next and Previous are read by property name from the wrapped node and returned
			// as wrapper types rather than as raw nodes.
			get { return _instance.GetPropertyValue<GenericLinkedList>("List");}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public GenericLinkedListNode Next
		{
			get { return _instance.GetPropertyValue<GenericLinkedListNode>("Next");}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public GenericLinkedListNode Previous
		{
			get { return _instance.GetPropertyValue<GenericLinkedListNode>("Previous");}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Value
		{
			get { return _instance.GetPropertyValue<object>("Value");}
			set { _instance.SetPropertyValue("Value",value); }
		}

        /// <summary>
        /// Reads and writes the same underlying Value property as Value above, but typed as
        /// ClrObject instead of object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Object")]
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Value_
        {
            get { return _instance.GetPropertyValue<ClrObject>("Value"); }
            set { _instance.SetPropertyValue("Value", value); }
            
        }

        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methodsSystem")]
        private void CreateGenericLinkedListNode(Type t, params object[] args)
		{
			System.Type generic = typeof(System.Collections.Generic.LinkedListNode<>);
			// For t = typeof(int) this yields LinkedListNode<int>; Activator then picks the
			// constructor that matches the entries of args.
			System.Type constructed = generic.MakeGenericType((System.Type)t);
			if (args.Length != 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(constructed,args));
			} else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(constructed));
			}
            _t = t;
		}


		#region Methods  
		[System.Runtime.InteropServices.DispId(6)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// Equality and hash code are both forwarded to the wrapped node, so the result is
			// whatever the node's own Equals and GetHashCode give.
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[System.Runtime.InteropServices.DispId(10)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716")]
		public new Type GetType()
		{
			// Hides object.GetType and returns what _instance reports; GetWrappedType below gives
			// this wrapper's own runtime type instead.
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methodsSystem")]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
			// class rather than of the wrapped node.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}


		[System.Runtime.InteropServices.DispId(13)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}


		[System.Runtime.InteropServices.DispId(14)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
