namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    /// <summary>
    /// Accessor for Program
    /// </summary>
    [ShadowingAttribute("EldaVan.Program")]
    public class Program_Accessor : BaseShadow
    {

        #region Fields

        /// <summary>
        /// The exact assembly name and version must match the loaded EldaVan assembly; a mismatch
        /// fails on first use, not at compile time.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Program");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the Program_Accessor class, that can access to a specified object.
        /// </summary>
        public Program_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the Program type.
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
        /// Casts the accessed object to the Program_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the Program type.</remarks>
        public static Program_Accessor AttachShadow(object target)
        {
            // With no parameterless constructor, instance access always needs an existing Program
            // object. The static members below need none.
            return new Program_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Accessor for private method SystemParametersInfo of type EldaVan.Program
        /// </summary>
        [ShadowingAttribute("SystemParametersInfo@4")]
        public static int SystemParametersInfo(int uAction, int uParam, int lpvParam, int fuWinIni)
        {
            Type[] @__paramTypes = new Type[4];
            object[] @__paramValues = new object[4];
            // These four slots select the int overload of SystemParametersInfo and must stay in
            // the private method's parameter order.
            @__paramTypes[0] = typeof(int);
            @__paramTypes[1] = typeof(int);
            @__paramTypes[2] = typeof(int);
            @__paramTypes[3] = typeof(int);
            // Boxed in the same order as the types above.
            @__paramValues[0] = uAction;
            @__paramValues[1] = uParam;
            @__paramValues[2] = lpvParam;
            @__paramValues[3] = fuWinIni;
            // A static invoke needs no Program instance. The int cast throws if the private
            // method's return type changes.
            return ((int)(m_privateType.InvokeStatic("SystemParametersInfo", @__paramTypes, @__paramValues)));
        }

        /// <summary>
        /// Accessor for private method Main of type EldaVan.Program
        /// </summary>
        [ShadowingAttribute("Main@0")]
        public static void Main()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            // Runs the private Main itself, with all its side effects, inside the calling process.
            m_privateType.InvokeStatic("Main", @__paramTypes, @__paramValues);
        }

        #endregion
        #region Accessor properties

        /// <summary>
        /// Private constant field SPI_SETKEYBOARDCUES of type Int32
        /// </summary>
        [ShadowingAttribute("SPI_SETKEYBOARDCUES")]
        public static int SPI_SETKEYBOARDCUES
        {
            get
            {
                // Read from the Program type at run time, not copied here, so this always reports
                // Program's current value.
                return ((int)(m_privateType.GetStaticField("SPI_SETKEYBOARDCUES")));
            }
        }

        /// <summary>
        /// Private constant field SPIF_SENDWININICHANGE of type Int32
        /// </summary>
        [ShadowingAttribute("SPIF_SENDWININICHANGE")]
        public static int SPIF_SENDWININICHANGE
        {
            get
            {
                return ((int)(m_privateType.GetStaticField("SPIF_SENDWININICHANGE")));
            }
        }

        #endregion
    }
}
