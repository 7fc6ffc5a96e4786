/*
 * Lets a test reach the non-public type EldaVan.FDTD.ADelegate through the MSTest PrivateType and
 * PrivateObject helpers; the static constructor resolves the type once, and AttachShadow binds any
 * target instance to it.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.FDTD;
    using System;

    [Shadowing("EldaVan.FDTD.ADelegate")]
    public class ADelegate_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ADelegate_Accessor()
        {
            // Both strings must name the built assembly and type exactly, or the static
            // constructor throws and this class cannot be used.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.ADelegate");
        }

        public ADelegate_Accessor(PrivateObject privateObject) : 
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

        public static ADelegate_Accessor AttachShadow(object target)
        {
            return new ADelegate_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
