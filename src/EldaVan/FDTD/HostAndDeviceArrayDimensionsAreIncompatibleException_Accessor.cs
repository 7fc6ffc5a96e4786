/*
 * Gives tests reflective access to the exception type
 * EldaVan.FDTD.HostAndDeviceArrayDimensionsAreIncompatibleException. It only resolves the type and
 * wraps existing instances, and declares no shadowed members. Its one constructor needs a
 * PrivateObject, so a test must already hold an instance, for example a caught exception.
 */
namespace EldaVan.FDTD
{
    using System;
    using EldaVan.FDTD;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"EldaVan.FDTD.HostAndDeviceArrayDimensionsAreIncompatibleException")]
    public class HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor : BaseShadow
    {
        
        #region Static Constructor
        static HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor()
        {
            // Resolves the exception type once per AppDomain by assembly and type name, and caches
            // it for ShadowedType and AttachShadow.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.HostAndDeviceArrayDimensionsAreIncompatibleException");
        }
        #endregion
        
        #region Constructors
        public HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        #endregion
        
        #region Static Shadow
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor AttachShadow(Object targetInstance)
        {
            // Wraps the given exception object in a PrivateObject bound to the cached PrivateType,
            // so BaseShadow members operate on that instance.
            return new HostAndDeviceArrayDimensionsAreIncompatibleException_Accessor(new PrivateObject(targetInstance, m_privateType));
        }
        #endregion
        
        #region Fields
        protected static PrivateType m_privateType;
        #endregion
    }
}
