/*
 * Wraps a framework System.ServiceModel.Description.OperationDescription for callers across the
 * IClrObject boundary. The class keeps one private inner instance and forwards each property and
 * method to it. Four implicit conversions move values between the wrapper, the framework type and
 * ClrObject, and each turns null into null rather than into a wrapper around null. Reads give back
 * library wrapper types, through implicit conversions or through ClrUtils.Wrap. Setters write
 * straight through, so the framework object is the only state.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Reflection;

namespace VallaRel.ServiceModel.Description
{
    public class OperationDescription : IClrObject
    {
        /// <summary>
        /// The single inner instance. Only the constructors assign it, and no member checks it for
        /// null, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        System.ServiceModel.Description.OperationDescription _OperationDescription;

        /// <summary>
        /// Adopts the given framework object by reference, so edits made through this wrapper reach
        /// every other holder of that object.
        /// </summary>
        public OperationDescription( System.ServiceModel.Description.OperationDescription operationDescription )
        {
            _OperationDescription = operationDescription;
        }

        public OperationDescription
        (
            string name,
            ContractDescription declaringContract
        )
        {
            // declaringContract is this library's ContractDescription. It reaches the framework
            // constructor through its implicit conversion to the framework type.
            _OperationDescription = new System.ServiceModel.Description.OperationDescription( name, declaringContract );
        }

        public static implicit operator OperationDescription( System.ServiceModel.Description.OperationDescription operationDescription )
        {
            if( null != operationDescription )
            {
                return new VallaRel.ServiceModel.Description.OperationDescription( operationDescription );
            }
            return null;
        }

        /// <summary>
        /// Returns the inner instance itself, so framework code sees the same object this wrapper
        /// edits.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.OperationDescription( OperationDescription operationDescription )
        {
            if( null != operationDescription )
            {
                return operationDescription._OperationDescription;
            }
            return null;
        }

        public static implicit operator OperationDescription(ClrObject rObject)
        {
            if (null != rObject)
            {
		// Casts whatever ClrUtils.UnwrapObject yields to the framework type. A ClrObject holding
		// any other type makes the cast throw InvalidCastException.
		return new VallaRel.ServiceModel.Description.OperationDescription((System.ServiceModel.Description.OperationDescription)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject( OperationDescription operationDescription )
        {
            if( null != operationDescription )
            {
                // Converts the inner framework object, not this wrapper.
                return ClrUtils.AsClrObject( operationDescription._OperationDescription );
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs number this class's members 0 to 25 without gaps. A late-bound COM caller
        /// may reach a member by its number, so renumbering or inserting members sends such a
        /// caller to a different member.
        /// </summary>
        [DispId( 0 )]
        public VallaRel.Collections.ObjectModel.GenericKeyedCollection OperationBehaviors
        {
            get
            {
                // Generic framework collections go through ClrUtils.Wrap with the target wrapper
                // type named. By contrast, Faults, Messages and DeclaringContract rely on implicit
                // conversions.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>( _OperationDescription.OperationBehaviors );
            }
        }

        [DispId( 1 )]
        public VallaRel.Collections.Generic.GenericKeyedByTypeCollection Behaviors
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericKeyedByTypeCollection>( _OperationDescription.Behaviors );
            }
        }

        [DispId( 2 )]
        public VallaRel.Reflection.MethodInfo TaskMethod
        {
            get
            {
                // The framework MethodInfo converts implicitly to this library's MethodInfo on
                // read, and back on write.
                return _OperationDescription.TaskMethod;
            }
            set
            {
                _OperationDescription.TaskMethod = value;
            }
        }

        [DispId( 3 )]
        public VallaRel.Reflection.MethodInfo SyncMethod
        {
            get
            {
                return _OperationDescription.SyncMethod;
            }
            set
            {
                _OperationDescription.SyncMethod = value;
            }
        }

        [DispId( 4 )]
        public VallaRel.Reflection.MethodInfo BeginMethod
        {
            get
            {
                return _OperationDescription.BeginMethod;
            }
            set
            {
                _OperationDescription.BeginMethod = value;
            }
        }

        [DispId( 5 )]
        public ProtectionLevel ProtectionLevel 
        {
            get
            {
                return _OperationDescription.ProtectionLevel;
            }
            set
            {
                _OperationDescription.ProtectionLevel = value;
            }
        }

        [DispId( 6 )]
        public bool HasProtectionLevel 
        {
            get
            {
                return _OperationDescription.HasProtectionLevel;
            }
        }

        [DispId( 7 )]
        public VallaRel.Reflection.MethodInfo EndMethod
        {
            get
            {
                return _OperationDescription.EndMethod;
            }
            set
            {
                _OperationDescription.EndMethod = value;
            }
        }

        [DispId( 8 )]
        public VallaRel.ServiceModel.Description.ContractDescription DeclaringContract
        {
            get
            {
                return _OperationDescription.DeclaringContract;
            }
            set
            {
                _OperationDescription.DeclaringContract = value;
            }
        }

        [DispId( 9 )]
        public VallaRel.ServiceModel.Description.FaultDescriptionCollection Faults
        {
            get
            {
                return _OperationDescription.Faults;
            }
        }

        [DispId( 10 )]
        public bool IsOneWay 
        {
            get
            {
                return _OperationDescription.IsOneWay;
            }
        }

        [DispId( 11 )]
        public bool IsInitiating 
        {
            get
            {
                return _OperationDescription.IsInitiating;
            }
            set
            {
                _OperationDescription.IsInitiating = value;
            }
        }

        [DispId( 12 )]
        public bool IsTerminating 
        {
            get
            {
                return _OperationDescription.IsTerminating;
            }
            set
            {
                _OperationDescription.IsTerminating = value;
            }
        }

        [DispId( 13 )]
        public VallaRel.Collections.ObjectModel.GenericCollection KnownTypes
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>( _OperationDescription.KnownTypes );
            }
        }

        [DispId( 14 )]
        public VallaRel.ServiceModel.Description.MessageDescriptionCollection Messages
        {
            get
            {
                return _OperationDescription.Messages;
            }
        }

        [DispId( 15 )]
        public string Name 
        {
            get
            {
                return _OperationDescription.Name;
            }
        }

        [DispId(16)]
        public bool ShouldSerializeProtectionLevel()
        {
		return _OperationDescription.ShouldSerializeProtectionLevel();
        }

        [DispId(17)]
        public override string ToString()
        {
		return _OperationDescription.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
		// Compares the inner object with what ClrUtils.UnwrapObject yields for obj, so the
		// framework type's Equals decides, not wrapper identity.
		return _OperationDescription.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
		return _OperationDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
		// Delegates to the inner object, so the hash follows the same object that Equals compares.
		return _OperationDescription.GetHashCode();
        }
        [DispId(21)]
        public new Type GetType()
        {
		// Hides object.GetType and reports the inner framework object's runtime type, not the
		// wrapper's.
		return _OperationDescription.GetType();
        }

        [DispId( 22 )]
        public Type GetWrappedType()
        {
            // Calls object.GetType through base, bypassing the hiding GetType above, so the result
            // is this wrapper class's own type.
            return (Type)base.GetType();
        }

        [DispId( 23 )]
        public object Unwrap()
        {
            return _OperationDescription;
        }

        [DispId( 24 )]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _OperationDescription );
        }
        [DispId( 25 )]
        public ClrObject AsClrObject()
        {
            // Same call as the implicit ClrObject conversion makes for a non-null wrapper.
            return ClrUtils.AsClrObject( this._OperationDescription );
        }
    }
}
