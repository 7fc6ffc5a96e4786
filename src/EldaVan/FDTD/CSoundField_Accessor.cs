/*
 * Lets tests reach the members of EldaVan.FDTD.CSoundField by name through reflection, forwarding
 * each call to a target object held in the base class's m_privateObject. The target can be reached
 * two ways: through the public-facing properties (KindExtent and the four Dev arrays, read through
 * their get_ methods) and through the backing fields (_devP, the three speed fields, _kindExtent
 * and _gpu, read directly). Tests can therefore compare the two, and they can overwrite the four
 * array fields without running any of the target's code. Clear, CopyToDevP, Dispose and
 * FreeGPUMemory are passed straight on to the target, so any order they need is set by the target
 * and not here. Because the accessor implements IDisposable, a using block around it disposes the
 * wrapped field as well.
 */
namespace EldaVan.FDTD
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.CSoundField")]
    public class CSoundField_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.IDisposable
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static CSoundField_Accessor()
        {
            // The type is looked up from this assembly string once, in the type initializer, and
            // all accessors of this class share the result.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.CSoundField");
        }

        public CSoundField_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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

        public static CSoundField_Accessor AttachShadow(object target)
        {
            // The target must be a CSoundField instance for the shared PrivateType to resolve its
            // members.
            return new CSoundField_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("KindExtent")]
        public EldaVan.KindExtent KindExtent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_KindExtent@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // An empty type array and an empty argument array pick the parameterless
                // get_KindExtent overload, and the result is unboxed to KindExtent.
                return ((EldaVan.KindExtent)(m_privateObject.Invoke("get_KindExtent", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevP")]
        public float[,,] DevP
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevP@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // DevP and the three speed getters below follow the same path, so a return value
                // of any other type fails at this cast rather than inside the target.
                return ((float[,,])(m_privateObject.Invoke("get_DevP", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevHorizontalSpeeds")]
        public float[,,] DevHorizontalSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevHorizontalSpeeds@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevHorizontalSpeeds", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevVerticalSpeeds")]
        public float[,,] DevVerticalSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevVerticalSpeeds@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevVerticalSpeeds", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevZSpeeds")]
        public float[,,] DevZSpeeds
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevZSpeeds@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((float[,,])(m_privateObject.Invoke("get_DevZSpeeds", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Clear@0")]
        public void Clear()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Runs the target's parameterless Clear on whatever state it holds.
            m_privateObject.Invoke("Clear", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CopyToDevP@1")]
        public void CopyToDevP(float[,,] p)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] arguments = new object[1];
            // Naming float[,,] explicitly picks the single-argument overload even when p is null,
            // because no runtime type has to be inferred from the argument.
            parameterTypes[0] = typeof(float[,,]);
            arguments[0] = p;
            m_privateObject.Invoke("CopyToDevP", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Satisfies IDisposable by calling the target's own Dispose, so disposing this wrapper
            // disposes the wrapped field.
            m_privateObject.Invoke("Dispose", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Exposed separately from Dispose so a test can call the target's FreeGPUMemory on its
            // own.
            m_privateObject.Invoke("FreeGPUMemory", parameterTypes, arguments);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devP")]
        public float[,,] _devP
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_devP");
                if ((fieldValue == null))
                {
                    fieldValue = ((float[,,])(fieldValue));
                }
                // A null field comes back as null, and any other value is handed back as the array
                // the field holds.
                return ((float[,,])(fieldValue));
            }
            set
            {
                // Writes the field directly, skipping any checks or side effects in the target's
                // own methods; the three speed fields below work the same way.
                m_privateObject.SetField("_devP", value);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devHorizontalSpeeds")]
        public float[,,] _devHorizontalSpeeds
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_devHorizontalSpeeds");
                if ((fieldValue == null))
                {
                    fieldValue = ((float[,,])(fieldValue));
                }
                return ((float[,,])(fieldValue));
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
                object fieldValue = m_privateObject.GetField("_devVerticalSpeeds");
                if ((fieldValue == null))
                {
                    fieldValue = ((float[,,])(fieldValue));
                }
                return ((float[,,])(fieldValue));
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
                object fieldValue = m_privateObject.GetField("_devZSpeeds");
                if ((fieldValue == null))
                {
                    fieldValue = ((float[,,])(fieldValue));
                }
                return ((float[,,])(fieldValue));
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
                // Reads the stored field rather than calling get_KindExtent, so a test can check
                // the property against its backing value.
                return ((EldaVan.KindExtent)(m_privateObject.GetField("_kindExtent")));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                // Returns the GPGPU object held in the field, or null if none is set.
                return ((Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
    }
}
