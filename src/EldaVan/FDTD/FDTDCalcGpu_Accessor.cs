/*
 * Lets test code drive EldaVan.FDTD.FDTDCalcGpu through reflection. Each instance member calls the
 * wrapped PrivateObject by member name plus an explicit array of parameter types, which picks the
 * exact overload. Static members go through the shared PrivateType instead. The event is
 * subscribed and unsubscribed through its add_ and remove_ accessor methods called by name. Fields
 * are read or written directly, which bypasses any property logic. An instance comes only from
 * AttachShadow or the PrivateObject constructor, since no parameterless constructor exists here.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan.FDTD
{
    [ShadowingAttribute("EldaVan.FDTD.FDTDCalcGpu")]
    public class FDTDCalcGpu_Accessor : BaseShadow, ICalc_Accessor
    {
        protected static PrivateType m_privateType;

        static FDTDCalcGpu_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.FDTDCalcGpu");
        }

        public FDTDCalcGpu_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static FDTDCalcGpu_Accessor AttachShadow(object target)
        {
            return new FDTDCalcGpu_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("ElapsedTimeInMilliseconds")]
        public float ElapsedTimeInMilliseconds
        {
            [ShadowingAttribute("get_ElapsedTimeInMilliseconds@0")]
            get
            {
                // The empty types array selects the parameterless getter. The boxed result is
                // unboxed to float, so a getter returning any other type throws at the cast.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((float)(this.m_privateObject.Invoke("get_ElapsedTimeInMilliseconds", types, args)));
            }
        }
        
        /// <summary>
        /// Subscribes by invoking the event's add accessor by name. To unsubscribe through
        /// remove_GenerationChanged below, pass the same delegate, because removal matches
        /// delegates by equality.
        /// </summary>
        [ShadowingAttribute("add_GenerationChanged@1")]
        public void add_GenerationChanged(GenerationChangedEventHandler value)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(GenerationChangedEventHandler);
            args[0] = value;
            this.m_privateObject.Invoke("add_GenerationChanged", types, args);
        }
        
        [ShadowingAttribute("remove_GenerationChanged@1")]
        public void remove_GenerationChanged(GenerationChangedEventHandler value)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(GenerationChangedEventHandler);
            args[0] = value;
            this.m_privateObject.Invoke("remove_GenerationChanged", types, args);
        }
        
        /// <summary>
        /// The int argument is boxed into args and passed to the wrapped object's
        /// OnGenerationChanged, which runs that object's own code for a generation change.
        /// </summary>
        [ShadowingAttribute("OnGenerationChanged@1")]
        public virtual void OnGenerationChanged(int generation)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(int);
            args[0] = generation;
            this.m_privateObject.Invoke("OnGenerationChanged", types, args);
        }
        
        /// <summary>
        /// Both get and set go through the shadowed property's accessor methods, so any logic in
        /// them runs. The _generation field accessor below touches only the stored value.
        /// </summary>
        [ShadowingAttribute("Generation")]
        public int Generation
        {
            [ShadowingAttribute("get_Generation@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Generation", types, args)));
            }
            [ShadowingAttribute("set_Generation@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                this.m_privateObject.Invoke("set_Generation", types, args);
            }
        }
        
        [ShadowingAttribute("Execute@0")]
        public void Execute()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            this.m_privateObject.Invoke("Execute", types, args);
        }
        
        /// <summary>
        /// Static, so it is invoked on the type and needs no FDTDCalcGpu instance. The twelve types
        /// entries must list the parameter types in declaration order, or the lookup finds no
        /// matching method. The arrays are passed as references, so values the kernel writes into
        /// p, horiz, vert, zData and the other arrays remain visible to the caller afterwards. The
        /// int arguments are boxed copies.
        /// </summary>
        [ShadowingAttribute("CalcKernel@12")]
        public static void CalcKernel(Cudafy.GThread thread, GridSettings[] devGridAr, int doMur, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] mat, EldaVan.KindExtent ex, Source[] srcs, MicrophoneStruct[] mics, int generation)
        {
            Type[] types = new Type[12];
            object[] args = new object[12];
            types[0] = typeof(Cudafy.GThread);
            args[0] = thread;
            types[1] = typeof(GridSettings[]);
            args[1] = devGridAr;
            types[2] = typeof(int);
            args[2] = doMur;
            types[3] = typeof(float[,,]);
            args[3] = p;
            types[4] = typeof(float[,,]);
            args[4] = horiz;
            types[5] = typeof(float[,,]);
            args[5] = vert;
            types[6] = typeof(float[,,]);
            args[6] = zData;
            types[7] = typeof(byte[,,]);
            args[7] = mat;
            types[8] = typeof(EldaVan.KindExtent);
            args[8] = ex;
            types[9] = typeof(Source[]);
            args[9] = srcs;
            types[10] = typeof(MicrophoneStruct[]);
            args[10] = mics;
            types[11] = typeof(int);
            args[11] = generation;
            m_privateType.InvokeStatic("CalcKernel", types, args);
        }
        
        [ShadowingAttribute("_simulationSpace")]
        public CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                // A null field stays null. A non-null value is wrapped with
                // CSimulationSpace_Accessor.AttachShadow, so callers reach its members through
                // that accessor.
                object field = this.m_privateObject.GetField("_simulationSpace");
                return ((CSimulationSpace_Accessor)((field == null) ? field : CSimulationSpace_Accessor.AttachShadow(field)));
            }
        }
        
        [ShadowingAttribute("_gpu")]
        public Cudafy.Host.GPGPU _gpu
        {
            get
            {
                // Returned by a plain cast with no accessor wrapping; the caller gets the same
                // GPGPU object the shadowed instance holds.
                return ((Cudafy.Host.GPGPU)(this.m_privateObject.GetField("_gpu")));
            }
        }
        
        [ShadowingAttribute("_simConfig")]
        public SimConfig _simConfig
        {
            get
            {
                return ((SimConfig)(this.m_privateObject.GetField("_simConfig")));
            }
        }
        
        /// <summary>
        /// Writing this sets the field directly without calling set_Generation, so anything that
        /// setter does beyond storing the value is skipped.
        /// </summary>
        [ShadowingAttribute("_generation")]
        public int _generation
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("_generation")));
            }
            set
            {
                this.m_privateObject.SetField("_generation", value);
            }
        }
        
        [ShadowingAttribute("_elapsedTimeInMilliseconds")]
        public float _elapsedTimeInMilliseconds
        {
            get
            {
                return ((float)(this.m_privateObject.GetField("_elapsedTimeInMilliseconds")));
            }
            set
            {
                this.m_privateObject.SetField("_elapsedTimeInMilliseconds", value);
            }
        }
        
        [ShadowingAttribute("Types")]
        public static System.Type[] Types
        {
            get
            {
                // A null static field comes back as null. Otherwise the stored Type[] is returned
                // as the same array instance, so changing its elements changes what the shadowed
                // type sees.
                object field = m_privateType.GetStaticField("Types");
                if ((field != null))
                {
                    field = ((System.Type[])(field));
                }
                return ((System.Type[])(field));
            }
        }
    }
}
