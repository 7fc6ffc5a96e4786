/*
 * Gives tests reflective access to EldaVan.Material.ExtentDimensionException by pairing an
 * instance with a PrivateType that the static constructor resolves once. The Message property does
 * not touch a field. Its getter and setter both invoke the shadowed type's own accessor methods by
 * name, so whatever logic those methods hold runs as it normally would.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("EldaVan.Material.ExtentDimensionException")]
    public class ExtentDimensionException_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static ExtentDimensionException_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.ExtentDimensionException");
        }

        public ExtentDimensionException_Accessor(PrivateObject privateObject) :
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

        public static ExtentDimensionException_Accessor AttachShadow(object target)
        {
            // target should be an ExtentDimensionException, and calls through the result act on
            // that same object.
            return new ExtentDimensionException_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Message")]
        public string Message
        {
            [Shadowing("get_Message@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return (string)(object)this.m_privateObject.Invoke("get_Message", parameterTypes, arguments);
            }
            [Shadowing("set_Message@1")]
            set
            {
                // These one-slot arrays match set_Message@1. Typing the slot as string lets the
                // lookup resolve even when value is null.
                System.Type[] parameterTypes = new System.Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_Message", parameterTypes, arguments);
            }
        }
    }
}
