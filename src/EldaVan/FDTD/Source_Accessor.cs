/*
 * Exposes EldaVan.FDTD.Source to tests through reflection. Mutate forwards its six arguments to
 * the wrapped object's Mutate. The getters read the fields X, Y, Z, Frequency, PressureAmplitude,
 * InvokeAtGeneration and Type straight off that object. No field setters are offered here, so a
 * test can change a Source through this accessor only by calling Mutate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan.FDTD
{
    [ShadowingAttribute("EldaVan.FDTD.Source")]
    public class Source_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Source_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.Source");
        }

        public Source_Accessor(PrivateObject target) : base(target)
        {
        }

        /// <summary>
        /// Creates a fresh Source through its parameterless constructor, because the argument array
        /// is null, and wraps it.
        /// </summary>
        public Source_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Source_Accessor AttachShadow(object target)
        {
            return new Source_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Every parameter is marked Optional, so a C# caller may leave any of them out. An omitted
        /// int or float arrives as 0 and is forwarded exactly like an explicit 0; for example,
        /// Mutate(x: 5) passes 5, 0, 0, 0f, 0f, 0.
        /// </summary>
        [ShadowingAttribute("Mutate@6")]
        public void Mutate([Optional()] int x, [Optional()] int y, [Optional()] int z, [Optional()] float frequency, [Optional()] float pressureAmplitude, [Optional()] int type)
        {
            System.Type[] types = new System.Type[6];
            object[] args = new object[6];
            types[0] = typeof(int);
            args[0] = x;
            types[1] = typeof(int);
            args[1] = y;
            types[2] = typeof(int);
            args[2] = z;
            types[3] = typeof(float);
            args[3] = frequency;
            types[4] = typeof(float);
            args[4] = pressureAmplitude;
            types[5] = typeof(int);
            args[5] = type;
            // The types array fixes the overload as (int, int, int, float, float, int). The target
            // must have a Mutate with exactly that signature.
            this.m_privateObject.Invoke("Mutate", types, args);
        }
        
        [ShadowingAttribute("X")]
        public int X
        {
            get
            {
                // Reads the field itself rather than a property. The unbox to int throws if the
                // field has any other type.
                return ((int)(this.m_privateObject.GetField("X")));
            }
        }
        
        [ShadowingAttribute("Y")]
        public int Y
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("Y")));
            }
        }
        
        [ShadowingAttribute("Z")]
        public int Z
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("Z")));
            }
        }
        
        [ShadowingAttribute("Frequency")]
        public float Frequency
        {
            get
            {
                // Frequency and PressureAmplitude are unboxed to float, so the shadowed fields
                // must be float, not double.
                return ((float)(this.m_privateObject.GetField("Frequency")));
            }
        }
        
        [ShadowingAttribute("PressureAmplitude")]
        public float PressureAmplitude
        {
            get
            {
                return ((float)(this.m_privateObject.GetField("PressureAmplitude")));
            }
        }
        
        [ShadowingAttribute("InvokeAtGeneration")]
        public int InvokeAtGeneration
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("InvokeAtGeneration")));
            }
        }
        
        [ShadowingAttribute("Type")]
        public int Type
        {
            get
            {
                return ((int)(this.m_privateObject.GetField("Type")));
            }
        }
    }
}
