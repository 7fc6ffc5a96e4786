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

        public Toolbox_Accessor(PrivateObject a) : base(a)
        {
        }

        [ShadowingAttribute("DecibelsRef1ToPressure@1")]
        public static float DecibelsRef1ToPressure(float dB)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(float);
            A_1[0] = dB;
            return (float) m_privateType.InvokeStatic("DecibelsRef1ToPressure", A_0, A_1);
        }

        [ShadowingAttribute("DecibelsRefSPL0ToPressure@1")]
        public static float DecibelsRefSPL0ToPressure(float dB)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(float);
            A_1[0] = dB;
            return (float) m_privateType.InvokeStatic("DecibelsRefSPL0ToPressure", A_0, A_1);
        }

        [ShadowingAttribute("PressureTodBrefSPL0@1")]
        public static float PressureTodBrefSPL0(float pressureAmplitude)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(float);
            A_1[0] = pressureAmplitude;
            return (float) m_privateType.InvokeStatic("PressureTodBrefSPL0", A_0, A_1);
        }

        [ShadowingAttribute("RoundUpDiv@2")]
        public static int RoundUpDiv(int a, int b)
        {
            Type[] A_0 = new Type[2];
            object[] A_1 = new object[2];
            A_0[0] = typeof(int);
            A_0[1] = typeof(int);
            A_1[0] = a;
            A_1[1] = b;
            return (int) m_privateType.InvokeStatic("RoundUpDiv", A_0, A_1);
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Toolbox_Accessor AttachShadow(object a)
        {
            return new Toolbox_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
