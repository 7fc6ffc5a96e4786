/*
 * Gives test code access to the type EldaVan.FDTD.CudaSettings, which it reaches only by name
 * through the MSTest PrivateType and PrivateObject reflection helpers. The static constructor
 * resolves the type once. Instances wrap a PrivateObject, and BlockDim reads the shadowed type's
 * static field directly.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan.FDTD
{
    [ShadowingAttribute("EldaVan.FDTD.CudaSettings")]
    public class CudaSettings_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static CudaSettings_Accessor()
        {
            // The type is looked up by the assembly's full display name. If the assembly's name,
            // version or signing changes, this lookup fails when the accessor class is first used.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.CudaSettings");
        }

        public CudaSettings_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Passing a null argument array builds a new CudaSettings through its parameterless
        /// constructor, then wraps it.
        /// </summary>
        public CudaSettings_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static CudaSettings_Accessor AttachShadow(object target)
        {
            return new CudaSettings_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("BlockDim")]
        public static int BlockDim
        {
            get
            {
                // Reads the static field without any instance, and unboxes it to int; a field of
                // another type makes the cast throw.
                return ((int)(m_privateType.GetStaticField("BlockDim")));
            }
        }
    }
}
