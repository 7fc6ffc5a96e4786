/*
 * Shadows EldaVan.FrequencyBand for tests through reflection. value__ is the underlying integer
 * field of an enum, and it can be read and written on the wrapped boxed value. Each BandXXXHz
 * static property reads the matching member from the type and wraps it with AttachShadow. Every
 * read of a band property therefore returns a new wrapper object, even when the same band is read
 * twice.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan
{
    [ShadowingAttribute("EldaVan.FrequencyBand")]
    public class FrequencyBand_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static FrequencyBand_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FrequencyBand");
        }

        public FrequencyBand_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Builds an instance of the shadowed type with no constructor arguments and wraps it.
        /// </summary>
        public FrequencyBand_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static FrequencyBand_Accessor AttachShadow(object target)
        {
            return new FrequencyBand_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The wrapper holds a boxed value, so setting value__ changes only that box. Any variable
        /// the value was originally taken from is not affected.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("Band125Hz")]
        public static EldaVan.FrequencyBand_Accessor Band125Hz
        {
            get
            {
                object field = m_privateType.GetStaticField("Band125Hz");
                // A null field stays null. Otherwise the value is wrapped, so tests read its
                // number through value__.
                return ((EldaVan.FrequencyBand_Accessor)((field == null) ? field : AttachShadow(field)));
            }
        }
        
        [ShadowingAttribute("Band250Hz")]
        public static EldaVan.FrequencyBand_Accessor Band250Hz
        {
            get
            {
                object field = m_privateType.GetStaticField("Band250Hz");
                return ((EldaVan.FrequencyBand_Accessor)((field == null) ? field : AttachShadow(field)));
            }
        }
        
        [ShadowingAttribute("Band500Hz")]
        public static EldaVan.FrequencyBand_Accessor Band500Hz
        {
            get
            {
                object field = m_privateType.GetStaticField("Band500Hz");
                return ((EldaVan.FrequencyBand_Accessor)((field == null) ? field : AttachShadow(field)));
            }
        }
        
        [ShadowingAttribute("Band1000Hz")]
        public static EldaVan.FrequencyBand_Accessor Band1000Hz
        {
            get
            {
                object field = m_privateType.GetStaticField("Band1000Hz");
                return ((EldaVan.FrequencyBand_Accessor)((field == null) ? field : AttachShadow(field)));
            }
        }
    }
}
