/*
 * Exposes a System.Runtime.Remoting.Messaging.MethodCallMessageWrapper through an IClrObject
 * wrapper addressable by dispatch ID, with setters for Uri and Args. The inner object comes from
 * one of three places: an existing runtime instance, a wrapped IMethodCallMessage around which a
 * new runtime wrapper is built, or an InternalMessageWrapper unwrapped as this runtime type.
 * Properties and methods read and write straight through to that one field, so a change made here
 * is seen by every holder of the same runtime object. Members ending in an underscore return the
 * same value as their plain counterparts, after ClrUtils.AsClrObject has converted it.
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
   public class MethodCallMessageWrapper : IClrObject
      {
      /// <summary>
      /// Never reassigned after construction, and every member dereferences it without a null
      /// check.
      /// </summary>
      private System.Runtime.Remoting.Messaging.MethodCallMessageWrapper
         _MethodCallMessageWrapper;
      public MethodCallMessageWrapper(System.Runtime.Remoting.Messaging.MethodCallMessageWrapper methodCallMessageWrapper)
         {
         _MethodCallMessageWrapper = methodCallMessageWrapper;
         }
      public MethodCallMessageWrapper(IMethodCallMessage msg)
         {
         _MethodCallMessageWrapper = new System.Runtime.Remoting.Messaging.MethodCallMessageWrapper(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(msg));
         }
      public MethodCallMessageWrapper(InternalMessageWrapper nternalmessagewrapper)
         : this(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.MethodCallMessageWrapper>(nternalmessagewrapper))
         {
         }
      public static implicit operator MethodCallMessageWrapper(System.Runtime.Remoting.Messaging.MethodCallMessageWrapper methodCallMessageWrapper)
         {
         if (methodCallMessageWrapper != null)
            return new MethodCallMessageWrapper(methodCallMessageWrapper);
         return null;
         }
      public static implicit operator System.Runtime.Remoting.Messaging.MethodCallMessageWrapper(MethodCallMessageWrapper methodCallMessageWrapper)
         {
         if (methodCallMessageWrapper != null)
            return methodCallMessageWrapper._MethodCallMessageWrapper;
         return null;
         }
      public static implicit operator MethodCallMessageWrapper(ClrObject rObject)
         {
         if (rObject != null)
            return new MethodCallMessageWrapper((System.Runtime.Remoting.Messaging.MethodCallMessageWrapper)ClrUtils.UnwrapObject(rObject));
         return null;
         }
      public static implicit operator ClrObject(MethodCallMessageWrapper methodCallMessageWrapper)
         {
         if (methodCallMessageWrapper != null)
            return ClrUtils.AsClrObject(methodCallMessageWrapper._MethodCallMessageWrapper);
         return null;
         }

      /// <summary>
      /// DispId values run from 0 to 31 in declaration order, and late-bound callers reach members
      /// by these numbers. Inserting or renumbering a member changes which member an existing ID
      /// reaches.
      /// </summary>
      [DispId(0)]
      public string Uri {
         get {
            return _MethodCallMessageWrapper.Uri;
            }

         set {
            // The setter writes straight into the inner message, so the new URI is seen by every
            // holder of the same runtime object.
            _MethodCallMessageWrapper.Uri = value;
            }
         }
      [DispId(1)]
      public string MethodName {
         get {
            return _MethodCallMessageWrapper.MethodName;
            }
         }
      [DispId(2)]
      public string TypeName {
         get {
            return _MethodCallMessageWrapper.TypeName;
            }
         }
      [DispId(3)]
      public object MethodSignature {
         get {
            return _MethodCallMessageWrapper.MethodSignature;
            }
         }
      [DispId(4)]
      public ClrObject MethodSignature_ {
         get {
            // Gives the same signature object as MethodSignature, converted for callers that need
            // a ClrObject rather than a plain object.
            return ClrUtils.AsClrObject(_MethodCallMessageWrapper.MethodSignature);
            }
         }
      [DispId(5)]
      public LogicalCallContext LogicalCallContext {
         get {
            return _MethodCallMessageWrapper.LogicalCallContext;
            }
         }
      [DispId(6)]
      public VallaRel.Reflection.MethodBase MethodBase {
         get {
            return _MethodCallMessageWrapper.MethodBase;
            }
         }
      [DispId(7)]
      public int ArgCount {
         get {
            return _MethodCallMessageWrapper.ArgCount;
            }
         }
      [DispId(8)]
      public VallaRel.ObjectArray Args {
         get {
            return _MethodCallMessageWrapper.Args;
            }
         set {
            // Replaces the inner message's whole argument array. This relies on a conversion from
            // VallaRel.ObjectArray, just as the getter relies on one in the other direction.
            _MethodCallMessageWrapper.Args = value;
            }
         }
      [DispId(9)]
      public bool HasVarArgs {
         get {
            return _MethodCallMessageWrapper.HasVarArgs;
            }
         }
      [DispId(10)]
      public int InArgCount {
         get {
            return _MethodCallMessageWrapper.InArgCount;
            }
         }
      [DispId(11)]
      public VallaRel.ObjectArray InArgs {
         get {
            return _MethodCallMessageWrapper.InArgs;
            }
         }
      [DispId(12)]
      public VallaRel.Collections.IDictionary Properties {
         get {
            // The runtime dictionary is passed through ClrUtils.Wrap on every read; no wrapped
            // copy is kept in a field.
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MethodCallMessageWrapper.Properties);
            }
         }
      [DispId(13)]
      public string GetArgName(int index)
         {
         return _MethodCallMessageWrapper.GetArgName(index);
         }
      [DispId(14)]
      public object GetArg(int argNum)
         {
         return _MethodCallMessageWrapper.GetArg(argNum);
         }
      [DispId(15)]
      public ClrObject GetArg_(int argNum)
         {
         return ClrUtils.AsClrObject(_MethodCallMessageWrapper.GetArg(argNum));
         }
      [DispId(16)]
      public object GetInArg(int argNum)
         {
         return _MethodCallMessageWrapper.GetInArg(argNum);
         }
      [DispId(17)]
      public ClrObject GetInArg_(int argNum)
         {
         return ClrUtils.AsClrObject(_MethodCallMessageWrapper.GetInArg(argNum));
         }
      [DispId(18)]
      public string GetInArgName(int index)
         {
         return _MethodCallMessageWrapper.GetInArgName(index);
         }
      [DispId(19)]
      public override string ToString()
         {
         return _MethodCallMessageWrapper.ToString();
         }

      [DispId(20)]
      public override bool Equals(object obj)
         {
         // The argument goes through ClrUtils.UnwrapObject before the inner object's Equals sees
         // it. GetHashCode below also answers from the inner object, which keeps the two
         // consistent.
         return _MethodCallMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(21)]
      public bool Equals(ClrObject obj)
         {
         // Overload resolution picks this version whenever the argument's static type is
         // ClrObject. The result matches the object overload.
         return _MethodCallMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(22)]
      public override int GetHashCode()
         {
         return _MethodCallMessageWrapper.GetHashCode();
         }

      [DispId(23)]
      public InternalMessageWrapper AsInternalMessageWrapper()
         {
         // Each As method hands the same inner object to ClrUtils.Wrap with a different target
         // type: first the InternalMessageWrapper base, then the three message interfaces.
         return ClrUtils.Wrap<InternalMessageWrapper>(_MethodCallMessageWrapper);
         }
      [DispId(24)]
      public IMethodCallMessage AsIMethodCallMessage()
         {
         return ClrUtils.Wrap<IMethodCallMessage>(_MethodCallMessageWrapper);
         }
      [DispId(25)]
      public IMethodMessage AsIMethodMessage()
         {
         return ClrUtils.Wrap<IMethodMessage>(_MethodCallMessageWrapper);
         }
      [DispId(26)]
      public IMessage AsIMessage()
         {
         return ClrUtils.Wrap<IMessage>(_MethodCallMessageWrapper);
         }
      [DispId(27)]
      public new Type GetType()
         {
         // Hiding with new works only through a reference of this class's type. Through an object
         // reference, object.GetType runs and reports the wrapper class instead.
         return _MethodCallMessageWrapper.GetType();
         }
      [DispId(28)]
      public Type GetWrappedType()
         {
         // base.GetType is object.GetType called on this instance, so it yields the VallaRel
         // MethodCallMessageWrapper type, not the runtime one.
         return base.GetType();
         }
      [DispId(29)]
      public object Unwrap()
         {
         // Returns the inner field itself rather than a copy, so changes made through it also show
         // through this wrapper.
         return _MethodCallMessageWrapper;
         }
      [DispId(30)]
      public IntPtr AsPointer()
         {
         return ClrUtils.AsPointer(_MethodCallMessageWrapper);
         }
      [DispId(31)]
      public ClrObject AsClrObject()
         {
         return ClrUtils.AsClrObject(_MethodCallMessageWrapper);
         }
      }
   }
