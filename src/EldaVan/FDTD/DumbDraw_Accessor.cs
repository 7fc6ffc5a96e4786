/*
 * Lets test code reach the non-public members of EldaVan.FDTD.DumbDraw through MSTest reflection
 * wrappers. The static constructor resolves the target type once from its assembly and type names
 * into m_privateType. AttachShadow then pairs an existing object with that type in a
 * PrivateObject, and each instance member uses it to call methods or read and write fields by
 * name. Static members go through m_privateType instead, so they need no attached instance. Every
 * call packs its arguments into an object array alongside a matching Type array, so the reflected
 * lookup finds the exact overload.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("EldaVan.FDTD.DumbDraw")]
    public class DumbDraw_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance and every static member, and set once by the static constructor
        /// before any of them can run.
        /// </summary>
        protected static PrivateType m_privateType;

        static DumbDraw_Accessor()
        {
            // If no loadable assembly or type matches these strings, this constructor throws and
            // every member of the accessor becomes unusable.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DumbDraw");
        }

        public DumbDraw_Accessor(PrivateObject privateObject) :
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

        /// <summary>
        /// Calls through the returned accessor act on target itself. target must be an instance of
        /// the shadowed type.
        /// </summary>
        public static DumbDraw_Accessor AttachShadow(object target)
        {
            return new DumbDraw_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The number after @ in each Shadowing name matches the parameter count of the shadowed
        /// member, which is zero here.
        /// </summary>
        [Shadowing("DisplaySettingsChanged@0")]
        public void DisplaySettingsChanged()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Empty arrays on both sides select the parameterless overload of the method.
            this.m_privateObject.Invoke("DisplaySettingsChanged", parameterTypes, arguments);
        }

        [Shadowing("Launch@0")]
        public void Launch()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            this.m_privateObject.Invoke("Launch", parameterTypes, arguments);
        }

        [Shadowing("DumbDrawKernel@12")]
        public static void DumbDrawKernel(Cudafy.GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, int displaySlice, int sliceDimension, EldaVan.KindExtent imgEx)
        {
            // There are twelve slots, one per parameter, filled in declaration order.
            // parameterTypes[i] must describe arguments[i], because the lookup uses these declared
            // types rather than the runtime types of the values, so a null array argument still
            // resolves.
            System.Type[] parameterTypes = new System.Type[12];
            object[] arguments = new object[12];
            parameterTypes[0] = typeof(Cudafy.GThread);
            parameterTypes[1] = typeof(float[,,]);
            parameterTypes[2] = typeof(float[,,]);
            parameterTypes[3] = typeof(float[,,]);
            parameterTypes[4] = typeof(float[,,]);
            parameterTypes[5] = typeof(byte[,,]);
            parameterTypes[6] = typeof(byte[,,]);
            parameterTypes[7] = typeof(float);
            parameterTypes[8] = typeof(float);
            parameterTypes[9] = typeof(int);
            parameterTypes[10] = typeof(int);
            parameterTypes[11] = typeof(EldaVan.KindExtent);
            arguments[0] = thread;
            arguments[1] = p;
            arguments[2] = horiz;
            arguments[3] = vert;
            arguments[4] = zData;
            arguments[5] = dest;
            arguments[6] = mat;
            // The value-type arguments are boxed. The arrays are passed as references, so anything
            // the kernel writes into dest is visible in the caller's array afterwards.
            arguments[7] = (object)scalePressure;
            arguments[8] = (object)scaleBoth;
            arguments[9] = (object)displaySlice;
            arguments[10] = (object)sliceDimension;
            arguments[11] = (object)imgEx;
            // The kernel is static, so it is invoked through the type and works whether or not an
            // instance has been attached.
            m_privateType.InvokeStatic("DumbDrawKernel", parameterTypes, arguments);
        }

        [Shadowing("CopyToHost@0")]
        public void CopyToHost()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            this.m_privateObject.Invoke("CopyToHost", parameterTypes, arguments);
        }

        [Shadowing("DestinationImage")]
        public byte[,,] DestinationImage
        {
            [Shadowing("get_DestinationImage@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // This goes through the getter method, so any logic inside it runs. By contrast,
                // _destinationImage below reads the backing field directly.
                return (byte[,,])(object)this.m_privateObject.Invoke("get_DestinationImage", parameterTypes, arguments);
            }
        }

        [Shadowing("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                // The field value is cast directly, so a null field comes back as null.
                return (Cudafy.Host.GPGPU)(object)this.m_privateObject.GetField("_gpu");
            }
        }

        [Shadowing("_destinationImage")]
        public byte[,,] _destinationImage
        {
            get
            {
                // Reads and writes hit the field itself and bypass any property logic. The setter
                // replaces the array reference held by the target.
                object fieldValue = this.m_privateObject.GetField("_destinationImage");
                if ((fieldValue == null))
                {
                    fieldValue = (byte[,,])fieldValue;
                }
                return (byte[,,])fieldValue;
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
                object fieldValue = this.m_privateObject.GetField("_devDestinationImage");
                if ((fieldValue == null))
                {
                    fieldValue = (byte[,,])fieldValue;
                }
                return (byte[,,])fieldValue;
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
                object fieldValue = this.m_privateObject.GetField("_simulationSpace");
                // A non-null field is wrapped in its own accessor so its private members are
                // reachable as well. A null field is returned as null.
                return (CSimulationSpace_Accessor)(object)((fieldValue == null) ? fieldValue : CSimulationSpace_Accessor.AttachShadow(fieldValue));
            }
        }

        [Shadowing("_displaySettings")]
        public DisplaySettings_Accessor _displaySettings
        {
            get
            {
                object fieldValue = this.m_privateObject.GetField("_displaySettings");
                return (DisplaySettings_Accessor)(object)((fieldValue == null) ? fieldValue : DisplaySettings_Accessor.AttachShadow(fieldValue));
            }
        }

        [Shadowing("_imageW")]
        public int _imageW
        {
            get
            {
                // The field value is unboxed, so if the field holds anything other than an int,
                // the cast throws.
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
                // Static fields are read through the type, so no instance is needed.
                object fieldValue = m_privateType.GetStaticField("Types");
                if ((fieldValue == null))
                {
                    fieldValue = (System.Type[])fieldValue;
                }
                return (System.Type[])fieldValue;
            }
        }

        [Shadowing("Four")]
        public static int Four
        {
            get
            {
                // The value is fetched by reflection on every access and is not cached here.
                return (int)(object)m_privateType.GetStaticField("Four");
            }
        }
    }
}
