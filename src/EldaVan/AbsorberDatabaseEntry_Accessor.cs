/*
 * Gives test code typed access to the members of EldaVan.AbsorberDatabaseEntry, including
 * non-public ones, by reflection through the MSTest PrivateObject and PrivateType helpers. A
 * static constructor resolves the real type once by name. Each instance wraps one target object.
 * Every member builds matching arrays of parameter types and argument values and forwards the call
 * by member name. Results of other EldaVan types are wrapped in their accessor, and setters unwrap
 * accessors back to their Target.
 */
namespace EldaVan
{
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.AbsorberDatabaseEntry")]
    public class AbsorberDatabaseEntry_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
    
        /// <summary>
        /// Shared by all instances; used for static calls and for building the PrivateObject in
        /// AttachShadow, and set once before any member can run.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static AbsorberDatabaseEntry_Accessor()
        {
            // The type is found by assembly name and full type name at run time, so renaming the
            // real class or changing the assembly version breaks this accessor only when its type
            // initializer runs.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberDatabaseEntry");
        }
        /// <summary>
        /// BaseShadow keeps the wrapped object, and instance members reach it through
        /// m_privateObject.
        /// </summary>
        public AbsorberDatabaseEntry_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Binds the PrivateObject to m_privateType, so member lookups resolve against
        /// AbsorberDatabaseEntry rather than the runtime type of target.
        /// </summary>
        public static AbsorberDatabaseEntry_Accessor AttachShadow(object target)
        {
            return new AbsorberDatabaseEntry_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToArray@0")]
        public object[] ToArray()
        {
            // Empty arrays select the parameterless ToArray; the cast throws InvalidCastException
            // if the real method returns something other than object[].
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            return ((object[])(m_privateObject.Invoke("ToArray", parameterTypes, arguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AbsorberTypeString")]
        public string AbsorberTypeString
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AbsorberTypeString@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_AbsorberTypeString", parameterTypes, arguments)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NamesTypesArray@0")]
        public static object[][] NamesTypesArray()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] arguments = new object[0];
            // Goes through m_privateType rather than an instance because the real method is
            // static, so it works without any wrapped object.
            return ((object[][])(m_privateType.InvokeStatic("NamesTypesArray", parameterTypes, arguments)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public int ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((int)(m_privateObject.Invoke("get_ID", parameterTypes, arguments)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                // The declared type int picks the one-argument setter, and the value goes in the
                // matching slot of the arguments array.
                System.Type[] parameterTypes = new System.Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(int);
                arguments[0] = ((int)(value));
                m_privateObject.Invoke("set_ID", parameterTypes, arguments);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Description")]
        public string Description
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Description@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Description", parameterTypes, arguments)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Description@1")]
            set
            {
                System.Type[] parameterTypes = new System.Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = ((string)(value));
                m_privateObject.Invoke("set_Description", parameterTypes, arguments);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AbsorberCoefficients")]
        public AbsorberCoefficients_Accessor AbsorberCoefficients
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AbsorberCoefficients@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                object temp = ((object)(m_privateObject.Invoke("get_AbsorberCoefficients", parameterTypes, arguments)));
                // A null result is returned as null instead of being wrapped, so callers see no
                // accessor around an absent value.
                if ((temp == null))
                {
                    return ((AbsorberCoefficients_Accessor)(temp));
                }
                else
                {
                    return AbsorberCoefficients_Accessor.AttachShadow(temp);
                }
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AbsorberCoefficients@1")]
            set
            {
                System.Type[] parameterTypes = new System.Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(EldaVan.AbsorberCoefficients);
                // An accessor passed in is unwrapped to its Target so the real
                // AbsorberCoefficients object reaches the setter; null passes through unchanged.
                arguments[0] = (((BaseShadow)(value)) == null ? ((object)(value)) : (((BaseShadow)(value)).Target));
                m_privateObject.Invoke("set_AbsorberCoefficients", parameterTypes, arguments);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AbsorberType")]
        public EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType AbsorberType
        {
            get
            {
                // AbsorberType is read as a field, not a property, and a non-null value is wrapped
                // in the nested AbsorberType accessor of RindelImpedanceEstimation_Accessor.
                object temp = ((object)(m_privateObject.GetField("AbsorberType")));
                if ((temp == null))
                {
                    return ((EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType)(temp));
                }
                else
                {
                    return EldaVan.RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(temp);
                }
            }
            set
            {
                // Stores the wrapped target, or null, using the same unwrapping as the
                // AbsorberCoefficients setter.
                m_privateObject.SetField("AbsorberType", (((BaseShadow)(value)) == null ? ((object)(value)) : (((BaseShadow)(value)).Target)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("R")]
        public float R
        {
            get
            {
                // R, m and d are accessed directly as fields by name; unboxing to float succeeds
                // only if the field really holds a float, so a double field would throw
                // InvalidCastException.
                return ((float)(m_privateObject.GetField("R")));
            }
            set
            {
                m_privateObject.SetField("R", ((float)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("m")]
        public float m
        {
            get
            {
                return ((float)(m_privateObject.GetField("m")));
            }
            set
            {
                m_privateObject.SetField("m", ((float)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("d")]
        public float d
        {
            get
            {
                return ((float)(m_privateObject.GetField("d")));
            }
            set
            {
                m_privateObject.SetField("d", ((float)(value)));
            }
        }
    }
}
