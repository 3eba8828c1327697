/*
 * Wraps a System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper as an IClrObject
 * addressable by dispatch ID, with setters for Uri, Args, Exception and ReturnValue. The inner
 * object comes from one of three places: an existing runtime instance, a wrapped
 * IMethodReturnMessage around which a new runtime wrapper is built, or an InternalMessageWrapper
 * unwrapped as this runtime type. Every member forwards to that one field, and every setter writes
 * through to it, so other holders of the runtime object see the change. Members ending in an
 * underscore carry values as ClrObject. They convert with ClrUtils.AsClrObject when reading and
 * with ClrUtils.UnwrapObject when writing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Contexts;
using System.Collections;
using System.Reflection;
namespace VallaRel.Runtime.Remoting.Messaging
{
   public class MethodReturnMessageWrapper : IClrObject
      {
      /// <summary>
      /// Assigned only by the constructors. No member checks it for null, so a wrapper around null
      /// fails on first use.
      /// </summary>
      private System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper
         _MethodReturnMessageWrapper;
      public MethodReturnMessageWrapper(System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper methodReturnMessageWrapper)
         {
         _MethodReturnMessageWrapper = methodReturnMessageWrapper;
         }
      public MethodReturnMessageWrapper(IMethodReturnMessage msg)
         {
         // Each call creates a new runtime wrapper around the unwrapped message. The constructor
         // above instead adopts the given object as is.
         _MethodReturnMessageWrapper = new System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodReturnMessage>(msg));
         }
      public MethodReturnMessageWrapper(InternalMessageWrapper nternalmessagewrapper)
         : this(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper>(nternalmessagewrapper))
         {
         }
      public static implicit operator MethodReturnMessageWrapper(System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper methodReturnMessageWrapper)
         {
         if (methodReturnMessageWrapper != null)
            return new MethodReturnMessageWrapper(methodReturnMessageWrapper);
         return null;
         }
      public static implicit operator System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper(MethodReturnMessageWrapper methodReturnMessageWrapper)
         {
         if (methodReturnMessageWrapper != null)
            return methodReturnMessageWrapper._MethodReturnMessageWrapper;
         return null;
         }
      public static implicit operator MethodReturnMessageWrapper(ClrObject rObject)
         {
         if (rObject != null)
            return new MethodReturnMessageWrapper((System.Runtime.Remoting.Messaging.MethodReturnMessageWrapper)ClrUtils.UnwrapObject(rObject));
         return null;
         }
      public static implicit operator ClrObject(MethodReturnMessageWrapper methodReturnMessageWrapper)
         {
         if (methodReturnMessageWrapper != null)
            return ClrUtils.AsClrObject(methodReturnMessageWrapper._MethodReturnMessageWrapper);
         return null;
         }

      /// <summary>
      /// DispId values run from 0 to 34 in declaration order. Late-bound callers depend on them, so
      /// adding a member in the middle shifts what existing IDs reach.
      /// </summary>
      [DispId(0)]
      public string Uri {
         get {
            return _MethodReturnMessageWrapper.Uri;
            }

         set {
            _MethodReturnMessageWrapper.Uri = value;
            }
         }
      [DispId(1)]
      public string MethodName {
         get {
            return _MethodReturnMessageWrapper.MethodName;
            }
         }
      [DispId(2)]
      public string TypeName {
         get {
            return _MethodReturnMessageWrapper.TypeName;
            }
         }
      [DispId(3)]
      public object MethodSignature {
         get {
            return _MethodReturnMessageWrapper.MethodSignature;
            }
         }
      [DispId(4)]
      public ClrObject MethodSignature_ {
         get {
            return ClrUtils.AsClrObject(_MethodReturnMessageWrapper.MethodSignature);
            }
         }
      [DispId(5)]
      public LogicalCallContext LogicalCallContext {
         get {
            return _MethodReturnMessageWrapper.LogicalCallContext;
            }
         }
      [DispId(6)]
      public VallaRel.Reflection.MethodBase MethodBase {
         get {
            return _MethodReturnMessageWrapper.MethodBase;
            }
         }
      [DispId(7)]
      public int ArgCount {
         get {
            return _MethodReturnMessageWrapper.ArgCount;
            }
         }
      [DispId(8)]
      public VallaRel.ObjectArray Args {
         get {
            return _MethodReturnMessageWrapper.Args;
            }
         set {
            // Replaces the inner message's whole argument array by converting from
            // VallaRel.ObjectArray; the getter converts in the other direction.
            _MethodReturnMessageWrapper.Args = value;
            }
         }
      [DispId(9)]
      public bool HasVarArgs {
         get {
            return _MethodReturnMessageWrapper.HasVarArgs;
            }
         }
      [DispId(10)]
      public int OutArgCount {
         get {
            return _MethodReturnMessageWrapper.OutArgCount;
            }
         }
      [DispId(11)]
      public VallaRel.ObjectArray OutArgs {
         get {
            return _MethodReturnMessageWrapper.OutArgs;
            }
         }
      [DispId(12)]
      public VallaRel.Exception Exception {
         get {
            // Both the getter and the setter depend on conversions between the runtime exception
            // type and VallaRel.Exception.
            return _MethodReturnMessageWrapper.Exception;
            }

         set {
            _MethodReturnMessageWrapper.Exception = value;
            }
         }
      [DispId(13)]
      public object ReturnValue {
         get {
            return _MethodReturnMessageWrapper.ReturnValue;
            }

         set {
            // Stores the value exactly as given, with no unwrapping. A ClrObject passed here is
            // therefore kept as the ClrObject itself; use ReturnValue_ to store the object it
            // holds.
            _MethodReturnMessageWrapper.ReturnValue = value;
            }
         }
      [DispId(14)]
      public ClrObject ReturnValue_ {
         get {
            return ClrUtils.AsClrObject(_MethodReturnMessageWrapper.ReturnValue);
            }
         set {
            // The value goes through ClrUtils.UnwrapObject before it is stored. ReturnValue then
            // reads back the unwrapped value, while this getter wraps it again with AsClrObject.
            _MethodReturnMessageWrapper.ReturnValue = ClrUtils.UnwrapObject(value);
            }
         }
      [DispId(15)]
      public VallaRel.Collections.IDictionary Properties {
         get {
            // The runtime dictionary is wrapped on each read through ClrUtils.Wrap; nothing is
            // cached.
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MethodReturnMessageWrapper.Properties);
            }
         }
      [DispId(16)]
      public string GetArgName(int index)
         {
         return _MethodReturnMessageWrapper.GetArgName(index);
         }
      [DispId(17)]
      public object GetArg(int argNum)
         {
         return _MethodReturnMessageWrapper.GetArg(argNum);
         }
      [DispId(18)]
      public ClrObject GetArg_(int argNum)
         {
         return ClrUtils.AsClrObject(_MethodReturnMessageWrapper.GetArg(argNum));
         }
      [DispId(19)]
      public object GetOutArg(int argNum)
         {
         // Returns the raw out-argument; GetOutArg_ returns the same value converted to ClrObject.
         return _MethodReturnMessageWrapper.GetOutArg(argNum);
         }
      [DispId(20)]
      public ClrObject GetOutArg_(int argNum)
         {
         return ClrUtils.AsClrObject(_MethodReturnMessageWrapper.GetOutArg(argNum));
         }
      [DispId(21)]
      public string GetOutArgName(int index)
         {
         return _MethodReturnMessageWrapper.GetOutArgName(index);
         }
      [DispId(22)]
      public override string ToString()
         {
         return _MethodReturnMessageWrapper.ToString();
         }

      [DispId(23)]
      public override bool Equals(object obj)
         {
         // The argument goes through ClrUtils.UnwrapObject before the inner Equals compares it.
         // GetHashCode also comes from the inner object, so both answer for the same thing.
         return _MethodReturnMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(24)]
      public bool Equals(ClrObject obj)
         {
         return _MethodReturnMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(25)]
      public override int GetHashCode()
         {
         return _MethodReturnMessageWrapper.GetHashCode();
         }

      [DispId(26)]
      public InternalMessageWrapper AsInternalMessageWrapper()
         {
         // Each As method passes the same inner object to ClrUtils.Wrap, targeting the base class
         // here and the message interfaces below.
         return ClrUtils.Wrap<InternalMessageWrapper>(_MethodReturnMessageWrapper);
         }
      [DispId(27)]
      public IMethodReturnMessage AsIMethodReturnMessage()
         {
         return ClrUtils.Wrap<IMethodReturnMessage>(_MethodReturnMessageWrapper);
         }
      [DispId(28)]
      public IMethodMessage AsIMethodMessage()
         {
         return ClrUtils.Wrap<IMethodMessage>(_MethodReturnMessageWrapper);
         }
      [DispId(29)]
      public IMessage AsIMessage()
         {
         return ClrUtils.Wrap<IMessage>(_MethodReturnMessageWrapper);
         }
      [DispId(30)]
      public new Type GetType()
         {
         // Hides object.GetType only for calls made through this class's type, and then reports
         // the inner object's runtime type.
         return _MethodReturnMessageWrapper.GetType();
         }
      [DispId(31)]
      public Type GetWrappedType()
         {
         // base.GetType reports the VallaRel wrapper class of this instance, not the inner type.
         return base.GetType();
         }
      [DispId(32)]
      public object Unwrap()
         {
         // Hands out the inner field itself, so changes made through the result affect this
         // wrapper.
         return _MethodReturnMessageWrapper;
         }
      [DispId(33)]
      public IntPtr AsPointer()
         {
         // The pointer comes from the inner object, not from this wrapper.
         return ClrUtils.AsPointer(_MethodReturnMessageWrapper);
         }
      [DispId(34)]
      public ClrObject AsClrObject()
         {
         return ClrUtils.AsClrObject(_MethodReturnMessageWrapper);
         }
      }
   }
