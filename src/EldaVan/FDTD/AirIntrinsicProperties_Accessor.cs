/*
 * Exposes the static float fields of the EldaVan.FDTD.AirIntrinsicProperties type to unit tests
 * through MSTest's reflection helpers. A static PrivateType loaded once per AppDomain locates that
 * type by assembly and type name. Each static property then reads one field by name. The instance
 * constructors and AttachShadow only wrap an object in a PrivateObject, because every field read
 * here goes through the static PrivateType.
 */
namespace EldaVan.FDTD
{
    using System;
    using EldaVan.FDTD;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"EldaVan.FDTD.AirIntrinsicProperties")]
    public class AirIntrinsicProperties_Accessor : BaseShadow
    {
        
        #region Static Constructor
        static AirIntrinsicProperties_Accessor()
        {
            // Runs before any static member of the accessor is used, so ShadowedType, AttachShadow
            // and every static property can rely on m_privateType being set.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.AirIntrinsicProperties");
        }
        #endregion
        
        #region Constructors
        public AirIntrinsicProperties_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        /// Builds a brand-new target instance from the referenced type rather than wrapping an
        /// existing one. This depends on m_privateType, which the static constructor has already
        /// set by the time this runs.
        /// </summary>
        public AirIntrinsicProperties_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType))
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
        
        public static AirIntrinsicProperties_Accessor AttachShadow(Object targetInstance)
        {
            // Pairs the given instance with the cached PrivateType so that later reflective calls
            // resolve members against AirIntrinsicProperties.
            return new AirIntrinsicProperties_Accessor(new PrivateObject(targetInstance, m_privateType));
        }
        #endregion
        
        #region Fields
        protected static PrivateType m_privateType;
        #endregion
        
        #region Static Properties
        [ShadowingAttribute("R0")]
        public static float R0
        {
            get
            {
                // GetStaticField returns a boxed object. The cast unboxes it, so a field whose
                // runtime type is not exactly float throws InvalidCastException instead of being
                // converted.
                return ((float)(m_privateType.GetStaticField("R0")));
            }
        }
        
        [ShadowingAttribute("C0")]
        public static float C0
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("C0")));
            }
        }
        
        [ShadowingAttribute("Impedance")]
        public static float Impedance
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("Impedance")));
            }
        }
        
        [ShadowingAttribute("Rk")]
        public static float Rk
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("Rk")));
            }
        }
        
        [ShadowingAttribute("SPL0")]
        public static float SPL0
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("SPL0")));
            }
        }
        
        [ShadowingAttribute("dB60")]
        public static float dB60
        {
            get
            {
                // Like the other getters, this re-reads the field through reflection on every
                // access, so a test sees the field's current value.
                return ((float)(m_privateType.GetStaticField("dB60")));
            }
        }
        #endregion
    }
}
