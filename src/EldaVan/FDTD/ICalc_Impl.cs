namespace EldaVan.FDTD
{
    using System;
    using EldaVan.FDTD;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Accesses hidden members in <see cref="EldaVan.FDTD.ICalc" /> for unit tests in the current project.
    /// </summary>
    public class ICalc_Impl : BaseShadow, ICalc_Accessor
    {
        
        #region Static Constructor
        /// <summary>
        /// Static constructor for <see cref="ICalc_Impl" /> when reflection is used.
        /// </summary>
        static ICalc_Impl()
        {
            // The string names the interface, so members are reached through the interface type. A
            // renamed interface or assembly breaks every call here at type initialization.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.ICalc");
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Creates the accessor with an explicit <see cref="PrivateObject" />.
        /// </summary>
        public ICalc_Impl(PrivateObject target) : 
                base(target)
        {
        }
        #endregion
        
        #region Static Shadow
        /// <summary>
        /// Returns the Type object for which Shadow direct of virtual method invocation have been prepared.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Creates a <see cref="ICalc_Impl" /> to shadow a specific target object.
        /// </summary>
        /// <param name="targetInstance">An instance of type <see cref="EldaVan.FDTD.ICalc" />, to be shadowed.</param>
        public static ICalc_Impl AttachShadow(Object targetInstance)
        {
            // Calls made through the returned shadow act on targetInstance itself.
            return new ICalc_Impl(new PrivateObject(targetInstance, m_privateType));
        }
        #endregion
        
        #region Fields
        /// <summary>
        /// The private type's reflection info, where additional non-public / static members can be accessed.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Properties
        /// <summary>
        /// The shadowed property ElapsedTimeInMilliseconds.
        /// <para>Shadow of property: <see cref="EldaVan.FDTD.ICalc.ElapsedTimeInMilliseconds" />.</para>
        /// </summary>
        [ShadowingAttribute("ElapsedTimeInMilliseconds")]
        public virtual float ElapsedTimeInMilliseconds
        {
            [ShadowingAttribute("get_ElapsedTimeInMilliseconds@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter. Adding an
                // overload that takes parameters does not change which member is called.
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The result is unboxed to float, so changing the property's type makes this throw
                // InvalidCastException.
                return ((float)(m_privateObject.Invoke("get_ElapsedTimeInMilliseconds", argumentTypes, arguments)));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The shadowed method Execute.
        /// <para>Shadow of method: <see cref="EldaVan.FDTD.ICalc.Execute()" />.</para>
        /// </summary>
        [ShadowingAttribute("Execute@0")]
        public virtual void Execute()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("Execute", argumentTypes, arguments);
        }
        #endregion
    }
}
