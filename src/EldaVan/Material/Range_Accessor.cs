/*
 * Exposes the float members of EldaVan.Material.Range to tests through reflection. Min, Max and
 * Span call the shadowed property getters by name, while _min and _max read the backing fields
 * directly, so a test can compare what the properties report against what is stored. Every member
 * here is read-only, and none offers a setter.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("EldaVan.Material.Range")]
    public class Range_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Range_Accessor()
        {
            // The type is resolved once for the whole test run, and every member below depends on
            // it.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Range");
        }

        public Range_Accessor(PrivateObject privateObject) :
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

        public static Range_Accessor AttachShadow(object target)
        {
            return new Range_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Min")]
        public float Min
        {
            [Shadowing("get_Min@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // The result comes back as a boxed float and is unboxed here, so if the getter
                // returns any other type, the cast throws.
                return (float)(object)this.m_privateObject.Invoke("get_Min", parameterTypes, arguments);
            }
        }

        [Shadowing("Max")]
        public float Max
        {
            [Shadowing("get_Max@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (float)(object)this.m_privateObject.Invoke("get_Max", parameterTypes, arguments);
            }
        }

        [Shadowing("Span")]
        public float Span
        {
            [Shadowing("get_Span@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // Whatever the shadowed getter returns is passed through. Nothing here derives
                // Span from Min and Max.
                return (float)(object)this.m_privateObject.Invoke("get_Span", parameterTypes, arguments);
            }
        }

        [Shadowing("_min")]
        public float _min
        {
            get
            {
                // Reading the field skips the getter, so this shows the raw stored value.
                return (float)(object)this.m_privateObject.GetField("_min");
            }
        }

        [Shadowing("_max")]
        public float _max
        {
            get
            {
                // This is the same direct field read as _min, applied to the upper field.
                return (float)(object)this.m_privateObject.GetField("_max");
            }
        }
    }
}
