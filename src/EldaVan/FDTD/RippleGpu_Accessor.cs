/*
 * Lets tests reach the non-public members of EldaVan.FDTD.RippleGpu. That type holds a Cudafy
 * GPGPU, a device byte buffer and the block and thread launch sizes. Instance calls such as
 * Initialize, Execute and ShutDown go to a wrapped instance through PrivateObject. Kernel and DIM
 * go through the shared PrivateType because they are static on the target. Fields are read and
 * written directly, so a test can swap the GPU object or the launch dimensions without running
 * Initialize.
 */
namespace EldaVan.FDTD
{
    using Cudafy;
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("EldaVan.FDTD.RippleGpu")]
    public class RippleGpu_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved once by the static constructor; both instance wrapping and the static Kernel
        /// and DIM calls use it.
        /// </summary>
        protected static PrivateType m_privateType;

        static RippleGpu_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.RippleGpu");
        }

        public RippleGpu_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        [ShadowingAttribute("_devBitmap")]
        public byte[] _devBitmap
        {
            get
            {
                object fieldValue = this.m_privateObject.GetField("_devBitmap");
                // A null field is returned as null; any other value is cast to byte[].
                if (fieldValue != null)
                {
                    fieldValue = (byte[]) fieldValue;
                }
                return (byte[]) fieldValue;
            }
            set
            {
                this.m_privateObject.SetField("_devBitmap", value);
            }
        }

        [ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return (Cudafy.Host.GPGPU) this.m_privateObject.GetField("_gpu");
            }
            set
            {
                this.m_privateObject.SetField("_gpu", value);
            }
        }

        [ShadowingAttribute("_blocks")]
        public Cudafy.dim3 _blocks
        {
            get
            {
                // The cast unboxes the stored value; a field of another type would throw
                // InvalidCastException.
                return (Cudafy.dim3) this.m_privateObject.GetField("_blocks");
            }
            set
            {
                this.m_privateObject.SetField("_blocks", value);
            }
        }

        [ShadowingAttribute("_threads")]
        public Cudafy.dim3 _threads
        {
            get
            {
                return (Cudafy.dim3) this.m_privateObject.GetField("_threads");
            }
            set
            {
                this.m_privateObject.SetField("_threads", value);
            }
        }

        [ShadowingAttribute("DIM")]
        public static int DIM
        {
            get
            {
                // Static, so it reads from the type itself and works without any wrapped instance.
                return (int) m_privateType.GetStaticField("DIM");
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("Execute@2")]
        public void Execute(byte[] resultBuffer, int ticks)
        {
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(byte[]);
            parameterTypes[1] = typeof(int);
            // The array is passed as a reference, so anything Execute writes into it is visible to
            // the caller afterwards.
            arguments[0] = resultBuffer;
            arguments[1] = ticks;
            this.m_privateObject.Invoke("Execute", parameterTypes, arguments);
        }

        [ShadowingAttribute("Initialize@1")]
        public void Initialize(int bytes)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(int);
            arguments[0] = bytes;
            this.m_privateObject.Invoke("Initialize", parameterTypes, arguments);
        }

        [ShadowingAttribute("Kernel@3")]
        public static void Kernel(GThread thread, byte[] ptr, int ticks)
        {
            Type[] parameterTypes = new Type[3];
            object[] arguments = new object[3];
            parameterTypes[0] = typeof(GThread);
            parameterTypes[1] = typeof(byte[]);
            parameterTypes[2] = typeof(int);
            arguments[0] = thread;
            arguments[1] = ptr;
            arguments[2] = ticks;
            // InvokeStatic needs no target instance; the GThread argument is passed as given, with
            // no shadow unwrapping.
            RippleGpu_Accessor.m_privateType.InvokeStatic("Kernel", parameterTypes, arguments);
        }

        [ShadowingAttribute("ShutDown@0")]
        public void ShutDown()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            this.m_privateObject.Invoke("ShutDown", parameterTypes, arguments);
        }

        public static RippleGpu_Accessor AttachShadow(object target)
        {
            // The target should be an EldaVan.FDTD.RippleGpu for the name-based lookups to
            // resolve.
            return new RippleGpu_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
