/*
 * Gives test code reach into the non-public members of EldaVan.BandCoefficients through MSTest's
 * PrivateObject and PrivateType reflection helpers. A static constructor resolves the target type
 * once, by assembly and type name. Each instance then wraps one target object, handed in through
 * the constructor or AttachShadow, and forwards every member to that object by name. Fields are
 * read and written directly with GetField and SetField. Properties and methods are called through
 * Invoke with an explicit parameter-type list, so the exact overload is picked. Shadow arguments
 * are unwrapped to their Target before the call, and object results are wrapped in a new shadow.
 */
namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;

    [ShadowingAttribute("EldaVan.BandCoefficients")]
    public class BandCoefficients_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by all instances and set once by the static constructor; AttachShadow and every
        /// member lookup depend on it.
        /// </summary>
        protected static PrivateType m_privateType;

        static BandCoefficients_Accessor()
        {
            // If the assembly or type cannot be resolved here, the failure surfaces as a
            // TypeInitializationException on the first use of this class, not at the call that
            // caused it.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.BandCoefficients");
        }

        public BandCoefficients_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        [ShadowingAttribute("Alpha1000HzBand")]
        public float Alpha1000HzBand
        {
            get
            {
                // GetField returns the boxed value and the cast unboxes it, so a field of any type
                // other than float would throw InvalidCastException here.
                return (float) this.m_privateObject.GetField("Alpha1000HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha1000HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha125HzBand")]
        public float Alpha125HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha125HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha125HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha250HzBand")]
        public float Alpha250HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha250HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha250HzBand", value);
            }
        }

        [ShadowingAttribute("Alpha500HzBand")]
        public float Alpha500HzBand
        {
            get
            {
                return (float) this.m_privateObject.GetField("Alpha500HzBand");
            }
            set
            {
                this.m_privateObject.SetField("Alpha500HzBand", value);
            }
        }

        [ShadowingAttribute("Item")]
        public float this[FrequencyBand_Accessor band]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // Naming the exact parameter type lets Invoke choose the get_Item overload taking
                // FrequencyBand; the accessor name is used because an indexer has no callable name
                // of its own.
                parameterTypes[0] = typeof(FrequencyBand);
                object[] targetArray = arguments;
                int index = 0;
                object unwrapped = band;
                // A null key is passed through as null; a shadow key is replaced by the object it
                // wraps; any other value goes as it is.
                if (band != null)
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if (candidate is BaseShadow)
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                targetArray[index] = unwrapped;
                return (float) this.m_privateObject.Invoke("get_Item", parameterTypes, arguments);
            }
            [ShadowingAttribute("set_Item@2")]
            set
            {
                Type[] parameterTypes = new Type[2];
                object[] arguments = new object[2];
                parameterTypes[0] = typeof(FrequencyBand);
                parameterTypes[1] = typeof(float);
                object[] targetArray = arguments;
                int index = 0;
                object unwrapped = band;
                if (band != null)
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if (candidate is BaseShadow)
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                targetArray[index] = unwrapped;
                // The value goes in the second slot to match set_Item, which takes the key first
                // and the value last.
                arguments[1] = value;
                this.m_privateObject.Invoke("set_Item", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("Maximum")]
        public float Maximum
        {
            [ShadowingAttribute("get_Maximum@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (float) this.m_privateObject.Invoke("get_Maximum", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("BandOfMaximum")]
        public FrequencyBand_Accessor BandOfMaximum
        {
            [ShadowingAttribute("get_BandOfMaximum@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                object result = this.m_privateObject.Invoke("get_BandOfMaximum", parameterTypes, arguments);
                // A null result stays null rather than being wrapped; any other result is wrapped
                // so tests can keep reaching its non-public members.
                return (FrequencyBand_Accessor) ((result == null) ? ((object) result) : FrequencyBand_Accessor.AttachShadow(result));
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("ToArray@0")]
        public float[] ToArray()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            return (float[]) this.m_privateObject.Invoke("ToArray", parameterTypes, arguments);
        }

        public static BandCoefficients_Accessor AttachShadow(object target)
        {
            // Pairs the given object with the shared PrivateType; the object should be an
            // EldaVan.BandCoefficients so the name-based lookups resolve.
            return new BandCoefficients_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
