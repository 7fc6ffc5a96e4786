/*
 * Gives tests reach into the static helpers of EldaVan.FDTD.Toolbox: conversions between decibel
 * values and pressure amplitudes, and an integer division that rounds up. Each wrapper boxes its
 * arguments and calls the static member through the shared PrivateType with an exact
 * parameter-type list. It then unboxes the result, so no Toolbox instance is needed.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;

    [ShadowingAttribute("EldaVan.FDTD.Toolbox")]
    public class Toolbox_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Toolbox_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.Toolbox");
        }

        public Toolbox_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        [ShadowingAttribute("DecibelsRef1ToPressure@1")]
        public static float DecibelsRef1ToPressure(float dB)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(float);
            arguments[0] = dB;
            // The float cast unboxes the returned value; a different return type would throw
            // InvalidCastException.
            return (float) m_privateType.InvokeStatic("DecibelsRef1ToPressure", parameterTypes, arguments);
        }

        [ShadowingAttribute("DecibelsRefSPL0ToPressure@1")]
        public static float DecibelsRefSPL0ToPressure(float dB)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(float);
            arguments[0] = dB;
            return (float) m_privateType.InvokeStatic("DecibelsRefSPL0ToPressure", parameterTypes, arguments);
        }

        [ShadowingAttribute("PressureTodBrefSPL0@1")]
        public static float PressureTodBrefSPL0(float pressureAmplitude)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(float);
            arguments[0] = pressureAmplitude;
            return (float) m_privateType.InvokeStatic("PressureTodBrefSPL0", parameterTypes, arguments);
        }

        [ShadowingAttribute("RoundUpDiv@2")]
        public static int RoundUpDiv(int a, int b)
        {
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(int);
            // Operands go in the order a, then b, to match the target's (int, int) signature, and
            // the target's result is returned unchanged.
            arguments[0] = a;
            arguments[1] = b;
            return (int) m_privateType.InvokeStatic("RoundUpDiv", parameterTypes, arguments);
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Toolbox_Accessor AttachShadow(object target)
        {
            // Every wrapped member above is static and uses m_privateType alone, so a wrapped
            // instance is not needed for any of them.
            return new Toolbox_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
