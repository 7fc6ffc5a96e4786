namespace EldaVan.Material
{
    using GASS.CUDA.Types;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("EldaVan.Material.Point")]
    public class Point_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Point_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Point");
        }

        public Point_Accessor(PrivateObject a) : base(a)
        {
        }

        [ShadowingAttribute("Distance@1")]
        public float Distance(Point_Accessor other)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(EldaVan.Material.Point);
            object[] A_2 = A_1;
            int index = 0;
            object obj2 = other;
            if (other != null)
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
            return (float) this.m_privateObject.Invoke("Distance", A_0, A_1);
        }

        [ShadowingAttribute("ToGassCudaFloat3@0")]
        public Float3 ToGassCudaFloat3()
        {
            Type[] A_0 = new Type[0];
            object[] A_1 = new object[0];
            return (Float3) this.m_privateObject.Invoke("ToGassCudaFloat3", A_0, A_1);
        }

        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                return (int) this.m_privateObject.GetField("X");
            }
            set
            {
                this.m_privateObject.SetField("X", value);
            }
        }

        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return (int) this.m_privateObject.GetField("Y");
            }
            set
            {
                this.m_privateObject.SetField("Y", value);
            }
        }

        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return (int) this.m_privateObject.GetField("Z");
            }
            set
            {
                this.m_privateObject.SetField("Z", value);
            }
        }

        [ShadowingAttribute("Item")]
        public int this[int dimension]
        {
            [ShadowingAttribute("set_Item@2")]
            set
            {
                Type[] A_0 = new Type[2];
                object[] A_1 = new object[2];
                A_0[0] = typeof(int);
                A_0[1] = typeof(int);
                A_1[0] = dimension;
                A_1[1] = value;
                this.m_privateObject.Invoke("set_Item", A_0, A_1);
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Point_Accessor AttachShadow(object a)
        {
            return new Point_Accessor(new PrivateObject(a, m_privateType));
        }

        public Point_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
        {
        }
    }
}
