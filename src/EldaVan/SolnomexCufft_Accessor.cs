namespace EldaVan
{
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.FDTD;
    using System;
    using ZedGraph;


    /// <summary>
    /// Accessor for SolnomexCufft
    /// </summary>
    [ShadowingAttribute("EldaVan.SolnomexCufft")]
    public class SolnomexCufft_Accessor : BaseShadow
    {

        #region Fields

        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.SolnomexCufft");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SolnomexCufft_Accessor class, that can access to a specified object.
        /// </summary>
        public SolnomexCufft_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the SolnomexCufft type.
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
        /// Casts the accessed object to the SolnomexCufft_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the SolnomexCufft type.</remarks>
        public static SolnomexCufft_Accessor AttachShadow(object target)
        {
            // Members are looked up on SolnomexCufft rather than on the target's own type, so
            // target should be a SolnomexCufft instance.
            return new SolnomexCufft_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Accessor for private method SetSimulationSpace of type EldaVan.SolnomexCufft
        /// </summary>
        [ShadowingAttribute("SetSimulationSpace@1")]
        public void SetSimulationSpace(EldaVan.FDTD.CSimulationSpace_Accessor simulationSpace)
        {
            Type[] @__paramTypes = new Type[1];
            object[] @__paramValues = new object[1];
            // The declared type is the real CSimulationSpace, not its accessor, so reflection
            // finds the private overload even when a null argument gives no type to match.
            @__paramTypes[0] = typeof(EldaVan.FDTD.CSimulationSpace);
            object[] targetArray = @__paramValues;
            int targetIndex = 0;
            object unwrapped = simulationSpace;
            if ((((object)(simulationSpace)) != null))
            {
                object candidate = unwrapped;
                BaseShadow shadow = (candidate as BaseShadow);
                if ((candidate is BaseShadow))
                {
                    // The private method takes the real object, so the accessor is replaced by the
                    // object it wraps. The accessor itself would not match the parameter type.
                    unwrapped = shadow.Target;
                }
                else
                {
                    unwrapped = candidate;
                }
            }
            targetArray[targetIndex] = unwrapped;
            m_privateObject.Invoke("SetSimulationSpace", @__paramTypes, @__paramValues);
        }

        /// <summary>
        /// Accessor for private method _simulationSpace_GenerationChanged of type EldaVan.SolnomexCufft
        /// </summary>
        [ShadowingAttribute("_simulationSpace_GenerationChanged@2")]
        public void _simulationSpace_GenerationChanged(object sender, int generation)
        {
            Type[] @__paramTypes = new Type[2];
            object[] @__paramValues = new object[2];
            @__paramTypes[0] = typeof(object);
            @__paramTypes[1] = typeof(int);
            object[] targetArray = @__paramValues;
            int targetIndex = 0;
            // A shadow passed as sender is unwrapped, so the handler sees the real object. Null
            // passes through as null.
            object unwrapped = sender;
            if ((((object)(sender)) != null))
            {
                object candidate = unwrapped;
                BaseShadow shadow = (candidate as BaseShadow);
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
            @__paramValues[1] = generation;
            m_privateObject.Invoke("_simulationSpace_GenerationChanged", @__paramTypes, @__paramValues);
        }

        /// <summary>
        /// Accessor for private method SetGPU of type EldaVan.SolnomexCufft
        /// </summary>
        [ShadowingAttribute("SetGPU@1")]
        public void SetGPU(Cudafy.Host.GPGPU gpu)
        {
            Type[] @__paramTypes = new Type[1];
            object[] @__paramValues = new object[1];
            // GPGPU has no accessor here, so the value is passed on as it is.
            @__paramTypes[0] = typeof(Cudafy.Host.GPGPU);
            @__paramValues[0] = gpu;
            m_privateObject.Invoke("SetGPU", @__paramTypes, @__paramValues);
        }

        /// <summary>
        /// Accessor for private method UpdateGraph of type EldaVan.SolnomexCufft
        /// </summary>
        [ShadowingAttribute("UpdateGraph@0")]
        public void UpdateGraph()
        {
            Type[] @__paramTypes = new Type[0];
            object[] @__paramValues = new object[0];
            m_privateObject.Invoke("UpdateGraph", @__paramTypes, @__paramValues);
        }

        #endregion
        #region Accessor fields

        /// <summary>
        /// Private field _zed of type ZedGraph.ZedGraphControl
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("_zed")]
        public ZedGraph.ZedGraphControl _zed
        {
            get
            {
                return ((ZedGraph.ZedGraphControl)(m_privateObject.GetField("_zed")));
            }
            set
            {
                m_privateObject.SetField("_zed", value);
            }
        }

        /// <summary>
        /// Private field _simulationSpace of type EldaVan.FDTD.CSimulationSpace
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("_simulationSpace")]
        public EldaVan.FDTD.CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object temp = m_privateObject.GetField("_simulationSpace");
                // Null stays null rather than becoming a shadow around nothing. Each non-null read
                // builds a new accessor, so two reads never give the same reference, even when the
                // field holds one object.
                return ((EldaVan.FDTD.CSimulationSpace_Accessor)((temp == null ? temp : EldaVan.FDTD.CSimulationSpace_Accessor.AttachShadow(temp))));
            }
            set
            {
                object temp = value;
                if ((((object)(value)) != null))
                {
                    object candidate = temp;
                    BaseShadow shadow = (candidate as BaseShadow);
                    if ((candidate is BaseShadow))
                    {
                        // The wrapped object is stored, because the field holds a CSimulationSpace
                        // and not its accessor.
                        temp = shadow.Target;
                    }
                    else
                    {
                        temp = candidate;
                    }
                }
                m_privateObject.SetField("_simulationSpace", temp);
            }
        }

        /// <summary>
        /// Private field _gpu of type Cudafy.Host.GPGPU
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return ((Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
            set
            {
                m_privateObject.SetField("_gpu", value);
            }
        }

        #endregion
    }
}
