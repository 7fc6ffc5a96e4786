namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    /// <summary>
    /// Accessor for KindExtent
    /// </summary>
    [ShadowingAttribute("EldaVan.KindExtent")]
    public class KindExtent_Accessor : BaseShadow
    {

        #region Fields

        /// <summary>
        /// The type is found by this exact assembly name and version. If the EldaVan version or the
        /// type's full name changes, every member here fails at run time, not at compile time.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.KindExtent");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the KindExtent_Accessor class, that can access to a specified object.
        /// </summary>
        public KindExtent_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the KindExtent_Accessor class, using the default constructor.
        /// </summary>
        public KindExtent_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null))
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the KindExtent type.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Gets the value of the Length property, wrapping its getter method.
        /// </summary>
        [ShadowingAttribute("Length")]
        public int Length
        {
            // "@0" matches the zero arguments passed below.
            [ShadowingAttribute("get_Length@0")]
            get
            {
                // The empty type array selects the parameterless get_Length. The name is looked up
                // as a string, so renaming Length breaks this only at run time.
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                // The unboxing cast throws if get_Length stops returning exactly an int.
                return ((int)(m_privateObject.Invoke("get_Length", @__paramTypes, @__paramValues)));
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Casts the accessed object to the KindExtent_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the KindExtent type.</remarks>
        public static KindExtent_Accessor AttachShadow(object target)
        {
            // The target should be a KindExtent, the type bound in m_privateType.
            return new KindExtent_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #region Accessor fields

        /// <summary>
        /// Private field X of type Int32
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // Reads the private field by name, not through a property, so no getter logic
                // runs.
                return ((int)(m_privateObject.GetField("X")));
            }
            set
            {
                // Writes the field directly by name; no KindExtent method runs, so nothing checks
                // the value.
                m_privateObject.SetField("X", value);
            }
        }

        /// <summary>
        /// Private field Y of type Int32
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                // Reads and writes by name, like X.
                return ((int)(m_privateObject.GetField("Y")));
            }
            set
            {
                m_privateObject.SetField("Y", value);
            }
        }

        /// <summary>
        /// Private field Z of type Int32
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                // Reads and writes by name, like X.
                return ((int)(m_privateObject.GetField("Z")));
            }
            set
            {
                m_privateObject.SetField("Z", value);
            }
        }

        #endregion
    }
}
