namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    /// <summary>
    /// Accessor for FDTDGridSpecStruct
    /// </summary>
    [ShadowingAttribute("EldaVan.FDTD.FDTDGridSpecStruct")]
    public class FDTDGridSpecStruct_Accessor : BaseShadow
    {

        #region Fields

        /// <summary>
        /// Initialized inline rather than in a static constructor. It follows the same rule: the
        /// assembly display name must match, or the type initializer throws.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.FDTDGridSpecStruct");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FDTDGridSpecStruct_Accessor class, that can access to a specified object.
        /// </summary>
        public FDTDGridSpecStruct_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FDTDGridSpecStruct_Accessor class, using the default constructor.
        /// </summary>
        public FDTDGridSpecStruct_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null))
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the FDTDGridSpecStruct type.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Gets the value of the X property, wrapping its getter method.
        /// </summary>
        [ShadowingAttribute("X")]
        public int X
        {
            // X, Y and Z are reached through their getter methods. GetX, GetY and GetZ below are
            // separate methods and are shadowed on their own.
            [ShadowingAttribute("get_X@0")]
            get
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                // Unboxing cast. The getter must return exactly int, or this throws.
                return ((int)(m_privateObject.Invoke("get_X", @__paramTypes, @__paramValues)));
            }
        }

        /// <summary>
        /// Gets the value of the Y property, wrapping its getter method.
        /// </summary>
        [ShadowingAttribute("Y")]
        public int Y
        {
            [ShadowingAttribute("get_Y@0")]
            get
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Y", @__paramTypes, @__paramValues)));
            }
        }

        /// <summary>
        /// Gets the value of the Z property, wrapping its getter method.
        /// </summary>
        [ShadowingAttribute("Z")]
        public int Z
        {
            [ShadowingAttribute("get_Z@0")]
            get
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Z", @__paramTypes, @__paramValues)));
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Casts the accessed object to the FDTDGridSpecStruct_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the FDTDGridSpecStruct type.</remarks>
        public static FDTDGridSpecStruct_Accessor AttachShadow(object target)
        {
            // The target must be an FDTDGridSpecStruct, or its members will not resolve against
            // m_privateType.
            return new FDTDGridSpecStruct_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Accessor for private method GetRank of type EldaVan.FDTD.FDTDGridSpecStruct
        /// </summary>
        [ShadowingAttribute("GetRank@0")]
        public int GetRank()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            // GetRank is a method on the shadowed type and is distinct from the Rank field
            // accessor further down.
            return ((int)(m_privateObject.Invoke("GetRank", @__paramTypes, @__paramValues)));
        }

        /// <summary>
        /// Accessor for private method GetX of type EldaVan.FDTD.FDTDGridSpecStruct
        /// </summary>
        [ShadowingAttribute("GetX@0")]
        public int GetX()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetX", @__paramTypes, @__paramValues)));
        }

        /// <summary>
        /// Accessor for private method GetY of type EldaVan.FDTD.FDTDGridSpecStruct
        /// </summary>
        [ShadowingAttribute("GetY@0")]
        public int GetY()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetY", @__paramTypes, @__paramValues)));
        }

        /// <summary>
        /// Accessor for private method GetZ of type EldaVan.FDTD.FDTDGridSpecStruct
        /// </summary>
        [ShadowingAttribute("GetZ@0")]
        public int GetZ()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetZ", @__paramTypes, @__paramValues)));
        }

        #endregion
        #region Accessor fields

        /// <summary>
        /// Private field Rank of type Int32
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("Rank")]
        public int Rank
        {
            get
            {
                // Rank is read and written as a raw field. SetField runs no property setter, so
                // nothing in the shadowed type reacts to the change.
                return ((int)(m_privateObject.GetField("Rank")));
            }
            set
            {
                m_privateObject.SetField("Rank", value);
            }
        }

        /// <summary>
        /// Private field Dimensions of type Int32[]
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("Dimensions")]
        public int[] Dimensions
        {
            get
            {
                // Arrays are reference types, so changing elements of the returned array changes
                // the field's own array.
                object temp = m_privateObject.GetField("Dimensions");
                return ((int[])(temp));
            }
            set
            {
                // Assigning null or an array of another length is stored as given. Reflection does
                // no size check.
                m_privateObject.SetField("Dimensions", value);
            }
        }

        #endregion
    }
}
