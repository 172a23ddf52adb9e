/*
 * Managed view of a native message-registering object derived from Standard_Transient. The base
 * class stores the handle and releases it. The three Send overloads forward a Message_Msg and a
 * gravity level, attached either to a transient object, to a shape, or to nothing. DownCast and
 * TypeOf provide the conversion from a plain Standard_Transient and the type descriptor. After
 * each native call, any exception recorded by the interop layer is rethrown in C#.
 */
namespace OCC
{
    namespace ShapeExtend
    {
        using System;
        using OCC.SWIG;

        public class ShapeExtend_BasicMsgRegistrator : Standard.Standard_Transient {
          public ShapeExtend_BasicMsgRegistrator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
          }

          /// <summary>
          /// Left empty, so this type adds no cleanup of its own beyond what the base class does.
          /// </summary>
          protected override void disposeUnused() {
          }

          private void ensureTransientInheritance() {
              this.checkTransientInheritance();
          }


            /// <summary>
            /// Creates a new native registrator and takes ownership of it.
            /// </summary>
            public ShapeExtend_BasicMsgRegistrator() : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_BasicMsgRegistrator(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Send(Standard.Standard_Transient arg0, Message.Message_Msg message, Message.Message_Gravity gravity) {
                // Gravity is sent as its integer enum value. A null arg0 or message becomes a zero
                // handle through the getCPtr calls rather than a managed exception.
                OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(arg0), Message.Message_Msg.getCPtr(message), (int)gravity);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Send(TopoDS.TopoDS_Shape shape, Message.Message_Msg message, Message.Message_Gravity gravity) {
                // Same as the transient overload, but the message is tied to a TopoDS_Shape
                // handle.
                OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message), (int)gravity);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public virtual void Send(Message.Message_Msg message, Message.Message_Gravity gravity) {
                // The message is sent without any object or shape attached.
                OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_2(swigCPtr, Message.Message_Msg.getCPtr(message), (int)gravity);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public static string get_type_name() {
                string ret = OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_get_type_name();
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static ShapeExtend_BasicMsgRegistrator DownCast(Standard.Standard_Transient T) {
                // Never returns null. Whatever pointer the native downcast produces is wrapped in
                // a new object marked as owning it, so check the wrapped handle rather than the
                // reference.
                ShapeExtend_BasicMsgRegistrator ret = new ShapeExtend_BasicMsgRegistrator(OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public static Standard.Standard_Type TypeOf() {
                // Each call builds a new owned Standard_Type wrapper, so the results of two calls
                // are distinct C# objects.
                Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_TypeOf(), true);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }
    }
}
