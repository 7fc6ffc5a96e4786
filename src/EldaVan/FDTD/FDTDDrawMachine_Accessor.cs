/*
 * Gives tests access to members of EldaVan.FDTD.FDTDDrawMachine by forwarding to them by name
 * through reflection. Instance members (DisplaySettingsChanged, Launch, Bitmap and the fields) go
 * through the base class's m_privateObject, so a test first has to wrap a target with
 * AttachShadow. The static members (ComputeBitmap, FDTDDrawKernel, Types, Four) go through the
 * shared m_privateType and can be called with no instance at all. Fields whose types have their
 * own accessors (_simulationSpace, _displaySettings) come back wrapped in those accessors. The
 * _devDestinationImage, _imageW, _iHeight and _bmp fields can be overwritten directly.
 */
namespace EldaVan.FDTD
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.FDTDDrawMachine")]
    public class FDTDDrawMachine_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static FDTDDrawMachine_Accessor()
        {
            // Resolved once by assembly and type name; both static and instance members depend on
            // this lookup.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.FDTDDrawMachine");
        }

        public FDTDDrawMachine_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static FDTDDrawMachine_Accessor AttachShadow(object target)
        {
            // The target has to be an FDTDDrawMachine so that its names resolve against the shared
            // PrivateType.
            return new FDTDDrawMachine_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // The number after @ in each shadowing name matches the parameter count, so zero here
            // means the parameterless overload.
            m_privateObject.Invoke("DisplaySettingsChanged", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Launch@0")]
        public void Launch()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Forwards to the target's Launch with no arguments; the result is whatever the target
            // does.
            m_privateObject.Invoke("Launch", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ComputeBitmap@3")]
        public static System.Drawing.Bitmap ComputeBitmap(byte[,,] fromImage, int width, int height)
        {
            // The three type entries must stay in the same order as the target's signature
            // (byte[,,], int, int), or no overload will be found.
            System.Type[] parameterTypes = new System.Type[3];
            object[] arguments = new object[3];
            parameterTypes[0] = typeof(byte[,,]);
            parameterTypes[1] = typeof(int);
            parameterTypes[2] = typeof(int);
            arguments[0] = fromImage;
            arguments[1] = width;
            arguments[2] = height;
            // InvokeStatic needs no target instance, so this works even before any FDTDDrawMachine
            // exists.
            return ((System.Drawing.Bitmap)(m_privateType.InvokeStatic("ComputeBitmap", parameterTypes, arguments)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Bitmap")]
        public System.Drawing.Bitmap Bitmap
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Bitmap@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // Goes through get_Bitmap, unlike _bmp below, which reads the field.
                return ((System.Drawing.Bitmap)(m_privateObject.Invoke("get_Bitmap", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FDTDDrawKernel@14")]
        public static void FDTDDrawKernel(Cudafy.GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, Source[] srcs, MicrophoneStruct[] mics, int displaySlice, int sliceDimension, EldaVan.KindExtent imgEx)
        {
            // Fourteen slots, one per parameter; index n in parameterTypes has to describe
            // arguments[n], and both must follow the target's declared order, from the GThread at
            // 0 to the KindExtent at 13.
            System.Type[] parameterTypes = new System.Type[14];
            object[] arguments = new object[14];
            parameterTypes[0] = typeof(Cudafy.GThread);
            parameterTypes[1] = typeof(float[,,]);
            parameterTypes[2] = typeof(float[,,]);
            parameterTypes[3] = typeof(float[,,]);
            parameterTypes[4] = typeof(float[,,]);
            parameterTypes[5] = typeof(byte[,,]);
            parameterTypes[6] = typeof(byte[,,]);
            parameterTypes[7] = typeof(float);
            parameterTypes[8] = typeof(float);
            parameterTypes[9] = typeof(Source[]);
            parameterTypes[10] = typeof(MicrophoneStruct[]);
            parameterTypes[11] = typeof(int);
            parameterTypes[12] = typeof(int);
            parameterTypes[13] = typeof(EldaVan.KindExtent);
            arguments[0] = thread;
            arguments[1] = p;
            arguments[2] = horiz;
            arguments[3] = vert;
            arguments[4] = zData;
            // Arrays are passed by reference, so any writes the target makes to dest or the other
            // arrays are visible to the caller afterwards.
            arguments[5] = dest;
            arguments[6] = mat;
            arguments[7] = scalePressure;
            arguments[8] = scaleBoth;
            arguments[9] = srcs;
            arguments[10] = mics;
            arguments[11] = displaySlice;
            arguments[12] = sliceDimension;
            arguments[13] = imgEx;
            // Called as a plain static method on the host, with the thread object supplied by the
            // caller.
            m_privateType.InvokeStatic("FDTDDrawKernel", parameterTypes, arguments);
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
                object fieldValue = m_privateObject.GetField("_simulationSpace");
                // A null field comes back as null, and any other value is wrapped in a new
                // CSimulationSpace_Accessor on each read.
                return ((CSimulationSpace_Accessor)((fieldValue == null ? ((CSimulationSpace_Accessor)(fieldValue)) : CSimulationSpace_Accessor.AttachShadow(fieldValue))));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_displaySettings");
                // Same null pass-through and per-read wrapping as _simulationSpace, using
                // DisplaySettings_Accessor.
                return ((DisplaySettings_Accessor)((fieldValue == null ? ((DisplaySettings_Accessor)(fieldValue)) : DisplaySettings_Accessor.AttachShadow(fieldValue))));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devDestinationImage")]
        public byte[,,] _devDestinationImage
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_devDestinationImage");
                if ((fieldValue == null))
                {
                    fieldValue = ((byte[,,])(fieldValue));
                }
                return ((byte[,,])(fieldValue));
            }
            set
            {
                // Writes the field directly, without running any code in the target.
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
                // Sets only this field; nothing here changes _iHeight, _bmp or the image array to
                // match.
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
                // Reads the stored Bitmap field itself, without going through get_Bitmap.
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
                // Static fields are read through the PrivateType, so no instance is needed, and a
                // null field comes back as null.
                object fieldValue = m_privateType.GetStaticField("Types");
                if ((fieldValue == null))
                {
                    fieldValue = ((System.Type[])(fieldValue));
                }
                return ((System.Type[])(fieldValue));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Four")]
        public static int Four
        {
            get
            {
                // Unboxed to int, so it fails if the static field holds null or a different type.
                return ((int)(m_privateType.GetStaticField("Four")));
            }
        }
    }
}
