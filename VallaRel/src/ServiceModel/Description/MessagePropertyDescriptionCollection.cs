/*
 * Wraps a WCF MessagePropertyDescriptionCollection behind the IClrObject contract so that
 * late-bound callers can reach it through numbered dispatch members. The single field holds the
 * wrapped collection, and most members forward to it, converting arguments and results between
 * VallaRel wrapper types and System.ServiceModel types through casts and ClrUtils helpers.
 * Implicit operators let code pass the wrapper, the raw collection or a ClrObject interchangeably,
 * with null mapping to null in each direction. Only the wrapped reference is kept, so several
 * wrappers over one collection all see the same items.
 */
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Description
{
    public class MessagePropertyDescriptionCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and dereferenced by most members, so a wrapper built around
        /// null throws NullReferenceException on first use of such a member.
        /// </summary>
        System.ServiceModel.Description.MessagePropertyDescriptionCollection _MessagePropertyDescriptionCollection;
    
        public MessagePropertyDescriptionCollection(System.ServiceModel.Description.MessagePropertyDescriptionCollection  messagePropertyDescriptionCollection)
        {
          _MessagePropertyDescriptionCollection = messagePropertyDescriptionCollection;
        }

        /// <summary>
        /// Lets ClrUtils.UnWrap extract the typed WCF collection from the generic keyed-collection
        /// wrapper, then chains to the constructor above, so both paths end in the same field
        /// assignment.
        /// </summary>
        public MessagePropertyDescriptionCollection(GenericKeyedCollection keyedcollection): this(ClrUtils.UnWrap<System.ServiceModel.Description.MessagePropertyDescriptionCollection>(keyedcollection))
        {
        }
	
       static public implicit operator MessagePropertyDescriptionCollection(System.ServiceModel.Description.MessagePropertyDescriptionCollection  messagePropertyDescriptionCollection)
       {
         // The null check keeps a null collection from becoming a non-null wrapper; a non-null
         // input yields a new wrapper on each conversion, so two conversions of one collection
         // give different wrapper objects.
         if (messagePropertyDescriptionCollection!= null) {
           return new MessagePropertyDescriptionCollection(messagePropertyDescriptionCollection);
         }
         return null;
       }

       static public implicit operator System.ServiceModel.Description.MessagePropertyDescriptionCollection(MessagePropertyDescriptionCollection  messagePropertyDescriptionCollection)
       {
         if (messagePropertyDescriptionCollection!= null) {
           // Returns the stored reference itself, so converting to the raw collection and back
           // gives a new wrapper over the same collection.
           return messagePropertyDescriptionCollection._MessagePropertyDescriptionCollection;
         }
         return null;
       }
		
		///convert ClrObject to MessagePropertyDescriptionCollection
       static public implicit operator MessagePropertyDescriptionCollection(ClrObject rObject)
       {
         if(rObject != null) {
           // The explicit cast throws InvalidCastException when the object unwrapped from rObject
           // is not a MessagePropertyDescriptionCollection.
           return new MessagePropertyDescriptionCollection((System.ServiceModel.Description.MessagePropertyDescriptionCollection)ClrUtils.UnwrapObject(rObject));
         }
         return null;
       }

		///convert MessagePropertyDescriptionCollection to ClrObject 
       static public implicit operator ClrObject(MessagePropertyDescriptionCollection messagePropertyDescriptionCollection)
       {
         if (messagePropertyDescriptionCollection!= null) {
           return ClrUtils.AsClrObject(messagePropertyDescriptionCollection._MessagePropertyDescriptionCollection);
         }
         return null;
       }
	
		  
                
/// <summary>
/// Dispatch IDs 0 through 27 follow declaration order; late-bound COM clients may call members by
/// these numbers, so renumbering or reordering changes which member such a client reaches.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
                public GenericIEqualityComparer Comparer
                {
                    get
                    {
                        // A new wrapper around the inner collection's key comparer is built on
                        // each read.
                        return ClrUtils.Wrap<GenericIEqualityComparer>(_MessagePropertyDescriptionCollection.Comparer);

                    }
                }
                

                
[System.Runtime.InteropServices.DispId(1)]
                public MessagePropertyDescription this[string key]
                {
                    get
                    {
                        // The key indexer throws KeyNotFoundException when no item has this key,
                        // so callers unsure of presence should call Contains(string) first; the
                        // found item is cast to the VallaRel wrapper type.
                        return (MessagePropertyDescription)_MessagePropertyDescriptionCollection[key];
                    }
                    
                }
                

                
[System.Runtime.InteropServices.DispId(2)]
                public int Count
                {
                    get
                    {
                        return _MessagePropertyDescriptionCollection.Count;

                    }
                }
                

                
[System.Runtime.InteropServices.DispId(3)]
                public MessagePropertyDescription this[int index]
                {
                    get
                    {
                        return (MessagePropertyDescription)_MessagePropertyDescriptionCollection[index];
                    }
                    
                        set
                        {
                            // Replaces the item at that position, and because the collection is
                            // keyed, its key lookup is updated too; an index below 0 or at least
                            // Count throws ArgumentOutOfRangeException.
                            _MessagePropertyDescriptionCollection[index] = (System.ServiceModel.Description.MessagePropertyDescription)(value);

                        }
                    
                }
                

                
[System.Runtime.InteropServices.DispId(4)]
                public bool Contains( string key)
                {
                 return  _MessagePropertyDescriptionCollection.Contains((System.String)( key));


                }
                

                
[System.Runtime.InteropServices.DispId(5)]
                public bool Remove( string key)
                {
                 // Returns false rather than throwing when no item has this key.
                 return  _MessagePropertyDescriptionCollection.Remove((System.String)( key));


                }
                

                
[System.Runtime.InteropServices.DispId(6)]
                public void Add( MessagePropertyDescription item)
                {
                  // An item whose key is already present is rejected with ArgumentException, so
                  // adding two descriptions with the same key fails on the second.
                  _MessagePropertyDescriptionCollection.Add((System.ServiceModel.Description.MessagePropertyDescription)( item));

                }
                

                
[System.Runtime.InteropServices.DispId(7)]
                public void Clear()
                {
                  _MessagePropertyDescriptionCollection.Clear();

                }
                

                
[System.Runtime.InteropServices.DispId(8)]
                public void CopyTo( MessagePropertyDescriptionArray array,  int index)
                {
                  // The wrapper array is cast to MessagePropertyDescription[] first; items land
                  // from index onward, and a destination too short to hold Count items from there
                  // throws ArgumentException.
                  _MessagePropertyDescriptionCollection.CopyTo((System.ServiceModel.Description.MessagePropertyDescription[])( array), (System.Int32)( index));

                }
                

                
[System.Runtime.InteropServices.DispId(9)]
                public bool Contains( MessagePropertyDescription item)
                {
                 return  _MessagePropertyDescriptionCollection.Contains((System.ServiceModel.Description.MessagePropertyDescription)( item));


                }
                

                
[System.Runtime.InteropServices.DispId(10)]
                public GenericIEnumerator GetEnumerator()
                {
                 // Each call wraps a fresh enumerator of the inner collection; changing the
                 // collection while enumerating makes that enumerator throw on its next move.
                 return  ClrUtils.Wrap<GenericIEnumerator>(_MessagePropertyDescriptionCollection.GetEnumerator());


                }
                

                
[System.Runtime.InteropServices.DispId(11)]
                public int IndexOf( MessagePropertyDescription item)
                {
                 return  _MessagePropertyDescriptionCollection.IndexOf((System.ServiceModel.Description.MessagePropertyDescription)( item));


                }
                

                
[System.Runtime.InteropServices.DispId(12)]
                public void Insert( int index,  MessagePropertyDescription item)
                {
                  // An index equal to Count appends: with 3 items, Insert(3, item) places it last,
                  // while Insert(4, item) throws ArgumentOutOfRangeException.
                  _MessagePropertyDescriptionCollection.Insert((System.Int32)( index), (System.ServiceModel.Description.MessagePropertyDescription)( item));

                }
                

                
[System.Runtime.InteropServices.DispId(13)]
                public bool Remove( MessagePropertyDescription item)
                {
                 return  _MessagePropertyDescriptionCollection.Remove((System.ServiceModel.Description.MessagePropertyDescription)( item));


                }
                

                
[System.Runtime.InteropServices.DispId(14)]
                public void RemoveAt( int index)
                {
                  _MessagePropertyDescriptionCollection.RemoveAt((System.Int32)( index));

                }
                

                
[System.Runtime.InteropServices.DispId(15)]
                public override string ToString()
                {
                 return  _MessagePropertyDescriptionCollection.ToString();


                }
                

                
[System.Runtime.InteropServices.DispId(16)]
                public override bool Equals( object obj)
                {
                 // obj is unwrapped first, so comparing against another wrapper of the same
                 // collection compares inner collections rather than wrapper instances;
                 // GetHashCode below forwards the same way, keeping the two consistent.
                 return  _MessagePropertyDescriptionCollection.Equals((System.Object)( ClrUtils.UnwrapObject(obj)));


                }
                

                
[System.Runtime.InteropServices.DispId(17)]
                public bool Equals( ClrObject obj)
                {
                 return  _MessagePropertyDescriptionCollection.Equals((System.Object)( ClrUtils.UnwrapObject(obj)));


                }
                

                
[System.Runtime.InteropServices.DispId(18)]
                public override int GetHashCode()
                {
                 return  _MessagePropertyDescriptionCollection.GetHashCode();


                }
                

                
                //cast Properties

[System.Runtime.InteropServices.DispId(19)]
                public GenericKeyedCollection AsGenericKeyedCollection()
                {
                    // Each As method wraps the same inner collection under another view, so
                    // changes made through any view show up here.
                    return ClrUtils.Wrap<GenericKeyedCollection>(_MessagePropertyDescriptionCollection);
                    
                }
                

[System.Runtime.InteropServices.DispId(20)]
                public IEnumerable AsIEnumerable()
                {
                    return ClrUtils.Wrap<IEnumerable>(_MessagePropertyDescriptionCollection);
                    
                }
                

[System.Runtime.InteropServices.DispId(21)]
                public IList AsIList()
                {
                    return ClrUtils.Wrap<IList>(_MessagePropertyDescriptionCollection);
                    
                }
                

[System.Runtime.InteropServices.DispId(22)]
                public ICollection AsICollection()
                {
                    return ClrUtils.Wrap<ICollection>(_MessagePropertyDescriptionCollection);
                    
                }
                


                
[System.Runtime.InteropServices.DispId(23)]
                public  Type GetType()
                {
                    // Returns the wrapped collection's type, not this wrapper's, and hides
                    // object.GetType only for calls made through this class's static type.
                    return _MessagePropertyDescriptionCollection.GetType();
                }
                
[System.Runtime.InteropServices.DispId(24)]
                public Type GetWrappedType() 
                 {
				    // base.GetType() reaches object.GetType, giving the runtime type of this
				    // wrapper instance, the reverse of GetType above.
				    return base.GetType();
                 }
                 
[System.Runtime.InteropServices.DispId(25)]
                 public object Unwrap() 
                 {
                    // Hands out the inner reference itself, so edits made through it are seen by
                    // this wrapper.
                    return _MessagePropertyDescriptionCollection;
                 }
                 
[System.Runtime.InteropServices.DispId(26)]
          	     public IntPtr AsPointer() 
		         {
			        return ClrUtils.AsPointer(_MessagePropertyDescriptionCollection);
		         }
		         
[System.Runtime.InteropServices.DispId(27)]
                 public  ClrObject AsClrObject()
	             {
	                return  ClrUtils.AsClrObject(_MessagePropertyDescriptionCollection);
	             }
	             
	}
}
