/*
 * Wraps a System.Messaging.MessageQueueCriteria so that callers using COM dispatch or the
 * ClrObject type can build filters for queue searches. One field holds the library criteria, and
 * every property and method forwards to it, so reads and writes go straight to the library object
 * and nothing else is stored here. Four implicit operators convert between the wrapper, the
 * library type and ClrObject. These let MessageQueueHelper take a wrapper where the library
 * expects its own criteria type. Members use the field without a null check, so a wrapper built
 * around null throws NullReferenceException on any member call.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Messaging
{
    public class MessageQueueCriteria : IClrObject
    {
        #region _ System.Messaging.MessageQueueCriteria _

        /// <summary>
        /// The field holds a reference, not a copy. A library object passed to the first
        /// constructor stays shared, so a property set here is seen by every other holder of that
        /// object.
        /// </summary>
        private System.Messaging.MessageQueueCriteria _MessageQueueCriteria;

        #region _ constructors _

        public MessageQueueCriteria(System.Messaging.MessageQueueCriteria messageQueueCriteria)
        {
            this._MessageQueueCriteria = messageQueueCriteria;
        }

        /// <summary>
        /// Starts from a new library criteria object with no filter set, so each criterion stays
        /// unset until its property is assigned.
        /// </summary>
        public MessageQueueCriteria()
        {
            this._MessageQueueCriteria
                = new System.Messaging.MessageQueueCriteria();
        }

        #endregion _ constructors _

        /// <summary>
        /// Null converts to null, not to a wrapper around null. A non-null value gets a fresh
        /// wrapper on every conversion, so converting the same library object twice gives two
        /// distinct wrapper references.
        /// </summary>
        public static implicit operator MessageQueueCriteria(System.Messaging.MessageQueueCriteria messageQueueCriteria)
        {
            return messageQueueCriteria !=null
                 ? new MessageQueueCriteria(messageQueueCriteria) : null;
        }

        /// <summary>
        /// Returns the very instance held in the field, so criteria built through the wrapper reach
        /// the library unchanged, as in MessageQueueHelper's query calls.
        /// </summary>
        public static implicit operator System.Messaging.MessageQueueCriteria(MessageQueueCriteria messageQueueCriteria)
        {
            return messageQueueCriteria !=null
                 ? messageQueueCriteria._MessageQueueCriteria : null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the object unwrapped from the
        /// ClrObject is non-null and of some other type.
        /// </summary>
        public static implicit operator MessageQueueCriteria(ClrObject rObject)
        {
            return rObject != null ? new MessageQueueCriteria(
                (System.Messaging.MessageQueueCriteria) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MessageQueueCriteria messageQueueCriteria)
        {
            return messageQueueCriteria != null 
                ? ClrUtils.AsClrObject(messageQueueCriteria._MessageQueueCriteria) : null;
        }

        #endregion _ System.Messaging.MessageQueueCriteria _

        #region _ Properties _

        /// <summary>
        /// Properties use dispatch IDs 0 to 6 and methods use 7 to 16. Late-bound callers that
        /// resolve members by ID depend on these numbers, so renumbering one changes which member
        /// those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.DateTime CreatedAfter
        {
               get
               {
                   return
                       this._MessageQueueCriteria.CreatedAfter;
               }
            set
            {
                this._MessageQueueCriteria.CreatedAfter = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.DateTime CreatedBefore
        {
               get
               {
                   return
                       this._MessageQueueCriteria.CreatedBefore;
               }
            set
            {
                this._MessageQueueCriteria.CreatedBefore = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string Label
        {
               get
               {
                   return
                       this._MessageQueueCriteria.Label;
               }
            set
            {
                this._MessageQueueCriteria.Label = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string MachineName
        {
               get
               {
                   return
                       this._MessageQueueCriteria.MachineName;
               }
            set
            {
                this._MessageQueueCriteria.MachineName = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.DateTime ModifiedAfter
        {
               get
               {
                   return
                       this._MessageQueueCriteria.ModifiedAfter;
               }
            set
            {
                this._MessageQueueCriteria.ModifiedAfter = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.DateTime ModifiedBefore
        {
               get
               {
                   return
                       this._MessageQueueCriteria.ModifiedBefore;
               }
            set
            {
                this._MessageQueueCriteria.ModifiedBefore = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Guid Category
        {
               get
               {
                   return
                       this._MessageQueueCriteria.Category;
               }
            set
            {
                this._MessageQueueCriteria.Category = value;
            }
        }

        #endregion _ Properties _

        #region _ Methods _

        /// <summary>
        /// Clears the criteria on the shared library object, so every holder of that object loses
        /// the filters it had set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void ClearAll()
        {
            this._MessageQueueCriteria.ClearAll();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._MessageQueueCriteria.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // The result is the library object's Equals applied to whatever ClrUtils.UnwrapObject
            // returns for the argument.
            return this._MessageQueueCriteria
                .Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A caller whose argument is statically typed as ClrObject binds to this overload instead
        /// of the object one. Both overloads unwrap the argument the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueCriteria
                .Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return this._MessageQueueCriteria.GetHashCode();
        }

        #endregion _ Methods _

        #region _ IClrObject Members _

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return this._MessageQueueCriteria.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, which is the reverse of
        /// what GetType above reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return this._MessageQueueCriteria;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageQueueCriteria);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageQueueCriteria);
        }

        #endregion _ IClrObject Members _
    }
}
