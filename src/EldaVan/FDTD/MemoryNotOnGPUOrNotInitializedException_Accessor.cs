/*
 * Gives tests reflective access to EldaVan.FDTD.MemoryNotOnGPUOrNotInitializedException; it
 * exposes no members of its own, only the resolved type and a way to wrap an existing instance.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.FDTD;
    using System;

    [Shadowing("EldaVan.FDTD.MemoryNotOnGPUOrNotInitializedException")]
    public class MemoryNotOnGPUOrNotInitializedException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static MemoryNotOnGPUOrNotInitializedException_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.MemoryNotOnGPUOrNotInitializedException");
        }

        public MemoryNotOnGPUOrNotInitializedException_Accessor(PrivateObject privateObject) : 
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

        public static MemoryNotOnGPUOrNotInitializedException_Accessor AttachShadow(object target)
        {
            // Pairs the given object with the shadowed type; pass an instance of that exception so
            // later reflective calls find its members.
            return new MemoryNotOnGPUOrNotInitializedException_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
