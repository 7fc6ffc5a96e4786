namespace EldaVan.FDTD
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.FDTDDrawMachine")]
    public class FDTDDrawMachine_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static FDTDDrawMachine_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.FDTDDrawMachine");
        }

        public FDTDDrawMachine_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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

        public static FDTDDrawMachine_Accessor AttachShadow(object a)
        {
            return new FDTDDrawMachine_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("DisplaySettingsChanged", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Launch@0")]
        public void Launch()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Launch", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComputeBitmap@3")]
        public static System.Drawing.Bitmap ComputeBitmap(byte[,,] fromImage, int width, int height)
        {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(byte[,,]);
            a[1] = typeof(int);
            a[2] = typeof(int);
            b[0] = fromImage;
            b[1] = width;
            b[2] = height;
            return ((System.Drawing.Bitmap)(m_privateType.InvokeStatic("ComputeBitmap", a, b)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Bitmap")]
        public System.Drawing.Bitmap Bitmap
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Bitmap@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.Drawing.Bitmap)(m_privateObject.Invoke("get_Bitmap", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FDTDDrawKernel@14")]
        public static void FDTDDrawKernel(Cudafy.GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, Source[] srcs, MicrophoneStruct[] mics, int displaySlice, int sliceDimension, EldaVan.KindExtent imgEx)
        {
            System.Type[] a = new System.Type[14];
            object[] b = new object[14];
            a[0] = typeof(Cudafy.GThread);
            a[1] = typeof(float[,,]);
            a[2] = typeof(float[,,]);
            a[3] = typeof(float[,,]);
            a[4] = typeof(float[,,]);
            a[5] = typeof(byte[,,]);
            a[6] = typeof(byte[,,]);
            a[7] = typeof(float);
            a[8] = typeof(float);
            a[9] = typeof(Source[]);
            a[10] = typeof(MicrophoneStruct[]);
            a[11] = typeof(int);
            a[12] = typeof(int);
            a[13] = typeof(EldaVan.KindExtent);
            b[0] = thread;
            b[1] = p;
            b[2] = horiz;
            b[3] = vert;
            b[4] = zData;
            b[5] = dest;
            b[6] = mat;
            b[7] = scalePressure;
            b[8] = scaleBoth;
            b[9] = srcs;
            b[10] = mics;
            b[11] = displaySlice;
            b[12] = sliceDimension;
            b[13] = imgEx;
            m_privateType.InvokeStatic("FDTDDrawKernel", a, b);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_thisModule")]
        public Cudafy.CudafyModule _thisModule
        {
            get
            {
                return ((Cudafy.CudafyModule)(m_privateObject.GetField("_thisModule")));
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

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object a = m_privateObject.GetField("_simulationSpace");
                return ((CSimulationSpace_Accessor)((a == null ? ((CSimulationSpace_Accessor)(a)) : CSimulationSpace_Accessor.AttachShadow(a))));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object a = m_privateObject.GetField("_displaySettings");
                return ((DisplaySettings_Accessor)((a == null ? ((DisplaySettings_Accessor)(a)) : DisplaySettings_Accessor.AttachShadow(a))));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devDestinationImage")]
        public byte[,,] _devDestinationImage
        {
            get
            {
                object a = m_privateObject.GetField("_devDestinationImage");
                if ((a == null))
                {
                    a = ((byte[,,])(a));
                }
                return ((byte[,,])(a));
            }
            set
            {
                m_privateObject.SetField("_devDestinationImage", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_imageW")]
        public int _imageW
        {
            get
            {
                return ((int)(m_privateObject.GetField("_imageW")));
            }
            set
            {
                m_privateObject.SetField("_imageW", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_iHeight")]
        public int _iHeight
        {
            get
            {
                return ((int)(m_privateObject.GetField("_iHeight")));
            }
            set
            {
                m_privateObject.SetField("_iHeight", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_bmp")]
        public System.Drawing.Bitmap _bmp
        {
            get
            {
                return ((System.Drawing.Bitmap)(m_privateObject.GetField("_bmp")));
            }
            set
            {
                m_privateObject.SetField("_bmp", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Types")]
        public static System.Type[] Types
        {
            get
            {
                object a = m_privateType.GetStaticField("Types");
                if ((a == null))
                {
                    a = ((System.Type[])(a));
                }
                return ((System.Type[])(a));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Four")]
        public static int Four
        {
            get
            {
                return ((int)(m_privateType.GetStaticField("Four")));
            }
        }
    }
}
