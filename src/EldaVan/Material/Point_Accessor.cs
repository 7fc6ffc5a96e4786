/*
 * Exposes the non-public members of EldaVan.Material.Point, an integer X, Y, Z position, to tests
 * through MSTest's PrivateObject. Coordinates are read and written as raw fields. Distance and
 * ToGassCudaFloat3 call the target's methods, and the indexer offers only a setter. A shadow can
 * wrap an existing Point through AttachShadow or create a new one with the parameterless
 * constructor.
 */
namespace EldaVan.Material
{
    using GASS.CUDA.Types;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [ShadowingAttribute("EldaVan.Material.Point")]
    public class Point_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Point_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Point");
        }

        public Point_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        [ShadowingAttribute("Distance@1")]
        public float Distance(Point_Accessor other)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(EldaVan.Material.Point);
            object[] targetArray = arguments;
            int index = 0;
            // The other point arrives as a shadow and is unwrapped to the Point it wraps; a null
            // other is passed on as null.
            object unwrapped = other;
            if (other != null)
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
            return (float) this.m_privateObject.Invoke("Distance", parameterTypes, arguments);
        }

        [ShadowingAttribute("ToGassCudaFloat3@0")]
        public Float3 ToGassCudaFloat3()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // Converts through the target's own method; the GASS.CUDA Float3 result is unboxed as
            // is.
            return (Float3) this.m_privateObject.Invoke("ToGassCudaFloat3", parameterTypes, arguments);
        }

        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // Reads the raw field, so the value is exactly what the target holds, with no
                // property logic in between.
                return (int) this.m_privateObject.GetField("X");
            }
            set
            {
                this.m_privateObject.SetField("X", value);
            }
        }

        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return (int) this.m_privateObject.GetField("Y");
            }
            set
            {
                this.m_privateObject.SetField("Y", value);
            }
        }

        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return (int) this.m_privateObject.GetField("Z");
            }
            set
            {
                this.m_privateObject.SetField("Z", value);
            }
        }

        [ShadowingAttribute("Item")]
        public int this[int dimension]
        {
            [ShadowingAttribute("set_Item@2")]
            set
            {
                Type[] parameterTypes = new Type[2];
                object[] arguments = new object[2];
                parameterTypes[0] = typeof(int);
                parameterTypes[1] = typeof(int);
                // The dimension goes first and the value second, matching set_Item's (int, int)
                // signature.
                arguments[0] = dimension;
                arguments[1] = value;
                this.m_privateObject.Invoke("set_Item", parameterTypes, arguments);
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Point_Accessor AttachShadow(object target)
        {
            // The target should be an EldaVan.Material.Point; it is wrapped, not copied.
            return new Point_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Creates a fresh Point through PrivateObject, passing a null argument array for the
        /// referenced type; touching m_privateType here runs the static constructor first.
        /// </summary>
        public Point_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
        {
        }
    }
}
