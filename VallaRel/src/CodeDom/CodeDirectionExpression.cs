/*
 * Wraps a single System.CodeDom.CodeDirectionExpression so it can be passed around as a VallaRel
 * IClrObject, forwarding every property and method to the wrapped instance. Conversion operators
 * move values between the wrapper, the raw CodeDom type and ClrObject, turning a null input into a
 * null result rather than a wrapper. AsCodeExpression and the CodeExpression constructor cross to
 * and from the general expression wrapper. The wrapper holds only a reference, so setters change
 * the shared CodeDom object that every other holder sees.
 */
namespace VallaRel.CodeDom
{
    using System.Runtime.InteropServices;
    using System.CodeDom;
    using VallaRel;
    using VallaRel.Common;

    public class CodeDirectionExpression : IClrObject
    {
        private System.CodeDom.CodeDirectionExpression _CodeDirectionExpression;

        /// <summary>
        /// Stores the reference as given, with no copy and no null check; the conversion operators
        /// below are the paths that keep null from being wrapped.
        /// </summary>
        public CodeDirectionExpression(System.CodeDom.CodeDirectionExpression codeDirectionExpression)
        {
            _CodeDirectionExpression = codeDirectionExpression;
        }

        public CodeDirectionExpression()
        {
            _CodeDirectionExpression = new System.CodeDom.CodeDirectionExpression();
        }

        public CodeDirectionExpression(System.CodeDom.FieldDirection direction, CodeExpression expression)
        {
            _CodeDirectionExpression = new System.CodeDom.CodeDirectionExpression(direction, expression);
        }

        /// <summary>
        /// Lets a general CodeExpression wrapper be viewed as this specific kind: ClrUtils.UnWrap
        /// yields the underlying CodeDirectionExpression, which the first constructor then stores.
        /// </summary>
        public CodeDirectionExpression(CodeExpression codeexpression):
            this(
                ClrUtils.UnWrap<System.CodeDom.CodeDirectionExpression>(codeexpression)
            )
        {
        }

        public static implicit operator CodeDirectionExpression(System.CodeDom.CodeDirectionExpression codeDirectionExpression)
        {
            if (codeDirectionExpression != null)
                return new CodeDirectionExpression(codeDirectionExpression);
            return null;
        }

        public static implicit operator System.CodeDom.CodeDirectionExpression(CodeDirectionExpression codeDirectionExpression)
        {
            if (codeDirectionExpression != null)
                return codeDirectionExpression._CodeDirectionExpression;
            return null;
        }

        /// <summary>
        /// The explicit cast after ClrUtils.UnwrapObject throws InvalidCastException when the
        /// ClrObject holds a non-null object of some other type.
        /// </summary>
        public static implicit operator CodeDirectionExpression(ClrObject rObject)
        {
            if (rObject != null)
                return new CodeDirectionExpression((System.CodeDom.CodeDirectionExpression)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CodeDirectionExpression codeDirectionExpression)
        {
            if (codeDirectionExpression != null)
                return ClrUtils.AsClrObject(codeDirectionExpression._CodeDirectionExpression);
            return null;
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped object, so a value set here is visible
        /// through Unwrap and through any other wrapper of the same instance.
        /// </summary>
        [DispId(0)]
        public CodeExpression Expression
        {
            get
            {
                return _CodeDirectionExpression.Expression;
            }
            set
            {
                _CodeDirectionExpression.Expression = value;
            }
        }

        [DispId(1)]
        public System.CodeDom.FieldDirection Direction
        {
            get
            {
                return _CodeDirectionExpression.Direction;
            }
            set
            {
                _CodeDirectionExpression.Direction = value;
            }
        }

        /// <summary>
        /// Has no setter; the dictionary handed to ClrUtils.Wrap is the wrapped object's own
        /// UserData instance.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IDictionary UserData
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_CodeDirectionExpression.UserData);
            }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _CodeDirectionExpression.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so equality is decided by the
        /// wrapped CodeDom object's Equals; GetHashCode also comes from that object, keeping the
        /// pair consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _CodeDirectionExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDirectionExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _CodeDirectionExpression.GetHashCode();
        }

        [DispId(7)]
        public CodeExpression AsCodeExpression()
        {
            return ClrUtils.Wrap<CodeExpression>(_CodeDirectionExpression);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped CodeDom object;
        /// GetWrappedType below returns the wrapper class's own type instead.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            return _CodeDirectionExpression.GetType() as System.Type;
        }

        [DispId(9)]
        public new System.Type GetWrappedType()
        {
            return base.GetType() as System.Type;
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _CodeDirectionExpression;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeDirectionExpression);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeDirectionExpression);
        }
    } // class CodeDirectionExpression
} // namespace VallaRel.CodeDom
