namespace EldaVan.FDTD
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.CSoundField")]
    public class CSoundField_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.IDisposable
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static CSoundField_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.CSoundField");
        }

        public CSoundField_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static CSoundField_Accessor AttachShadow(object a)
        {
            return new CSoundField_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("KindExtent")]
        public EldaVan.KindExtent KindExtent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_KindExtent@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((EldaVan.KindExtent)(m_privateObject.Invoke("get_KindExtent", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevP")]
        public float[,,] DevP
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevP@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevP", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevHorizontalSpeeds")]
        public float[,,] DevHorizontalSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevHorizontalSpeeds@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevHorizontalSpeeds", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevVerticalSpeeds")]
        public float[,,] DevVerticalSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevVerticalSpeeds@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevVerticalSpeeds", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevZSpeeds")]
        public float[,,] DevZSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevZSpeeds@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevZSpeeds", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Clear@0")]
        public void Clear()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Clear", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CopyToDevP@1")]
        public void CopyToDevP(float[,,] p)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(float[,,]);
            b[0] = p;
            m_privateObject.Invoke("CopyToDevP", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Dispose", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("FreeGPUMemory", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devP")]
        public float[,,] _devP
        {
            get
            {
                object a = m_privateObject.GetField("_devP");
                if ((a == null))
                {
                    a = ((float[,,])(a));
                }
                return ((float[,,])(a));
            }
            set
            {
                m_privateObject.SetField("_devP", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devHorizontalSpeeds")]
        public float[,,] _devHorizontalSpeeds
        {
            get
            {
                object a = m_privateObject.GetField("_devHorizontalSpeeds");
                if ((a == null))
                {
                    a = ((float[,,])(a));
                }
                return ((float[,,])(a));
            }
            set
            {
                m_privateObject.SetField("_devHorizontalSpeeds", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devVerticalSpeeds")]
        public float[,,] _devVerticalSpeeds
        {
            get
            {
                object a = m_privateObject.GetField("_devVerticalSpeeds");
                if ((a == null))
                {
                    a = ((float[,,])(a));
                }
                return ((float[,,])(a));
            }
            set
            {
                m_privateObject.SetField("_devVerticalSpeeds", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devZSpeeds")]
        public float[,,] _devZSpeeds
        {
            get
            {
                object a = m_privateObject.GetField("_devZSpeeds");
                if ((a == null))
                {
                    a = ((float[,,])(a));
                }
                return ((float[,,])(a));
            }
            set
            {
                m_privateObject.SetField("_devZSpeeds", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_kindExtent")]
        public EldaVan.KindExtent _kindExtent
        {
            get
            {
                return ((EldaVan.KindExtent)(m_privateObject.GetField("_kindExtent")));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return ((Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
    }
}
