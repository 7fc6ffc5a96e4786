namespace EldaVan.FDTD
{
    using Cudafy;
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("EldaVan.FDTD.RippleGpu")]
    public class RippleGpu_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static RippleGpu_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.RippleGpu");
        }

        public RippleGpu_Accessor(PrivateObject a) : base(a)
        {
        }

        [ShadowingAttribute("_devBitmap")]
        public byte[] _devBitmap
        {
            get
            {
                object objA = this.m_privateObject.GetField("_devBitmap");
                if (objA != null)
                {
                    objA = (byte[]) objA;
                }
                return (byte[]) objA;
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
            Type[] A_0 = new Type[2];
            object[] A_1 = new object[2];
            A_0[0] = typeof(byte[]);
            A_0[1] = typeof(int);
            A_1[0] = resultBuffer;
            A_1[1] = ticks;
            this.m_privateObject.Invoke("Execute", A_0, A_1);
        }

        [ShadowingAttribute("Initialize@1")]
        public void Initialize(int bytes)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(int);
            A_1[0] = bytes;
            this.m_privateObject.Invoke("Initialize", A_0, A_1);
        }

        [ShadowingAttribute("Kernel@3")]
        public static void Kernel(GThread thread, byte[] ptr, int ticks)
        {
            Type[] A_0 = new Type[3];
            object[] A_1 = new object[3];
            A_0[0] = typeof(GThread);
            A_0[1] = typeof(byte[]);
            A_0[2] = typeof(int);
            A_1[0] = thread;
            A_1[1] = ptr;
            A_1[2] = ticks;
            RippleGpu_Accessor.m_privateType.InvokeStatic("Kernel", A_0, A_1);
        }

        [ShadowingAttribute("ShutDown@0")]
        public void ShutDown()
        {
            Type[] A_0 = new Type[0];
            object[] A_1 = new object[0];
            this.m_privateObject.Invoke("ShutDown", A_0, A_1);
        }

        public static RippleGpu_Accessor AttachShadow(object a)
        {
            return new RippleGpu_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
