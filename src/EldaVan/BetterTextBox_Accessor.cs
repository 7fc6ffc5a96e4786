namespace EldaVan
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for BetterTextBox</summary>
    [ShadowingAttribute("EldaVan.BetterTextBox")]
    public class BetterTextBox_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// The type is built in a static constructor rather than inline, so the CA1810 analyzer
        /// warning is suppressed here.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static BetterTextBox_Accessor()
        {
            // The shadowed type is found by reflection from these two strings. Renaming
            // EldaVan.BetterTextBox or its assembly breaks every use of this accessor, and a
            // failure here surfaces as a TypeInitializationException.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.BetterTextBox");
        }
        
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the BetterTextBox_Accessor class, for the given instance. FOR TESTER USE ONLY
        /// </summary>
        /// <param name="castObject">Instance, all of whose members should be mapped onto the EldaVan.BetterTextBox class.</param>
        public BetterTextBox_Accessor(PrivateObject castObject) : 
                base(castObject)
        {
        }
        #endregion
        
        #region Properties
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Wraps an existing object. Members are looked up on m_privateType, so instance should be
        /// a BetterTextBox.
        /// </summary>
        public static BetterTextBox_Accessor AttachShadow(object instance)
        {
            return new BetterTextBox_Accessor(new PrivateObject(instance, m_privateType));
        }
        #endregion
    }
}
