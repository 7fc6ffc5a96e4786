/*
 * Lets unit tests reach the non-public members of EldaVan.RindelImpedanceEstimation and three of
 * its nested types by reflection, through the test framework's PrivateType and PrivateObject. Each
 * accessor class loads its target type once, in a static constructor, into its own m_privateType.
 * AttachShadow or the constructor wraps a real instance in a PrivateObject; instance members then
 * forward to that object, and static members forward to the type. Method and property calls build
 * a Type array that selects the member and a value array in which accessor arguments are replaced
 * by the objects they wrap. Results are then cast or re-wrapped. Fields are read, and in a few
 * cases written, by name.
 */
namespace EldaVan
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for RindelImpedanceEstimation</summary>
    [ShadowingAttribute("EldaVan.RindelImpedanceEstimation")]
    public class RindelImpedanceEstimation_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// The static constructor runs once, before the first use of any static member, so
        /// AttachShadow and the static forwarders always find m_privateType set. The attribute only
        /// silences the analyzer rule against static constructors.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static RindelImpedanceEstimation_Accessor()
        {
            // Resolves the real type from the assembly name and full type name. If the assembly or
            // type cannot be found under these exact strings, every member of this accessor fails.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation");
        }
        
        /// <summary>
        /// Shared by all instances of this accessor. The nested accessor classes below declare
        /// their own field of the same name, so inside them the name refers to their own type.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the RindelImpedanceEstimation_Accessor class, for the given instance. FOR TESTER USE ONLY
        /// </summary>
        /// <param name="castObject">Instance, all of whose members should be mapped onto the EldaVan.RindelImpedanceEstimation class.</param>
        public RindelImpedanceEstimation_Accessor(PrivateObject castObject) : 
                base(castObject)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Exposes the loaded type so tests can call static members or read static fields that have
        /// no forwarder here.
        /// </summary>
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
        /// Wraps an existing RindelImpedanceEstimation object. Every instance forwarder (Invoke,
        /// GetField, SetField) acts on that object, so state changed through one call is seen by
        /// the next.
        /// </summary>
        public static RindelImpedanceEstimation_Accessor AttachShadow(object instance)
        {
            return new RindelImpedanceEstimation_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        /// In each ShadowingAttribute the number after @ matches the parameter count of the
        /// forwarded member, e.g. G@3 has three parameters and EstimateM@0 has none.
        /// </summary>
        [ShadowingAttribute("FrequencyBandFrequencyValue@1")]
        public float FrequencyBandFrequencyValue(FrequencyBand_Accessor band)
        {
            Type[] paramTypes = new Type[1];
            paramTypes[0] = typeof(EldaVan.FrequencyBand);
            object[] paramValues = new object[1];
            // Swaps an accessor for the object it wraps, so reflection sees a real FrequencyBand
            // that matches paramTypes[0]. A null argument is passed on as null, and a non-shadow
            // value is passed on unchanged.
            paramValues[0] = ((band != null) ? ((band is BaseShadow) ? ((BaseShadow)band).Target : band) : band);
            // Invoke returns object; the cast unboxes the float the target method returned. The
            // call runs on the wrapped instance, so this needs an attached shadow.
            return ((float)(m_privateObject.Invoke("FrequencyBandFrequencyValue", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// This overload and the float[] overload share the name and the count tag. Only the Type
        /// array tells reflection which target overload to call: BandCoefficients here, float[]
        /// below.
        /// </summary>
        [ShadowingAttribute("GuessAbsorberType@1")]
        public static AbsorberType GuessAbsorberType(EldaVan.BandCoefficients_Accessor bandCoefficients)
        {
            Type[] paramTypes = new Type[1];
            paramTypes[0] = typeof(EldaVan.BandCoefficients);
            object[] paramValues = new object[1];
            paramValues[0] = ((bandCoefficients != null) ? ((bandCoefficients is BaseShadow) ? ((BaseShadow)bandCoefficients).Target : bandCoefficients) : bandCoefficients);
            object result = m_privateType.InvokeStatic("GuessAbsorberType", paramTypes, paramValues);
            // The returned value is wrapped in the nested AbsorberType accessor, so tests compare
            // it with AbsorberType.Porous, Membrane or Resonator rather than with the real value.
            // A null result stays null.
            return ((EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType)((result != null) ? AbsorberType.AttachShadow(result) : null));
        }
        
        [ShadowingAttribute("GuessAbsorberType@1")]
        public static AbsorberType GuessAbsorberType(float[] absorptionCoefficients)
        {
            Type[] paramTypes = new Type[1];
            paramTypes[0] = typeof(float[]);
            object[] paramValues = new object[1];
            // An array is not an accessor, so it goes in as is; a null array is passed through to
            // the target method.
            paramValues[0] = absorptionCoefficients;
            object result = m_privateType.InvokeStatic("GuessAbsorberType", paramTypes, paramValues);
            return ((EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType)((result != null) ? AbsorberType.AttachShadow(result) : null));
        }
        
        /// <summary>
        /// Returns nothing. To see its effect, read members of the same target afterwards, such as
        /// _imaginaryTerms or EstimatedImaginaryTermsArray.
        /// </summary>
        [ShadowingAttribute("EstimateImaginaryTerms@0")]
        public void EstimateImaginaryTerms()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("EstimateImaginaryTerms", paramTypes, paramValues);
        }
        
        /// <summary>
        /// For example, EstimateD(2.5f) boxes 2.5f into paramValues[0], calls EstimateD(float) on
        /// the wrapped object, and unboxes the float it returns.
        /// </summary>
        [ShadowingAttribute("EstimateD@1")]
        public float EstimateD(float speedOfSound)
        {
            Type[] paramTypes = new Type[1];
            paramTypes[0] = typeof(float);
            object[] paramValues = new object[1];
            paramValues[0] = speedOfSound;
            return ((float)(m_privateObject.Invoke("EstimateD", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Takes no arguments, so its result depends only on the state of the wrapped instance; set
        /// up that state through the other members first.
        /// </summary>
        [ShadowingAttribute("EstimateM@0")]
        public float EstimateM()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((float)(m_privateObject.Invoke("EstimateM", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Static, so no attached instance is needed. Passing AbsorberType.Porous sends the object
        /// that accessor wraps as the single argument, and the FrequencyBand that comes back is
        /// wrapped in a FrequencyBand_Accessor.
        /// </summary>
        [ShadowingAttribute("WhatBandToUse@1")]
        public static EldaVan.FrequencyBand_Accessor WhatBandToUse(AbsorberType absorberType)
        {
            Type[] paramTypes = new Type[1];
            // Names the nested type of the real class, not the accessor of the same name, because
            // reflection matches the parameter types of the real method.
            paramTypes[0] = typeof(EldaVan.RindelImpedanceEstimation.AbsorberType);
            object[] paramValues = new object[1];
            paramValues[0] = ((absorberType != null) ? ((absorberType is BaseShadow) ? ((BaseShadow)absorberType).Target : absorberType) : absorberType);
            object result = (object)m_privateType.InvokeStatic("WhatBandToUse", paramTypes, paramValues);
            // A null result stays null instead of being wrapped.
            return ((EldaVan.FrequencyBand_Accessor)((result != null) ? FrequencyBand_Accessor.AttachShadow(result) : null));
        }
        
        /// <summary>
        /// Calls the method directly, as distinct from the EstimatedResistanceTerm property below,
        /// which goes through the property's own accessor methods.
        /// </summary>
        [ShadowingAttribute("EstimateResistanceTerm@0")]
        public float EstimateResistanceTerm()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((float)(m_privateObject.Invoke("EstimateResistanceTerm", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// The first parameter is a FrequencyBand accessor despite its name. G(band, 0.5f, 2f)
        /// sends {band's wrapped object, 0.5f, 2f}, in that order, to the static G on the real
        /// type.
        /// </summary>
        [ShadowingAttribute("G@3")]
        public static float G(EldaVan.FrequencyBand_Accessor omega, float alphaS, float acousticImpedance)
        {
            Type[] paramTypes = new Type[3];
            paramTypes[0] = typeof(EldaVan.FrequencyBand);
            paramTypes[1] = typeof(float);
            paramTypes[2] = typeof(float);
            object[] paramValues = new object[3];
            // Uses the same unwrap rule as every other accessor argument: null stays null and a
            // shadow gives up its Target.
            paramValues[0] = ((omega != null) ? ((omega is BaseShadow) ? ((BaseShadow)omega).Target : omega) : omega);
            paramValues[1] = alphaS;
            paramValues[2] = acousticImpedance;
            return ((float)(m_privateType.InvokeStatic("G", paramTypes, paramValues)));
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// A C# property compiles to get_ and set_ methods, so this wrapper reaches it by invoking
        /// those methods by name.
        /// </summary>
        [ShadowingAttribute("EstimatedResistanceTerm")]
        public float EstimatedResistanceTerm
        {
            [ShadowingAttribute("get_EstimatedResistanceTerm@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Reads through the real property getter rather than a field, so any logic in that
                // getter runs.
                return ((float)(m_privateObject.Invoke("get_EstimatedResistanceTerm", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_EstimatedResistanceTerm@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                paramTypes[0] = typeof(float);
                object[] paramValues = new object[1];
                paramValues[0] = value;
                m_privateObject.Invoke("set_EstimatedResistanceTerm", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Returns whatever array reference the real getter returns, and the setter hands the given
        /// array to the real setter.
        /// </summary>
        [ShadowingAttribute("EstimatedImaginaryTermsArray")]
        public float[] EstimatedImaginaryTermsArray
        {
            [ShadowingAttribute("get_EstimatedImaginaryTermsArray@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((float[])(m_privateObject.Invoke("get_EstimatedImaginaryTermsArray", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_EstimatedImaginaryTermsArray@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                paramTypes[0] = typeof(float[]);
                object[] paramValues = new object[1];
                paramValues[0] = value;
                m_privateObject.Invoke("set_EstimatedImaginaryTermsArray", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Read-only here: it reads the private field directly, bypassing any property, and wraps
        /// the value in the nested AbsorberType accessor.
        /// </summary>
        [ShadowingAttribute("_absorberType")]
        public EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType _absorberType
        {
            get
            {
                // GetField reads by field name on the wrapped instance, so renaming the field in
                // the real class breaks this at run time, not at compile time.
                object result = (object)m_privateObject.GetField("_absorberType");
                return ((EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType)((result != null) ? AbsorberType.AttachShadow(result) : null));
            }
        }
        
        /// <summary>
        /// Exposes the stored coefficients array of the wrapped object without any wrapping.
        /// </summary>
        [ShadowingAttribute("_absorptionCoefficients")]
        public float[] _absorptionCoefficients
        {
            get
            {
                object result = (object)m_privateObject.GetField("_absorptionCoefficients");
                // A cast of null to float[] yields null, so an unset field reads as null here.
                return ((float[])(((float[])(result))));
            }
        }
        
        /// <summary>
        /// Unboxes the float field. A value-type field always holds a value, so there is no null
        /// case.
        /// </summary>
        [ShadowingAttribute("_acousticImpedance")]
        public float _acousticImpedance
        {
            get
            {
                return ((float)(m_privateObject.GetField("_acousticImpedance")));
            }
        }
        
        /// <summary>
        /// Wrapped like every other field of an EldaVan type, so tests get a
        /// BandCoefficients_Accessor or null.
        /// </summary>
        [ShadowingAttribute("_bandCoefficients")]
        public EldaVan.BandCoefficients_Accessor _bandCoefficients
        {
            get
            {
                object result = (object)m_privateObject.GetField("_bandCoefficients");
                return ((EldaVan.BandCoefficients_Accessor)((result != null) ? BandCoefficients_Accessor.AttachShadow(result) : null));
            }
        }
        
        [ShadowingAttribute("_whatBandToUse")]
        public EldaVan.FrequencyBand_Accessor _whatBandToUse
        {
            get
            {
                object result = (object)m_privateObject.GetField("_whatBandToUse");
                return ((EldaVan.FrequencyBand_Accessor)((result != null) ? FrequencyBand_Accessor.AttachShadow(result) : null));
            }
        }
        
        /// <summary>
        /// The only field of the outer class that this accessor can also write. Lets a test plant
        /// imaginary terms before calling methods that read them.
        /// </summary>
        [ShadowingAttribute("_imaginaryTerms")]
        public EldaVan.BandCoefficients_Accessor _imaginaryTerms
        {
            get
            {
                object result = (object)m_privateObject.GetField("_imaginaryTerms");
                return ((EldaVan.BandCoefficients_Accessor)((result != null) ? BandCoefficients_Accessor.AttachShadow(result) : null));
            }
            set
            {
                // Stores the object behind an accessor rather than the accessor itself; otherwise
                // the field would receive an object of the wrong type.
                m_privateObject.SetField("_imaginaryTerms", ((value != null) ? ((value is BaseShadow) ? ((BaseShadow)value).Target : value) : value));
            }
        }
        #endregion
        
        /// <summary>
        ///Accessor for AbsorberType
        ///</summary>
        [ShadowingAttribute("EldaVan.RindelImpedanceEstimation+AbsorberType")]
        public class AbsorberType : BaseShadow
        {
            #region Fields
            /// <summary>
            /// Loads the nested type once, before any of its static properties or AttachShadow are
            /// used.
            /// </summary>
            [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
            static AbsorberType()
            {
                // The '+' is the reflection syntax for a type nested inside
                // RindelImpedanceEstimation.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+AbsorberType");
            }
            
            /// <summary>
            /// Separate from the outer class's m_privateType; AttachShadow and the static
            /// properties of this class use this one.
            /// </summary>
            protected static PrivateType m_privateType;
            #endregion
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the AbsorberType_Accessor class, for the given instance. FOR TESTER USE ONLY
            /// </summary>
            /// <param name="castObject">Instance, all of whose members should be mapped onto the EldaVan.RindelImpedanceEstimation+AbsorberType class.</param>
            public AbsorberType(PrivateObject castObject) : 
                    base(castObject)
            {
            }
            
            /// <summary>
            /// Initializes a new instance of the AbsorberType_Accessor class. FOR TESTER USE ONLY
            /// </summary>
            public AbsorberType() : 
                    base(new PrivateObject(m_privateType.ReferencedType, null))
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
            
            /// <summary>
            /// Reads and writes the underlying integer held in the field named value__ of the
            /// wrapped value.
            /// </summary>
            [ShadowingAttribute("value__")]
            public int value__
            {
                get
                {
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }
            
            /// <summary>
            /// Reads the static field by name from the real type and wraps it. Porous, Membrane and
            /// Resonator follow the same pattern, one wrapper per named value.
            /// </summary>
            [ShadowingAttribute("Porous")]
            public static RindelImpedanceEstimation_Accessor.AbsorberType Porous
            {
                get
                {
                    // GetStaticField needs no instance, so these properties work before any shadow
                    // is attached.
                    object result = m_privateType.GetStaticField("Porous");
                    return ((result != null) ? AttachShadow(result) : null);
                }
            }
            
            [ShadowingAttribute("Membrane")]
            public static RindelImpedanceEstimation_Accessor.AbsorberType Membrane
            {
                get
                {
                    object result = m_privateType.GetStaticField("Membrane");
                    return ((result != null) ? AttachShadow(result) : null);
                }
            }
            
            [ShadowingAttribute("Resonator")]
            public static RindelImpedanceEstimation_Accessor.AbsorberType Resonator
            {
                get
                {
                    object result = m_privateType.GetStaticField("Resonator");
                    return ((result != null) ? AttachShadow(result) : null);
                }
            }
            #endregion
            
            #region Methods
            /// <summary>
            /// Used by the outer class to wrap AbsorberType values returned from GuessAbsorberType,
            /// WhatBandToUse and the _absorberType field.
            /// </summary>
            public static RindelImpedanceEstimation_Accessor.AbsorberType AttachShadow(object instance)
            {
                return new RindelImpedanceEstimation_Accessor.AbsorberType(new PrivateObject(instance, m_privateType));
            }
            #endregion
        }

        /// <summary>
        ///Accessor for ResistanceTermSolutionType
        ///</summary>
        [ShadowingAttribute("EldaVan.RindelImpedanceEstimation+ResistanceTermSolutionType")]
        public class ResistanceTermSolutionType : BaseShadow
        {
            #region Fields
            /// <summary>
            /// Loads the nested ResistanceTermSolutionType once, in the same way as AbsorberType
            /// above.
            /// </summary>
            [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
            static ResistanceTermSolutionType()
            {
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+ResistanceTermSolutionType");
            }
            
            protected static PrivateType m_privateType;
            #endregion
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the ResistanceTermSolutionType_Accessor class, for the given instance. FOR TESTER USE ONLY
            /// </summary>
            /// <param name="castObject">Instance, all of whose members should be mapped onto the EldaVan.RindelImpedanceEstimation+ResistanceTermSolutionType class.</param>
            public ResistanceTermSolutionType(PrivateObject castObject) : 
                    base(castObject)
            {
            }
            
            /// <summary>
            /// Initializes a new instance of the ResistanceTermSolutionType_Accessor class. FOR TESTER USE ONLY
            /// </summary>
            public ResistanceTermSolutionType() : 
                    base(new PrivateObject(m_privateType.ReferencedType, null))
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
            
            /// <summary>
            /// Same underlying-value access as AbsorberType.value__, but on a
            /// ResistanceTermSolutionType value.
            /// </summary>
            [ShadowingAttribute("value__")]
            public int value__
            {
                get
                {
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }
            
            /// <summary>
            /// Hard and Soft are read as static fields by name from the real nested type and
            /// wrapped, like the AbsorberType values.
            /// </summary>
            [ShadowingAttribute("Hard")]
            public static RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType Hard
            {
                get
                {
                    object result = m_privateType.GetStaticField("Hard");
                    return ((result != null) ? AttachShadow(result) : null);
                }
            }
            
            [ShadowingAttribute("Soft")]
            public static RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType Soft
            {
                get
                {
                    object result = m_privateType.GetStaticField("Soft");
                    return ((result != null) ? AttachShadow(result) : null);
                }
            }
            #endregion
            
            #region Methods
            /// <summary>
            /// Wraps any object as this accessor; nothing in this file calls it, but tests can use
            /// it to wrap values they obtain by reflection.
            /// </summary>
            public static RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType AttachShadow(object instance)
            {
                return new RindelImpedanceEstimation_Accessor.ResistanceTermSolutionType(new PrivateObject(instance, m_privateType));
            }
            #endregion
        }
        
        /// <summary>
        ///Accessor for ZfStar
        ///</summary>
        [ShadowingAttribute("EldaVan.RindelImpedanceEstimation+ZfStar")]
        public class ZfStar : BaseShadow
        {
            #region Fields
            /// <summary>
            /// Unlike the two nested accessors above, ZfStar has no parameterless constructor, so
            /// it can only wrap an existing object; its useful members are static.
            /// </summary>
            [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
            static ZfStar()
            {
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.RindelImpedanceEstimation+ZfStar");
            }
            
            protected static PrivateType m_privateType;
            #endregion
            #region Constructors
            /// <summary>
            /// Initializes a new instance of the ZfStar_Accessor class, for the given instance. FOR TESTER USE ONLY
            /// </summary>
            /// <param name="castObject">Instance, all of whose members should be mapped onto the EldaVan.RindelImpedanceEstimation+ZfStar class.</param>
            public ZfStar(PrivateObject castObject) : 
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
            /// Wraps an existing ZfStar object. The static forwarders below do not need one.
            /// </summary>
            public static RindelImpedanceEstimation_Accessor.ZfStar AttachShadow(object instance)
            {
                return new RindelImpedanceEstimation_Accessor.ZfStar(new PrivateObject(instance, m_privateType));
            }
            
            /// <summary>
            /// Static: forwards band (unwrapped) and acousticImpedance, in that order, to
            /// ZfStar.Get on the real nested type and unboxes the float result.
            /// </summary>
            [ShadowingAttribute("Get@2")]
            public static float Get(EldaVan.FrequencyBand_Accessor band, float acousticImpedance)
            {
                Type[] paramTypes = new Type[2];
                paramTypes[0] = typeof(EldaVan.FrequencyBand);
                paramTypes[1] = typeof(float);
                object[] paramValues = new object[2];
                paramValues[0] = ((band != null) ? ((band is BaseShadow) ? ((BaseShadow)band).Target : band) : band);
                paramValues[1] = acousticImpedance;
                return ((float)(m_privateType.InvokeStatic("Get", paramTypes, paramValues)));
            }
            
            /// <summary>
            /// Takes only the band. The Type array with one FrequencyBand entry selects this
            /// method.
            /// </summary>
            [ShadowingAttribute("GetOverRhoC@1")]
            public static float GetOverRhoC(EldaVan.FrequencyBand_Accessor band)
            {
                Type[] paramTypes = new Type[1];
                paramTypes[0] = typeof(EldaVan.FrequencyBand);
                object[] paramValues = new object[1];
                paramValues[0] = ((band != null) ? ((band is BaseShadow) ? ((BaseShadow)band).Target : band) : band);
                return ((float)(m_privateType.InvokeStatic("GetOverRhoC", paramTypes, paramValues)));
            }
            
            /// <summary>
            /// Same arguments as Get but forwards to GetSquared; for example, GetSquared(band, 2f)
            /// sends {band's wrapped object, 2f} and unboxes the float it returns.
            /// </summary>
            [ShadowingAttribute("GetSquared@2")]
            public static float GetSquared(EldaVan.FrequencyBand_Accessor band, float acousticImpedance)
            {
                Type[] paramTypes = new Type[2];
                paramTypes[0] = typeof(EldaVan.FrequencyBand);
                paramTypes[1] = typeof(float);
                object[] paramValues = new object[2];
                paramValues[0] = ((band != null) ? ((band is BaseShadow) ? ((BaseShadow)band).Target : band) : band);
                paramValues[1] = acousticImpedance;
                return ((float)(m_privateType.InvokeStatic("GetSquared", paramTypes, paramValues)));
            }
            #endregion
        }
    }
}
