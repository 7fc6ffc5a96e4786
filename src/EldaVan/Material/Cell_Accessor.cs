/*
 * Wraps an EldaVan.Material.Cell so tests can read and write its position and material index, and
 * the fields _position and _materialIndex, through reflection. Getters that return a Point hand it
 * back wrapped in a Point_Accessor, and setters take a Point_Accessor and pass the wrapped Point
 * to the cell, so tests work in accessor types throughout. Value-type members are boxed on the way
 * in and unboxed on the way out.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;

    [Shadowing("EldaVan.Material.Cell")]
    public class Cell_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Cell_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Cell");
        }

        public Cell_Accessor(PrivateObject privateObject) : 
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

        public static Cell_Accessor AttachShadow(object target)
        {
            return new Cell_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Position")]
        public Point_Accessor Position
        {
            [Shadowing("get_Position@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                object result = m_privateObject.Invoke("get_Position", parameterTypes, arguments);
                // A null result stays null; any other result is wrapped with
                // Point_Accessor.AttachShadow.
                return ((Point_Accessor)((result == null) ? ((Point_Accessor)(result)) : ((Point_Accessor)(global::EldaVan.Material.Point_Accessor.AttachShadow(result)))));
            }
            [Shadowing("set_Position@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The parameter type is the real Point, not the accessor, because that is the
                // setter's signature on the cell.
                parameterTypes[0] = typeof(Point);
                object[] targetArray = arguments;
                int targetIndex = 0;
                // A Point_Accessor is replaced by its Target so the cell receives a Point; null is
                // passed as null.
                object unwrapped = value;
                if ((value != null))
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if ((candidate is BaseShadow))
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                targetArray[targetIndex] = unwrapped;
                m_privateObject.Invoke("set_Position", parameterTypes, arguments);
            }
        }

        [Shadowing("MaterialIndex")]
        public int MaterialIndex
        {
            [Shadowing("get_MaterialIndex@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Unboxing requires the returned object to be a boxed int; any other type throws
                // InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_MaterialIndex", parameterTypes, arguments)));
            }
            [Shadowing("set_MaterialIndex@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(int);
                // Boxes the index so it fits the object array and matches typeof(int).
                arguments[0] = ((object)(value));
                m_privateObject.Invoke("set_MaterialIndex", parameterTypes, arguments);
            }
        }

        /// <summary>
        /// Only a getter is shadowed here, so tests can read this value but not assign it through
        /// the accessor.
        /// </summary>
        [Shadowing("MaterialByte")]
        public byte MaterialByte
        {
            [Shadowing("get_MaterialByte@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((byte)(m_privateObject.Invoke("get_MaterialByte", parameterTypes, arguments)));
            }
        }

        [Shadowing("_position")]
        public Point_Accessor _position
        {
            get
            {
                // Reads the field itself rather than the Position property, so any logic in the
                // property getter is skipped.
                object fieldValue = m_privateObject.GetField("_position");
                return ((Point_Accessor)((fieldValue == null) ? ((Point_Accessor)(fieldValue)) : ((Point_Accessor)(global::EldaVan.Material.Point_Accessor.AttachShadow(fieldValue)))));
            }
            set
            {
                PrivateObject owner = m_privateObject;
                string fieldName = "_position";
                object unwrapped = value;
                if ((value != null))
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if ((candidate is BaseShadow))
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                // Writes the field directly, so whatever set_Position does is skipped.
                owner.SetField(fieldName, unwrapped);
            }
        }

        [Shadowing("_materialIndex")]
        public int _materialIndex
        {
            get
            {
                return ((int)(m_privateObject.GetField("_materialIndex")));
            }
            set
            {
                // Boxes the value and writes the field directly, bypassing set_MaterialIndex.
                m_privateObject.SetField("_materialIndex", ((object)(value)));
            }
        }
    }
}
