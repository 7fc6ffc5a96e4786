/*
 * Wraps the generic EldaVan.FDTD.Wall<T> for tests. It forwards the indexer setter, property
 * getters, state-changing methods and raw field access to the wrapped instance by reflection. Any
 * T value crossing into the target is first unwrapped: if it is itself a BaseShadow accessor, its
 * Target is passed instead. Returned T[,,] arrays whose runtime type is not T[,,] are converted
 * with TransferArray before the cast. The accessor's Dispose forwards to the target's Dispose, so
 * a using block over the accessor disposes the wrapped wall. Fields and flags can be set directly,
 * so tests can build states that the target's own methods would otherwise produce.
 */
namespace EldaVan.FDTD
{
    using EldaVan;
    using System;
    using Cudafy;
    using Cudafy.Host;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"EldaVan.FDTD.Wall`1")]
    public class Wall_Accessor<T> : BaseShadow, IDisposable
    {
        
        #region Static Constructor
        static Wall_Accessor()
        {
            // Static fields of a generic class are separate for each closed type, so each T gets
            // its own m_privateType. The target type name comes from mapping the closed accessor
            // type back to the shadowed generic type closed over T's target type.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(Wall_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        #endregion
        
        #region Constructors
        public Wall_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        #endregion
        
        #region Static Shadow
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Wall_Accessor<T> AttachShadow(Object targetInstance)
        {
            // Binds the instance to the PrivateType for this T. Wrapping a wall closed over a
            // different type argument would mismatch the resolved members.
            return new Wall_Accessor<T>(new PrivateObject(targetInstance, m_privateType));
        }
        #endregion
        
        #region Fields
        protected static PrivateType m_privateType;
        #endregion

        #region Indexer
        [ShadowingAttribute("Item")]
        public T this[
                    int x, 
                    int y, 
                    int z]
        {
            [ShadowingAttribute("set_Item@4")]
            set
            {
                // The fourth type is T's target type rather than T, so the lookup matches the
                // wall's real element type even when T is an accessor type.
                Type[] argumentTypes = new Type[] {
                        typeof(int), 
                        typeof(int), 
                        typeof(int), 
                        GetTargetType(typeof(T))};
                // A shadow value is swapped for the object it wraps. Passing the accessor itself
                // would not match the target's parameter type.
                object[] arguments = new object[] {
                        x, 
                        y, 
                        z, 
                        (value is BaseShadow) ? ((BaseShadow)(object)value).Target : value};
                m_privateObject.Invoke("set_Item", argumentTypes, arguments);
            }
        }
        #endregion

        #region Properties
        [ShadowingAttribute("Length")]
        public int Length
        {
            [ShadowingAttribute("get_Length@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Unboxes an int result. A null result would throw at the cast.
                return ((int)(m_privateObject.Invoke("get_Length", argumentTypes, arguments)));
            }
        }
        
        [ShadowingAttribute("DevMaterialData")]
        public T[,,] DevMaterialData
        {
            [ShadowingAttribute("get_DevMaterialData@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The getter result is checked before casting, because the target may return an
                // array whose element type differs from T.
                object result = m_privateObject.Invoke("get_DevMaterialData", argumentTypes, arguments);
                if ((result != null) && (result.GetType() != typeof(T[,,])))
                {
                    // TransferArray builds a T[,,] from the returned array, using the shadow
                    // attacher to wrap each element. A null result skips this step and is returned
                    // as null.
                    result = TransferArray(((Array)(result)), typeof(T[,,]), GetShadowAttacher(typeof(T[,,])));
                }
                return ((T[,,])(result));
            }
        }
        
        [ShadowingAttribute("AdjacentSurfaces")]
        public byte[,,] AdjacentSurfaces
        {
            [ShadowingAttribute("get_AdjacentSurfaces@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Byte arrays need no conversion, because their element type is the same on both
                // sides.
                return ((byte[,,])(m_privateObject.Invoke("get_AdjacentSurfaces", argumentTypes, arguments)));
            }
        }
        
        [ShadowingAttribute("DevAdjacentSurfaces")]
        public byte[,,] DevAdjacentSurfaces
        {
            [ShadowingAttribute("get_DevAdjacentSurfaces@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((byte[,,])(m_privateObject.Invoke("get_DevAdjacentSurfaces", argumentTypes, arguments)));
            }
        }

        [ShadowingAttribute("DevMaterialDataNeedsUpdate")]
        public bool DevMaterialDataNeedsUpdate
        {
            [ShadowingAttribute("get_DevMaterialDataNeedsUpdate@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The result is unboxed directly, so it must be a bool.
                return ((bool)(m_privateObject.Invoke("get_DevMaterialDataNeedsUpdate", argumentTypes, arguments)));
            }
        }
        
        [ShadowingAttribute("DevAdjacentSurfacesNeedsUpdate")]
        public bool DevAdjacentSurfacesNeedsUpdate
        {
            [ShadowingAttribute("get_DevAdjacentSurfacesNeedsUpdate@0")]
            get
            {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((bool)(m_privateObject.Invoke("get_DevAdjacentSurfacesNeedsUpdate", argumentTypes, arguments)));
            }
        }
        #endregion

        #region Methods
        [ShadowingAttribute("IsAir@1")]
        public bool IsAir(T value)
        {
            // IsAir takes one parameter, so a single type entry, T's target type, selects the
            // overload.
            Type[] argumentTypes = new Type[] {
                    GetTargetType(typeof(T))};
            object[] arguments = new object[] {
                    (value is BaseShadow) ? ((BaseShadow)(object)value).Target : value};
            return ((bool)(m_privateObject.Invoke("IsAir", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("RecalculateAndSetAdjacentSurfacesForNewMaterialAtPoint@4")]
        public void RecalculateAndSetAdjacentSurfacesForNewMaterialAtPoint(
                    int x, 
                    int y, 
                    int z, 
                    T value)
        {
            Type[] argumentTypes = new Type[] {
                    typeof(int), 
                    typeof(int), 
                    typeof(int), 
                    GetTargetType(typeof(T))};
            // Coordinates are boxed as ints, and the value is unwrapped the same way as in the
            // indexer.
            object[] arguments = new object[] {
                    x, 
                    y, 
                    z, 
                    (value is BaseShadow) ? ((BaseShadow)(object)value).Target : value};
            m_privateObject.Invoke("RecalculateAndSetAdjacentSurfacesForNewMaterialAtPoint", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("FreeGPUMemory@0")]
        public void FreeGPUMemory()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("FreeGPUMemory", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // Forwards to the target's Dispose, so disposing this accessor ends the wrapped wall's
            // lifetime, not just the wrapper's.
            m_privateObject.Invoke("Dispose", argumentTypes, arguments);
        }

        [ShadowingAttribute("UpdateDevMaterial@0")]
        public void UpdateDevMaterial()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // Each of these zero-argument methods is looked up by name with an empty type array
            // and runs on the wrapped wall.
            m_privateObject.Invoke("UpdateDevMaterial", argumentTypes, arguments);
        }

        [ShadowingAttribute("UpdateDevAdjacentSurfaces@0")]
        public void UpdateDevAdjacentSurfaces()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("UpdateDevAdjacentSurfaces", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("DevMaterialDataUpdated@0")]
        public void DevMaterialDataUpdated()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("DevMaterialDataUpdated", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("InvalidateDevMaterialData@0")]
        public void InvalidateDevMaterialData()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("InvalidateDevMaterialData", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("DevAdjacentSurfacesUpdated@0")]
        public void DevAdjacentSurfacesUpdated()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("DevAdjacentSurfacesUpdated", argumentTypes, arguments);
        }
        
        [ShadowingAttribute("InvalidateDevAdjacentSurfaces@0")]
        public void InvalidateDevAdjacentSurfaces()
        {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            m_privateObject.Invoke("InvalidateDevAdjacentSurfaces", argumentTypes, arguments);
        }
        #endregion
        
        #region Fields
        [ShadowingAttribute("_gpu")]
        public GPGPU _gpu
        {
            get
            {
                // Returns the raw GPGPU reference held by the wall, or null.
                return ((GPGPU)(m_privateObject.GetField("_gpu")));
            }
        }
        
        [ShadowingAttribute("_materialData")]
        public T[,,] _materialData
        {
            get
            {
                object result = m_privateObject.GetField("_materialData");
                if ((result != null) && (result.GetType() != typeof(T[,,])))
                {
                    // Same conversion as DevMaterialData, applied to the raw host-side field
                    // instead of a property.
                    result = TransferArray(((Array)(result)), typeof(T[,,]), GetShadowAttacher(typeof(T[,,])));
                }
                return ((T[,,])(result));
            }
        }
        
        [ShadowingAttribute("_airValue")]
        public T _airValue
        {
            set
            {
                // Write-only access. Shadows are unwrapped so the field receives a real T of the
                // target's type.
                m_privateObject.SetField("_airValue", (value is BaseShadow) ? ((BaseShadow)(object)value).Target : value);
            }
        }
        
        [ShadowingAttribute("_devMaterialData")]
        public T[,,] _devMaterialData
        {
            get
            {
                object result = m_privateObject.GetField("_devMaterialData");
                if ((result != null) && (result.GetType() != typeof(T[,,])))
                {
                    // The device-side field goes through the same runtime-type check and
                    // conversion before the cast.
                    result = TransferArray(((Array)(result)), typeof(T[,,]), GetShadowAttacher(typeof(T[,,])));
                }
                return ((T[,,])(result));
            }
        }
        
        [ShadowingAttribute("_adjacentSurfaces")]
        public byte[,,] _adjacentSurfaces
        {
            get
            {
                return ((byte[,,])(m_privateObject.GetField("_adjacentSurfaces")));
            }
            set
            {
                // Replaces the field's array reference as given, with no dimension check against
                // the material data.
                m_privateObject.SetField("_adjacentSurfaces", value);
            }
        }
        
        [ShadowingAttribute("_devAdjacentSurfaces")]
        public byte[,,] _devAdjacentSurfaces
        {
            get
            {
                return ((byte[,,])(m_privateObject.GetField("_devAdjacentSurfaces")));
            }
            set
            {
                m_privateObject.SetField("_devAdjacentSurfaces", value);
            }
        }
        
        [ShadowingAttribute("_isInvalidatedDevMaterialData")]
        public bool _isInvalidatedDevMaterialData
        {
            get
            {
                return ((bool)(m_privateObject.GetField("_isInvalidatedDevMaterialData")));
            }
            set
            {
                // Writing the flag directly bypasses InvalidateDevMaterialData and
                // DevMaterialDataUpdated, so a test can set either state itself.
                m_privateObject.SetField("_isInvalidatedDevMaterialData", value);
            }
        }
        
        [ShadowingAttribute("_isInvalidatedDevAdjacentSurfaces")]
        public bool _isInvalidatedDevAdjacentSurfaces
        {
            get
            {
                return ((bool)(m_privateObject.GetField("_isInvalidatedDevAdjacentSurfaces")));
            }
            set
            {
                m_privateObject.SetField("_isInvalidatedDevAdjacentSurfaces", value);
            }
        }

        [ShadowingAttribute("_kindExtent")]
        public KindExtent _kindExtent
        {
            get
            {
                return ((KindExtent)(m_privateObject.GetField("_kindExtent")));
            }
            set
            {
                // The KindExtent value is boxed and stored as is.
                m_privateObject.SetField("_kindExtent", value);
            }
        }
        #endregion
    }
}
