namespace EldaVan.FDTD
{

/// <summary>Provides access to static (shared in Visual Basic) members of the type "EldaVan.FDTD.SuperCudafier", for unit-testing purposes.</summary>
[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.SuperCudafier")]
public class SuperCudafier_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
{
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    
    static SuperCudafier_Accessor()
    {
        // Only the PrivateObject constructor exists, so this class serves the static members
        // below. The lookup is by type name, as in the other shadows.
        m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.SuperCudafier");
        }
    
    #region Field Constructor
    
    /// <summary>Initializes a new shadow accessor, using the specified PrivateObject.</summary>
    /// <param name="privateObject">PrivateObject encapsulating the type to be shadowed.</param>
    public SuperCudafier_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
            base(privateObject)
    {
    }

        /// <summary>Gets the type (or type handle) of the shadow.</summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>Creates a new accessor to shadow the specified object.</summary>
        /// <param name="target">An object instance to shadow.</param>
        /// <returns>An accessor that may be associated with another shadow class.</returns>
        public static SuperCudafier_Accessor AttachShadow(object target)
        {
            return new SuperCudafier_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    #endregion

    #region Shadow Methods


    /// <summary>Shadows the static method 'Cudafy' on type 'SuperCudafier'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cudafy@2")]
    public static Cudafy.CudafyModule Cudafy(System.Type[] types, [System.Runtime.InteropServices.Optional] System.Collections.Generic.Dictionary<string, string> replaceList)
    {
        // The parameter types are fixed here so reflection finds the two-argument overload even
        // when replaceList is null and its type cannot be taken from the value.
        System.Type[] argTypes = new System.Type[2];
        object[] args = new object[2];
        argTypes[0] = typeof(System.Type[]);
        argTypes[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
        args[0] = types;
        args[1] = replaceList;
        // The result is cast back to CudafyModule, and a null result stays null.
        object retVal = m_privateType.InvokeStatic("Cudafy", argTypes, args);
        return ((Cudafy.CudafyModule)(retVal));
    }

    /// <summary>Shadows the static method 'Replace' on type 'SuperCudafier'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Replace@2")]
    public static string Replace(string sourceCode, System.Collections.Generic.Dictionary<string, string> replaceList)
    {
        // Same fixed signature as Cudafy, so passing null for either argument still selects this
        // method.
        System.Type[] argTypes = new System.Type[2];
        object[] args = new object[2];
        argTypes[0] = typeof(string);
        argTypes[1] = typeof(System.Collections.Generic.Dictionary<string, string>);
        args[0] = sourceCode;
        args[1] = replaceList;
        object retVal = m_privateType.InvokeStatic("Replace", argTypes, args);
        return ((string)(retVal));
    }

    #endregion
    }
}
