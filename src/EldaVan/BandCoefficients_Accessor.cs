namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;

    [ShadowingAttribute("EldaVan.BandCoefficients")]
    public class BandCoefficients_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static BandCoefficients_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.BandCoefficients");
        }

        public BandCoefficients_Accessor(PrivateObject a) : base(a)
        {
        }

        [ShadowingAttribute("Alpha1000HzBand")]
        public float Alpha1000HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha1000HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha1000HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha125HzBand")]
        public float Alpha125HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha125HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha125HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha250HzBand")]
        public float Alpha250HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha250HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha250HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha500HzBand")]
        public float Alpha500HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha500HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha500HzBand", value);
            }
        }

        [ShadowingAttribute("Item")]
        public float this[FrequencyBand_Accessor band]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(FrequencyBand);
                object[] A_2 = A_1;
                int index = 0;
                object obj2 = band;
                if (band != null)
                {
                    object obj3 = obj2;
                    BaseShadow shadow = obj3 as BaseShadow;
                    if (obj3 is BaseShadow)
                    {
                        obj2 = shadow.Target;
                    }
                    else
                    {
                        obj2 = obj3;
                    }
                }
                A_2[index] = obj2;
                return (float) this.m_privateObject.Invoke("get_Item", A_0, A_1);
            }
            [ShadowingAttribute("set_Item@2")]
            set
            {
                Type[] A_0 = new Type[2];
                object[] A_1 = new object[2];
                A_0[0] = typeof(FrequencyBand);
                A_0[1] = typeof(float);
                object[] A_2 = A_1;
                int index = 0;
                object obj2 = band;
                if (band != null)
                {
                    object obj3 = obj2;
                    BaseShadow shadow = obj3 as BaseShadow;
                    if (obj3 is BaseShadow)
                    {
                        obj2 = shadow.Target;
                    }
                    else
                    {
                        obj2 = obj3;
                    }
                }
                A_2[index] = obj2;
                A_1[1] = value;
                this.m_privateObject.Invoke("set_Item", A_0, A_1);
            }
        }

        [ShadowingAttribute("Maximum")]
        public float Maximum
        {
            [ShadowingAttribute("get_Maximum@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (float) this.m_privateObject.Invoke("get_Maximum", A_0, A_1);
            }
        }

        [ShadowingAttribute("BandOfMaximum")]
        public FrequencyBand_Accessor BandOfMaximum
        {
            [ShadowingAttribute("get_BandOfMaximum@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                object objA = this.m_privateObject.Invoke("get_BandOfMaximum", A_0, A_1);
                return (FrequencyBand_Accessor) ((objA == null) ? ((object) objA) : FrequencyBand_Accessor.AttachShadow(objA));
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("ToArray@0")]
        public float[] ToArray()
        {
            Type[] A_0 = new Type[0];
            object[] A_1 = new object[0];
            return (float[]) this.m_privateObject.Invoke("ToArray", A_0, A_1);
        }

        public static BandCoefficients_Accessor AttachShadow(object a)
        {
            return new BandCoefficients_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
