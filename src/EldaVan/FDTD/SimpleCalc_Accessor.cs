/*
 * Lets tests reach the private state and methods of EldaVan.FDTD.SimpleCalc through reflection,
 * and satisfies ICalc_Accessor so it can stand in wherever that accessor is expected. Instance
 * members go through m_privateObject, which BaseShadow holds for the wrapped object. Static
 * members, the Types field and SimpleCalcKernel, go through the static m_privateType. Each method
 * call packs its arguments into parallel arrays of types and values, and the target overload is
 * chosen from those types. Nested private objects such as the simulation space come back wrapped
 * in their own accessor.
 */
namespace EldaVan.FDTD
{
    using System;
    using Cudafy;
    using EldaVan;
    using EldaVan.FDTD;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Accesses hidden members in <see cref="EldaVan.FDTD.SimpleCalc" /> for unit tests in the current project.
    /// </summary>
    [ShadowingAttribute(@"EldaVan.FDTD.SimpleCalc")]
    public class SimpleCalc_Accessor : BaseShadow, ICalc_Accessor
    {
        
        #region Static Constructor
        /// <summary>
        /// Static constructor for <see cref="SimpleCalc_Accessor" /> when reflection is used.
        /// </summary>
        static SimpleCalc_Accessor()
        {
            // Locates SimpleCalc by assembly-qualified name once per AppDomain. Every static
            // member below and AttachShadow depend on this value.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.SimpleCalc");
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Creates the accessor with an explicit <see cref="PrivateObject" />.
        /// </summary>
        public SimpleCalc_Accessor(PrivateObject target) : 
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
        /// Creates a <see cref="SimpleCalc_Accessor" /> to shadow a specific target object.
        /// </summary>
        /// <param name="targetInstance">An instance of type <see cref="EldaVan.FDTD.SimpleCalc" />, to be shadowed.</param>
        public static SimpleCalc_Accessor AttachShadow(Object targetInstance)
        {
            // This is the only way besides the PrivateObject constructor to get an accessor. The
            // target is used as given, and nothing here checks that it is a SimpleCalc.
            return new SimpleCalc_Accessor(new PrivateObject(targetInstance, m_privateType));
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
        /// The accessed field _simulationSpace.
        /// </summary>
        [ShadowingAttribute("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                // The field is read as object because its runtime type is the private target type.
                object simulationSpace = m_privateObject.GetField("_simulationSpace");
                // A null field stays null instead of being wrapped. Any other value gets a fresh
                // CSimulationSpace_Accessor on every read, so two reads give two different
                // accessor objects over the same target.
                return ((simulationSpace == null) ? null : CSimulationSpace_Accessor.AttachShadow(simulationSpace));
            }
        }

        /// <summary>
        /// The accessed field _gpu.
        /// </summary>
        [ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                // The cast only succeeds when the field holds a Cudafy GPGPU or null.
                return ((Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
        
        /// <summary>
        /// The accessed field _thisModule.
        /// </summary>
        [ShadowingAttribute("_thisModule")]
        public Cudafy.CudafyModule _thisModule
        {
            get
            {
                return ((Cudafy.CudafyModule)(m_privateObject.GetField("_thisModule")));
            }
        }

        /// <summary>
        /// The accessed field _elapsedTimeInMilliseconds.
        /// <para>Get member accessor of field: <see cref="EldaVan.FDTD.SimpleCalc._elapsedTimeInMilliseconds" />.</para>
        /// <para>Set member accessor of field: <see cref="EldaVan.FDTD.SimpleCalc._elapsedTimeInMilliseconds" />.</para>
        /// </summary>
        [ShadowingAttribute("_elapsedTimeInMilliseconds")]
        public float _elapsedTimeInMilliseconds
        {
            get
            {
                // Unboxes the stored float. The setter below writes straight to the field, which
                // lets a test plant a time without running Execute.
                return ((float)(m_privateObject.GetField("_elapsedTimeInMilliseconds")));
            }
            set
            {
                // The float is boxed as object and stored by reflection, with no validation of the
                // value.
                m_privateObject.SetField("_elapsedTimeInMilliseconds", value);
            }
        }
        
        /// <summary>
        /// The accessed field Types.
        /// </summary>
        [ShadowingAttribute("Types")]
        public static global::System.Type[] Types
        {
            get
            {
                // Reads the static field through the type, so no SimpleCalc instance is needed.
                return ((global::System.Type[])(m_privateType.GetStaticField("Types")));
            }
        }

        /// <summary>
        /// The shadowed property ElapsedTimeInMilliseconds.
        /// <para>Shadow of property: <see cref="EldaVan.FDTD.SimpleCalc.ElapsedTimeInMilliseconds" />.</para>
        /// </summary>
        [ShadowingAttribute("ElapsedTimeInMilliseconds")]
        public float ElapsedTimeInMilliseconds
        {
            [ShadowingAttribute("get_ElapsedTimeInMilliseconds@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter overload.
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The property getter is called as an ordinary method by its get_ name, so any
                // logic in the getter runs, unlike a plain read of _elapsedTimeInMilliseconds.
                return ((float)(m_privateObject.Invoke("get_ElapsedTimeInMilliseconds", argumentTypes, arguments)));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The shadowed method ManualLaunch.
        /// <para>Shadow of method: <see cref="EldaVan.FDTD.SimpleCalc.ManualLaunch(dim3,dim3,float[,,],float[,,],float[,,],float[,,],EldaVan.KindExtent,GridSettings[],Source[],MicrophoneStruct[],float[,],byte[,,],byte[,,],float[],int)" />.</para>
        /// </summary>
        [ShadowingAttribute("ManualLaunch@15")]
        public void ManualLaunch(
                    dim3 blocks, 
                    dim3 threads, 
                    float[,,] devP, 
                    float[,,] devHoriz, 
                    float[,,] devVert, 
                    float[,,] devZSpeeds, 
                    KindExtent kindE, 
                    GridSettings[] devGridSettingsArray, 
                    Source[] devSources, 
                    MicrophoneStruct[] devMicrophones, 
                    float[,] devRecordings, 
                    byte[,,] devMaterialData, 
                    byte[,,] devAdjacentSurfaces, 
                    float[] devAbsorption, 
                    int generation)
        {
            // Both arrays must be 15 long and kept index-aligned. Reflection matches the overload
            // on argumentTypes in order, so reordering, dropping or mistyping an entry makes the
            // lookup fail or pick a different method.
            Type[] argumentTypes = new Type[15];
            object[] arguments = new object[15];
            // Declared types come from the parameter types, not from the runtime values, so a null
            // array still matches its slot.
            argumentTypes[0] = typeof(dim3);
            arguments[0] = blocks;
            argumentTypes[1] = typeof(dim3);
            arguments[1] = threads;
            argumentTypes[2] = typeof(float[,,]);
            arguments[2] = devP;
            argumentTypes[3] = typeof(float[,,]);
            arguments[3] = devHoriz;
            argumentTypes[4] = typeof(float[,,]);
            arguments[4] = devVert;
            argumentTypes[5] = typeof(float[,,]);
            arguments[5] = devZSpeeds;
            // KindExtent is passed by its declared type, and its value is boxed into the object
            // array.
            argumentTypes[6] = typeof(KindExtent);
            arguments[6] = kindE;
            argumentTypes[7] = typeof(GridSettings[]);
            arguments[7] = devGridSettingsArray;
            argumentTypes[8] = typeof(Source[]);
            arguments[8] = devSources;
            argumentTypes[9] = typeof(MicrophoneStruct[]);
            arguments[9] = devMicrophones;
            argumentTypes[10] = typeof(float[,]);
            arguments[10] = devRecordings;
            argumentTypes[11] = typeof(byte[,,]);
            arguments[11] = devMaterialData;
            argumentTypes[12] = typeof(byte[,,]);
            arguments[12] = devAdjacentSurfaces;
            argumentTypes[13] = typeof(float[]);
            arguments[13] = devAbsorption;
            argumentTypes[14] = typeof(int);
            arguments[14] = generation;
            // Runs on the wrapped SimpleCalc instance. Any exception the target throws surfaces
            // from this call.
            m_privateObject.Invoke("ManualLaunch", argumentTypes, arguments);
        }
        
        /// <summary>
        /// The shadowed method Execute.
        /// <para>Shadow of method: <see cref="EldaVan.FDTD.SimpleCalc.Execute()" />.</para>
        /// </summary>
        [ShadowingAttribute("Execute@0")]
        public void Execute()
        {
            // Execute takes no arguments, so both arrays are empty and only the zero-parameter
            // overload can match.
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("Execute", argumentTypes, arguments);
        }
        
        /// <summary>
        /// The shadowed method SimpleCalcKernel.
        /// <para>Shadow of method: <see cref="EldaVan.FDTD.SimpleCalc.SimpleCalcKernel(GThread,float[,,],float[,,],float[,,],float[,,],EldaVan.KindExtent,GridSettings[],byte,Source[],MicrophoneStruct[],float[,],byte[,,],byte[,,],float[],int)" />.</para>
        /// </summary>
        [ShadowingAttribute("SimpleCalcKernel@15")]
        public static void SimpleCalcKernel(
                    GThread thread, 
                    float[,,] p, 
                    float[,,] horiz, 
                    float[,,] vert, 
                    float[,,] zSpeeds, 
                    KindExtent ex, 
                    GridSettings[] devGridAr, 
                    byte emulatingPart, 
                    Source[] srcs, 
                    MicrophoneStruct[] mics, 
                    float[,] recordings, 
                    byte[,,] mat, 
                    byte[,,] adj, 
                    float[] abs, 
                    int generation)
        {
            // Same parallel-array scheme as ManualLaunch, but this kernel has a byte at index 7
            // that ManualLaunch does not take, so the two signatures differ from that point on.
            Type[] argumentTypes = new Type[15];
            object[] arguments = new object[15];
            argumentTypes[0] = typeof(GThread);
            arguments[0] = thread;
            argumentTypes[1] = typeof(float[,,]);
            arguments[1] = p;
            argumentTypes[2] = typeof(float[,,]);
            arguments[2] = horiz;
            argumentTypes[3] = typeof(float[,,]);
            arguments[3] = vert;
            argumentTypes[4] = typeof(float[,,]);
            arguments[4] = zSpeeds;
            argumentTypes[5] = typeof(KindExtent);
            arguments[5] = ex;
            argumentTypes[6] = typeof(GridSettings[]);
            arguments[6] = devGridAr;
            // typeof(byte) must match exactly. Passing an int-typed entry here would not match the
            // byte parameter.
            argumentTypes[7] = typeof(byte);
            arguments[7] = emulatingPart;
            argumentTypes[8] = typeof(Source[]);
            arguments[8] = srcs;
            argumentTypes[9] = typeof(MicrophoneStruct[]);
            arguments[9] = mics;
            argumentTypes[10] = typeof(float[,]);
            arguments[10] = recordings;
            argumentTypes[11] = typeof(byte[,,]);
            arguments[11] = mat;
            argumentTypes[12] = typeof(byte[,,]);
            arguments[12] = adj;
            argumentTypes[13] = typeof(float[]);
            arguments[13] = abs;
            argumentTypes[14] = typeof(int);
            arguments[14] = generation;
            // Invoked statically through the PrivateType, so it needs no wrapped instance. The
            // caller must supply a GThread.
            m_privateType.InvokeStatic("SimpleCalcKernel", argumentTypes, arguments);
        }
        #endregion
    }
}
