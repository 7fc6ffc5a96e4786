namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    /// <summary>
    /// Accessor for MicrophoneStruct
    /// </summary>
    [ShadowingAttribute("EldaVan.FDTD.MicrophoneStruct")]
    public class MicrophoneStruct_Accessor : BaseShadow
    {

        #region Fields

        /// <summary>
        /// The type is looked up by assembly display name and full type name when this class is
        /// first used. Renaming the type, its namespace or the assembly makes every member here
        /// fail at run time, not at compile time.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.MicrophoneStruct");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MicrophoneStruct_Accessor class, that can access to a specified object.
        /// </summary>
        public MicrophoneStruct_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MicrophoneStruct_Accessor class, using the default constructor.
        /// </summary>
        public MicrophoneStruct_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null))
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the MicrophoneStruct type.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Casts the accessed object to the MicrophoneStruct_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the MicrophoneStruct type.</remarks>
        public static MicrophoneStruct_Accessor AttachShadow(object target)
        {
            // A struct passed here is boxed, so the accessor reads a copy. Later changes to the
            // caller's value are not seen through it.
            return new MicrophoneStruct_Accessor(new PrivateObject(target, m_privateType));
        }

        #endregion
        #region Accessor fields

        /// <summary>
        /// Private field X of type Int32
        /// </summary>
        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // Unboxing needs the exact type, so X must stay an Int32 field. There is no
                // setter, so tests can only read X, Y and Z.
                return ((int)(m_privateObject.GetField("X")));
            }
        }

        /// <summary>
        /// Private field Y of type Int32
        /// </summary>
        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return ((int)(m_privateObject.GetField("Y")));
            }
        }

        /// <summary>
        /// Private field Z of type Int32
        /// </summary>
        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return ((int)(m_privateObject.GetField("Z")));
            }
        }

        #endregion
    }
}
