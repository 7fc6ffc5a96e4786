/*
 * Gives tests reflective access to EldaVan.Material.Extent. Instance methods and property
 * accessors are forwarded by name and exact parameter types to the wrapped PrivateObject, and the
 * static Three is read through the shared PrivateType. Array results are turned into
 * Range_Accessor wrappers element by element through TransferArray. The two SetFloatRange
 * overloads and the two indexers reach different target methods only because of the declared
 * parameter type sent with each argument. The fields _floatRanges and _kindE are accessed
 * directly, so writing _kindE skips anything set_KindE does.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan.Material
{
    [ShadowingAttribute("EldaVan.Material.Extent")]
    public class Extent_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Extent_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.Extent");
        }

        public Extent_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Extent_Accessor AttachShadow(object target)
        {
            return new Extent_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("GetMax@0")]
        public int GetMax()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The empty types array selects the parameterless GetMax. Its boxed result is unboxed
            // to int.
            return ((int)(this.m_privateObject.Invoke("GetMax", types, args)));
        }
        
        [ShadowingAttribute("Rank")]
        public int Rank
        {
            [ShadowingAttribute("get_Rank@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Rank", types, args)));
            }
        }
        
        [ShadowingAttribute("FloatRanges")]
        public Range_Accessor[] FloatRanges
        {
            [ShadowingAttribute("get_FloatRanges@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                object result = this.m_privateObject.Invoke("get_FloatRanges", types, args);
                // A null result is returned as null, cast to the accessor array type.
                if ((result == null))
                {
                    result = ((EldaVan.Material.Range_Accessor[])(result));
                }
                else
                {
                    object raw = result;
                    result = ((System.Array)(raw));
                    Type expectedType = typeof(EldaVan.Material.Range_Accessor[]);
                    // If the runtime array type is not already Range_Accessor[], TransferArray
                    // builds an array of that type, passing each element through
                    // Range_Accessor.AttachShadow. If the type already matches, the array is
                    // returned as it is.
                    if ((((object)(expectedType)) != ((object)(raw.GetType()))))
                    {
                        Type targetType = expectedType;
                        result = TransferArray(((System.Array)(result)), targetType, new BaseShadow.ElementConverter(EldaVan.Material.Range_Accessor.AttachShadow));
                    }
                }
                return ((EldaVan.Material.Range_Accessor[])(result));
            }
        }
        
        [ShadowingAttribute("X")]
        public int X
        {
            [ShadowingAttribute("get_X@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_X", types, args)));
            }
        }
        
        [ShadowingAttribute("Y")]
        public int Y
        {
            [ShadowingAttribute("get_Y@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Y", types, args)));
            }
        }
        
        [ShadowingAttribute("Z")]
        public int Z
        {
            [ShadowingAttribute("get_Z@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Z", types, args)));
            }
        }
        
        [ShadowingAttribute("KindE")]
        public EldaVan.KindExtent KindE
        {
            [ShadowingAttribute("get_KindE@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The boxed KindExtent returned by get_KindE is cast back to EldaVan.KindExtent.
                return ((EldaVan.KindExtent)(this.m_privateObject.Invoke("get_KindE", types, args)));
            }
            [ShadowingAttribute("set_KindE@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(EldaVan.KindExtent);
                args[0] = value;
                // types[0] names KindExtent so that reflection binds to the one-argument setter.
                this.m_privateObject.Invoke("set_KindE", types, args);
            }
        }
        
        [ShadowingAttribute("ToCudaExtent@0")]
        public GASS.CUDA.cudaExtent ToCudaExtent()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The returned cudaExtent is unboxed, so the caller gets its own copy of the value.
            return ((GASS.CUDA.cudaExtent)(this.m_privateObject.Invoke("ToCudaExtent", types, args)));
        }
        
        /// <summary>
        /// This overload and the char overload below have the same shadowing name. Because types[0]
        /// is int here, the target's int SetFloatRange is called, while the char overload reaches
        /// the char version.
        /// </summary>
        [ShadowingAttribute("SetFloatRange@3")]
        public void SetFloatRange(int dimension, float min, float max)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(int);
            args[0] = dimension;
            types[1] = typeof(float);
            args[1] = min;
            types[2] = typeof(float);
            args[2] = max;
            this.m_privateObject.Invoke("SetFloatRange", types, args);
        }
        
        /// <summary>
        /// A char dimension such as 'x' reaches the target's char overload, not the int one,
        /// because types[0] is char.
        /// </summary>
        [ShadowingAttribute("SetFloatRange@3")]
        public void SetFloatRange(char dimension, float min, float max)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(char);
            args[0] = dimension;
            types[1] = typeof(float);
            args[1] = min;
            types[2] = typeof(float);
            args[2] = max;
            this.m_privateObject.Invoke("SetFloatRange", types, args);
        }
        
        [ShadowingAttribute("GetStepSize@1")]
        public float GetStepSize(int dimension)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(int);
            args[0] = dimension;
            // The dimension is passed as int, and the result is unboxed to float.
            return ((float)(this.m_privateObject.Invoke("GetStepSize", types, args)));
        }
        
        [ShadowingAttribute("Item")]
        public int this[EldaVan.FDTD.SliceDimension_Accessor sliceDimension]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(EldaVan.FDTD.SliceDimension);
                // A SliceDimension_Accessor is unwrapped to its Target before the call so that
                // get_Item receives the real SliceDimension value; null is passed on as null.
                // types[0] names the real type, not the accessor type.
                args[0] = ((sliceDimension != null)? ((sliceDimension is BaseShadow)? ((BaseShadow)(sliceDimension)).Target:sliceDimension):sliceDimension);
                return ((int)(this.m_privateObject.Invoke("get_Item", types, args)));
            }
        }
        
        [ShadowingAttribute("Item")]
        public int this[int index]
        {
            [ShadowingAttribute("get_Item@1")]
            get
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = index;
                // Because types[0] is int, the int get_Item overload is selected, separate from
                // the SliceDimension indexer above.
                return ((int)(this.m_privateObject.Invoke("get_Item", types, args)));
            }
        }
        
        [ShadowingAttribute("_floatRanges")]
        public Range_Accessor[] _floatRanges
        {
            get
            {
                // The same null and array-conversion steps as FloatRanges, applied to the field
                // itself rather than to its property getter.
                object result = this.m_privateObject.GetField("_floatRanges");
                if ((result == null))
                {
                    result = ((EldaVan.Material.Range_Accessor[])(result));
                }
                else
                {
                    object raw = result;
                    result = ((System.Array)(raw));
                    Type expectedType = typeof(EldaVan.Material.Range_Accessor[]);
                    if ((((object)(expectedType)) != ((object)(raw.GetType()))))
                    {
                        Type targetType = expectedType;
                        result = TransferArray(((System.Array)(result)), targetType, new BaseShadow.ElementConverter(EldaVan.Material.Range_Accessor.AttachShadow));
                    }
                }
                return ((EldaVan.Material.Range_Accessor[])(result));
            }
        }
        
        [ShadowingAttribute("_kindE")]
        public EldaVan.KindExtent _kindE
        {
            get
            {
                return ((EldaVan.KindExtent)(this.m_privateObject.GetField("_kindE")));
            }
            set
            {
                // Writes the field directly, without calling set_KindE.
                this.m_privateObject.SetField("_kindE", value);
            }
        }
        
        [ShadowingAttribute("Three")]
        public static int Three
        {
            get
            {
                // A static field read through the type, so no Extent instance is needed.
                return ((int)(m_privateType.GetStaticField("Three")));
            }
        }
    }
}
