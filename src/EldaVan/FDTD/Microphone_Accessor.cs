/*
 * Gives unit tests reach into the private members of EldaVan.FDTD.Microphone through MSTest's
 * reflection wrappers PrivateType and PrivateObject. A single static PrivateType, bound by
 * assembly and type name, is shared by the static members and by every AttachShadow call.
 * AttachShadow wraps a live Microphone in a PrivateObject, and each instance member then forwards
 * by name through that object. For the static array method, an array of accessors is first
 * converted into an array of the real targets so the reflected signature matches.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan;
    using EldaVan.FDTD;
    using System;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.Microphone")]
    public class Microphone_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Set once in the static constructor and shared by every static call and every
        /// AttachShadow on this accessor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Microphone_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.Microphone");
        }
        
        public Microphone_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Microphone_Accessor AttachShadow(object target)
        {
            // Each call builds a new PrivateObject and accessor, so two attachments to one
            // Microphone are distinct wrappers over the same target.
            return new Microphone_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProduceInnerMicrophonesArray@1")]
        public static MicrophoneStruct[] ProduceInnerMicrophonesArray(Microphone_Accessor[] datas)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] args = new object[1];
            // The reflected lookup matches on this exact parameter type, so it names the real
            // Microphone array type, not the accessor array the caller passes.
            parameterTypes[0] = typeof(EldaVan.FDTD.Microphone[]);
            object[] datasSlot = args;
            int datasIndex = 0;
            // A null array skips the conversion below and is forwarded to the target method as
            // null.
            System.Array targetArray = datas;
            if ((datas != null))
            {
                object candidate = targetArray;
                targetArray = ((System.Array)(candidate));
                // Builds the one-dimensional array type of the shadowed Microphone. If the passed
                // array is of another type, such as a Microphone_Accessor[] of 3 items,
                // TransferArray copies it into a new 3-element target array and unwraps each
                // element with GetTargetObject.
                System.Type targetArrayType = BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Microphone_Accessor)), 1);
                if ((targetArrayType != candidate.GetType()))
                {
                    System.Type requiredType = targetArrayType;
                    targetArray = BaseShadow.TransferArray(targetArray, requiredType, new BaseShadow.ElementConverter(BaseShadow.GetTargetObject));
                }
            }
            // datasSlot is the same array as args, so this fills args[0] for the invocation.
            datasSlot[datasIndex] = ((object)(targetArray));
            // The target's return value is cast straight to MicrophoneStruct[]; a null result
            // stays null.
            return ((MicrophoneStruct[])(m_privateType.InvokeStatic("ProduceInnerMicrophonesArray", parameterTypes, args)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InnerMicrophoneStruct")]
        public MicrophoneStruct InnerMicrophoneStruct
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InnerMicrophoneStruct@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] args = new object[0];
                // The getter method is invoked by its special name, with an empty type array that
                // selects the overload taking no parameters.
                return ((MicrophoneStruct)(m_privateObject.Invoke("get_InnerMicrophoneStruct", parameterTypes, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InnerMicrophoneStruct@1")]
            set
            {
                System.Type[] parameterTypes = new System.Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(MicrophoneStruct);
                args[0] = ((object)(value));
                // value is boxed into args[0]. The target receives that boxed copy and not the
                // caller's variable.
                m_privateObject.Invoke("set_InnerMicrophoneStruct", parameterTypes, args);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevRecordings")]
        public float[] DevRecordings
        {
            get
            {
                // The field is read by reflection on every access; a null field is returned as
                // null.
                object fieldValue = m_privateObject.GetField("DevRecordings");
                if ((fieldValue == null))
                {
                    fieldValue = ((float[])(fieldValue));
                }
                return ((float[])(fieldValue));
            }
            set
            {
                // The array reference itself is stored, so later writes to the same array are seen
                // by the Microphone.
                m_privateObject.SetField("DevRecordings", ((object)(value)));
            }
        }
    }
}
