namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("EldaVan.FDTD.DumbDraw")]
    public class DumbDraw_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static DumbDraw_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DumbDraw");
        }

        public DumbDraw_Accessor(PrivateObject a) :
                base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DumbDraw_Accessor AttachShadow(object a)
        {
            return new DumbDraw_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            this.m_privateObject.Invoke("DisplaySettingsChanged", a, b);
        }

        [Shadowing("Launch@0")]
        public void Launch()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            this.m_privateObject.Invoke("Launch", a, b);
        }

        [Shadowing("DumbDrawKernel@12")]
        public static void DumbDrawKernel(Cudafy.GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, int displaySlice, int sliceDimension, EldaVan.KindExtent imgEx)
        {
            System.Type[] a = new System.Type[12];
            object[] b = new object[12];
            a[0] = typeof(Cudafy.GThread);
            a[1] = typeof(float[,,]);
            a[2] = typeof(float[,,]);
            a[3] = typeof(float[,,]);
            a[4] = typeof(float[,,]);
            a[5] = typeof(byte[,,]);
            a[6] = typeof(byte[,,]);
            a[7] = typeof(float);
            a[8] = typeof(float);
            a[9] = typeof(int);
            a[10] = typeof(int);
            a[11] = typeof(EldaVan.KindExtent);
            b[0] = thread;
            b[1] = p;
            b[2] = horiz;
            b[3] = vert;
            b[4] = zData;
            b[5] = dest;
            b[6] = mat;
            b[7] = (object)scalePressure;
            b[8] = (object)scaleBoth;
            b[9] = (object)displaySlice;
            b[10] = (object)sliceDimension;
            b[11] = (object)imgEx;
            m_privateType.InvokeStatic("DumbDrawKernel", a, b);
        }

        [Shadowing("CopyToHost@0")]
        public void CopyToHost()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            this.m_privateObject.Invoke("CopyToHost", a, b);
        }

        [Shadowing("DestinationImage")]
        public byte[,,] DestinationImage
        {
            [Shadowing("get_DestinationImage@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return (byte[,,])(object)this.m_privateObject.Invoke("get_DestinationImage", a, b);
            }
        }

        [Shadowing("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return (Cudafy.Host.GPGPU)(object)this.m_privateObject.GetField("_gpu");
            }
        }

        [Shadowing("_destinationImage")]
        public byte[,,] _destinationImage
        {
            get
            {
                object a = this.m_privateObject.GetField("_destinationImage");
                if ((a == null))
                {
                    a = (byte[,,])a;
                }
                return (byte[,,])a;
            }
            set
            {
                this.m_privateObject.SetField("_destinationImage", value);
            }
        }

        [Shadowing("_devDestinationImage")]
        public byte[,,] _devDestinationImage
        {
            get
            {
                object a = this.m_privateObject.GetField("_devDestinationImage");
                if ((a == null))
                {
                    a = (byte[,,])a;
                }
                return (byte[,,])a;
            }
            set
            {
                this.m_privateObject.SetField("_devDestinationImage", value);
            }
        }

        [Shadowing("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object a = this.m_privateObject.GetField("_simulationSpace");
                return (CSimulationSpace_Accessor)(object)((a == null) ? a : CSimulationSpace_Accessor.AttachShadow(a));
            }
        }

        [Shadowing("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object a = this.m_privateObject.GetField("_displaySettings");
                return (DisplaySettings_Accessor)(object)((a == null) ? a : DisplaySettings_Accessor.AttachShadow(a));
            }
        }

        [Shadowing("_imageW")]
        public int _imageW
        {
            get
            {
                return (int)(object)this.m_privateObject.GetField("_imageW");
            }
            set
            {
                this.m_privateObject.SetField("_imageW", value);
            }
        }

        [Shadowing("_iHeight")]
        public int _iHeight
        {
            get
            {
                return (int)(object)this.m_privateObject.GetField("_iHeight");
            }
            set
            {
                this.m_privateObject.SetField("_iHeight", value);
            }
        }

        [Shadowing("Types")]
        public static System.Type[] Types
        {
            get
            {
                object a = m_privateType.GetStaticField("Types");
                if ((a == null))
                {
                    a = (System.Type[])a;
                }
                return (System.Type[])a;
            }
        }

        [Shadowing("Four")]
        public static int Four
        {
            get
            {
                return (int)(object)m_privateType.GetStaticField("Four");
            }
        }
    }
}
