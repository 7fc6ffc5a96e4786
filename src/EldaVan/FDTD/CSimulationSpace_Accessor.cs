/*
 * Exposes the private fields, properties and methods of the simulation-space class to unit tests
 * by reflection, through the test framework's PrivateType and PrivateObject helpers. A static
 * PrivateType, resolved once from an assembly name and a type name, serves static lookups, while
 * each accessor instance wraps one target object in the PrivateObject held by BaseShadow. Each
 * shadowed member finds its target member at call time by a string name and, for properties and
 * methods, an explicit parameter-type list. Values that cross the boundary are converted in both
 * directions: target objects whose types have their own accessors are wrapped with AttachShadow on
 * the way out, and accessors passed in are unwrapped to their Target on the way in. Because
 * binding is by name, a renamed or retyped member in the target class still compiles here and
 * fails only when a test runs.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan.FDTD
{

/// <summary>Provides access to members of the type "EldaVan.FDTD.CSimulationSpace", for unit-testing purposes.</summary>
[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.CSimulationSpace")]
public class CSimulationSpace_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.IDisposable
{
    /// <summary>
    /// Shared by all instances and set once in the static constructor; the static field shadow,
    /// ShadowedType and AttachShadow all depend on it.
    /// </summary>
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    
    /// <summary>
    /// Runs before the first use of the class; if the type cannot be resolved, the exception
    /// escapes here and every later use of this class throws TypeInitializationException as well.
    /// </summary>
    static CSimulationSpace_Accessor()
    {
        // The assembly display name and full type name must match the built target exactly,
        // because the type is found through these strings rather than through a compile-time
        // reference.
        m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.CSimulationSpace");
        }
    
    #region Field Accessor
    
    /// <summary>Gets the value of the field '_blocks'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_blocks")]
    public Cudafy.dim3 _blocks
        {
        get
        {
            // GetField returns the struct boxed, and unboxing yields a copy, so changing the
            // returned value does not touch the target; with no setter, tests can only read this
            // field.
            return (Cudafy.dim3)m_privateObject.GetField("_blocks");
        }
    }
    
    
    /// <summary>Gets the value of the field '_gpu'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_gpu")]
    public Cudafy.Host.GPGPU _gpu
        {
        get
        {
            // Returned as the field's object itself, not wrapped in an accessor, so calls on it
            // act on the instance the target holds.
            return (Cudafy.Host.GPGPU)m_privateObject.GetField("_gpu");
        }
    }
    
    
    /// <summary>Gets the value of the field '_threads'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_threads")]
    public Cudafy.dim3 _threads
        {
        get
        {
            // The unboxing cast throws InvalidCastException if the field's declared type stops
            // being dim3.
            return (Cudafy.dim3)m_privateObject.GetField("_threads");
        }
    }
    
    
    /// <summary>Gets or sets the value of the field 'KindE'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("KindE")]
    public EldaVan.KindExtent KindE
        {
        get
        {
            return (EldaVan.KindExtent)m_privateObject.GetField("KindE");
        }
        set
        {
            // SetField writes the target's field by reflection, so the change shows up in the
            // target at once and bypasses any property code.
            m_privateObject.SetField("KindE", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field 'TheSoundField'. Returns a new accessor if the field contains a reference type and the value is not a null reference.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TheSoundField")]
    public CSoundField_Accessor TheSoundField
        {
        get
        {
            object value = m_privateObject.GetField("TheSoundField");
            // A null field stays null instead of being wrapped; otherwise each read wraps the live
            // object in a new accessor, so two reads give two distinct accessors over the same
            // target object.
            return ((value == null) ? (CSoundField_Accessor)null : CSoundField_Accessor.AttachShadow(value));
        }
        set
        {
            // Accessors are unwrapped to their Target so that the field receives the real
            // sound-field object and not the accessor; null and non-accessor values are stored as
            // they are.
            m_privateObject.SetField("TheSoundField", ((value != null) ? ((value is BaseShadow) ? ((BaseShadow)value).Target : value) : value));
        }
    }
    
    
    /// <summary>Gets or sets the value of the field 'TheWalls'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TheWalls")]
    public Wall_Accessor<byte> TheWalls
        {
        get
        {
            object value = m_privateObject.GetField("TheWalls");
            // The accessor type is checked at run time so one getter shape serves both shadow and
            // plain types.
            System.Type type = typeof(Wall_Accessor<byte>);
            // If the accessor derives from BaseShadow, its static AttachShadow is found and
            // invoked by reflection to wrap the value; otherwise the raw value is returned by the
            // cast below, which only works when the field already holds that type.
            if (type.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) value = type.GetMethod("AttachShadow").Invoke(null, new object[] { value });
            return (Wall_Accessor<byte>)value;
        }
        set
        {
            // Unwraps an accessor to its Target the same way the sound-field setter does, so the
            // field never holds a Wall_Accessor.
            m_privateObject.SetField("TheWalls", ((value != null) ? ((value is BaseShadow) ? ((BaseShadow)value).Target : value) : value));
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_theGridSettingsArray'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_theGridSettingsArray")]
    public EldaVan.FDTD.GridSettings[] _theGridSettingsArray
        {
        get
        {
            // Arrays of these structs pass through with no element conversion in either direction;
            // a null field reads back as null.
            object value = m_privateObject.GetField("_theGridSettingsArray");
            if (value != null) value = ((EldaVan.FDTD.GridSettings[])value);
            return (EldaVan.FDTD.GridSettings[])value;
        }
        set
        {
            // The array is stored as given, so assigning null clears the target's field.
            m_privateObject.SetField("_theGridSettingsArray", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_devTheGridSettingsArray'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devTheGridSettingsArray")]
    public EldaVan.FDTD.GridSettings[] _devTheGridSettingsArray
        {
        get
        {
            object value = m_privateObject.GetField("_devTheGridSettingsArray");
            if (value != null) value = ((EldaVan.FDTD.GridSettings[])value);
            return (EldaVan.FDTD.GridSettings[])value;
        }
        set
        {
            m_privateObject.SetField("_devTheGridSettingsArray", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_theSources'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_theSources")]
    public EldaVan.FDTD.Source[] _theSources
        {
        get
        {
            // Unlike the microphone array below, sources are exposed as a plain array because
            // their type has no accessor of its own here.
            object value = m_privateObject.GetField("_theSources");
            if (value != null) value = ((EldaVan.FDTD.Source[])value);
            return (EldaVan.FDTD.Source[])value;
        }
        set
        {
            m_privateObject.SetField("_theSources", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_devTheSources'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devTheSources")]
    public EldaVan.FDTD.Source[] _devTheSources
        {
        get
        {
            object value = m_privateObject.GetField("_devTheSources");
            if (value != null) value = ((EldaVan.FDTD.Source[])value);
            return (EldaVan.FDTD.Source[])value;
        }
        set
        {
            m_privateObject.SetField("_devTheSources", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_theMicrophones'. Returns a new accessor if the field contains a reference type and the value is not a null reference.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_theMicrophones")]
    public Microphone_Accessor[] _theMicrophones
        {
        get
        {
            object value = m_privateObject.GetField("_theMicrophones");
            // The field holds real microphone objects, so TransferArray builds an array of the
            // accessor type and passes each element through AttachShadow; since the element types
            // differ, the result is a separate array, and replacing one of its elements does not
            // change the target's array.
            if (value != null) value = BaseShadow.TransferArray((System.Array)value, typeof(Microphone_Accessor[]), Microphone_Accessor.AttachShadow);
            return (Microphone_Accessor[])value;
        }
        set
        {
            // MakeArrayType with rank 1 gives the one-dimensional array type of the shadowed
            // element type, and GetTargetObject unwraps each accessor, so the field receives an
            // array of real microphones; null is stored without conversion.
            m_privateObject.SetField("_theMicrophones", value == null ? null : BaseShadow.TransferArray((System.Array)value, BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(Microphone_Accessor)), 1), BaseShadow.GetTargetObject));
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_devTheMicrophoneStructs'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devTheMicrophoneStructs")]
    public EldaVan.FDTD.MicrophoneStruct[] _devTheMicrophoneStructs
        {
        get
        {
            object value = m_privateObject.GetField("_devTheMicrophoneStructs");
            if (value != null) value = ((EldaVan.FDTD.MicrophoneStruct[])value);
            return (EldaVan.FDTD.MicrophoneStruct[])value;
        }
        set
        {
            m_privateObject.SetField("_devTheMicrophoneStructs", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_devAbsorption'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devAbsorption")]
    public float[] _devAbsorption
        {
        get
        {
            object value = m_privateObject.GetField("_devAbsorption");
            if (value != null) value = ((float[])value);
            return (float[])value;
        }
        set
        {
            m_privateObject.SetField("_devAbsorption", value);
        }
    }
    
    
    /// <summary>Gets the value of the field 'RecordingsInitialLength'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RecordingsInitialLength")]
    public static int RecordingsInitialLength
        {
        get
        {
            // Read through the PrivateType rather than the wrapped instance, so no target object
            // is needed; no setter is provided for it.
            return (int)m_privateType.GetStaticField("RecordingsInitialLength");
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_recordingsLength'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_recordingsLength")]
    public int _recordingsLength
        {
        get
        {
            // Unboxing to int works only if the field is declared int; any other numeric type
            // throws InvalidCastException.
            return (int)m_privateObject.GetField("_recordingsLength");
        }
        set
        {
            // Writes the field directly, so any logic behind the target's RecordingsLength
            // property does not run.
            m_privateObject.SetField("_recordingsLength", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_devRecordings'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_devRecordings")]
    public float[,] _devRecordings
        {
        get
        {
            // Two-dimensional float arrays pass through with no element conversion; the casts only
            // restore the static type.
            object value = m_privateObject.GetField("_devRecordings");
            if (value != null) value = ((float[,])value);
            return (float[,])value;
        }
        set
        {
            m_privateObject.SetField("_devRecordings", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_recordings'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_recordings")]
    public float[,] _recordings
        {
        get
        {
            object value = m_privateObject.GetField("_recordings");
            if (value != null) value = ((float[,])value);
            return (float[,])value;
        }
        set
        {
            m_privateObject.SetField("_recordings", value);
        }
    }
    
    
    /// <summary>Gets or sets the value of the field '_generation'.</summary>
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_generation")]
    public int _generation
        {
        get
        {
            return (int)m_privateObject.GetField("_generation");
        }
        set
        {
            // Writing the field here skips whatever the target's Generation setter does; use the
            // Generation property shadow below when that code must run.
            m_privateObject.SetField("_generation", value);
        }
    }
    #endregion
    
    
    #region Field Constructor
    
    /// <summary>Initializes a new shadow accessor, using the specified PrivateObject.</summary>
    /// <param name="privateObject">PrivateObject encapsulating the type to be shadowed.</param>
    public CSimulationSpace_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
            base(privateObject)
    {
    }

        /// <summary>Gets the type (or type handle) of the shadow.</summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                // Returns the same static PrivateType that the static field shadow uses, so it is
                // available without any instance.
                return m_privateType;
            }
        }

        /// <summary>Creates a new accessor to shadow the specified object.</summary>
        /// <param name="target">An object instance to shadow.</param>
        /// <returns>An accessor that may be associated with another shadow class.</returns>
        public static CSimulationSpace_Accessor AttachShadow(object target)
        {
            // Builds a new PrivateObject and a new accessor on each call, so accessors are not
            // cached or shared, and the target is treated as an instance of the shadowed type.
            return new CSimulationSpace_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    #endregion

    #region Property Shadow

    /// <summary>Gets the value of the property 'GridSettings'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GridSettings")]
    public EldaVan.FDTD.GridSettings GridSettings
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_GridSettings@0")]
        get
        {
            // An empty parameter-type array selects the parameterless getter method.
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Calling get_GridSettings runs the target's property code, unlike the field shadows
            // above, which read storage directly.
            object retVal = m_privateObject.Invoke("get_GridSettings", argTypes, args);
            return ((EldaVan.FDTD.GridSettings)(retVal));
        }
    }

    /// <summary>Sets the value of the property 'TheSources'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TheSources")]
    public EldaVan.FDTD.Source[] TheSources
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TheSources@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // Naming Source[] as the one parameter type makes Invoke bind the setter that takes
            // exactly that array type.
            argTypes[0] = typeof(EldaVan.FDTD.Source[]);
            args[0] = value;
            m_privateObject.Invoke("set_TheSources", argTypes, args);
        }
    }

    /// <summary>Sets the value of the property 'TheMicrophones'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TheMicrophones")]
    public EldaVan.FDTD.Microphone_Accessor[] TheMicrophones
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TheMicrophones@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // The parameter type names the real microphone array type, because the target's setter
            // does not accept an array of accessors.
            argTypes[0] = typeof(EldaVan.FDTD.Microphone[]);
            // The accessor array is converted element by element to an array of the shadowed type
            // before the call; a null value is passed through as null.
            args[0] = value == null
                ? value
                : BaseShadow.TransferArray((System.Array)(value), BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(EldaVan.FDTD.Microphone_Accessor)), 1), BaseShadow.GetTargetObject);
            m_privateObject.Invoke("set_TheMicrophones", argTypes, args);
        }
    }

    /// <summary>Sets the value of the property 'TheGridSettingsArray'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TheGridSettingsArray")]
    public EldaVan.FDTD.GridSettings[] TheGridSettingsArray
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TheGridSettingsArray@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(EldaVan.FDTD.GridSettings[]);
            args[0] = value;
            m_privateObject.Invoke("set_TheGridSettingsArray", argTypes, args);
        }
    }

    /// <summary>Gets the value of the property 'DT'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DT")]
    public float DT
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DT@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // The boxed return value is unboxed to float below; a getter declared with another
            // return type makes that cast throw.
            object retVal = m_privateObject.Invoke("get_DT", argTypes, args);
            return ((float)(retVal));
        }
    }

    /// <summary>Gets the value of the property 'DevTheGridSettingsArray'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevTheGridSettingsArray")]
    public EldaVan.FDTD.GridSettings[] DevTheGridSettingsArray
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevTheGridSettingsArray@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Goes through the property getter rather than the field of the same name, so any code
            // in the getter runs on each read.
            object retVal = m_privateObject.Invoke("get_DevTheGridSettingsArray", argTypes, args);
            return ((EldaVan.FDTD.GridSettings[])(retVal));
        }
    }

    /// <summary>Gets the value of the property 'DevAbsorption'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevAbsorption")]
    public float[] DevAbsorption
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevAbsorption@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            object retVal = m_privateObject.Invoke("get_DevAbsorption", argTypes, args);
            return ((float[])(retVal));
        }
    }

    /// <summary>Gets the value of the property 'DevRecordings'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevRecordings")]
    public float[,] DevRecordings
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevRecordings@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // A null result from the getter stays null through the cast; no element conversion
            // takes place.
            object retVal = m_privateObject.Invoke("get_DevRecordings", argTypes, args);
            return ((float[,])(retVal));
        }
    }

    /// <summary>Gets the value of the property 'RecordingsLength'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RecordingsLength")]
    public int RecordingsLength
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RecordingsLength@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Unboxing fails if the getter returns a type other than int.
            object retVal = m_privateObject.Invoke("get_RecordingsLength", argTypes, args);
            return ((int)(retVal));
        }
    }

    /// <summary>Gets the value of the property 'DevTheMicrophoneStructs'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevTheMicrophoneStructs")]
    public EldaVan.FDTD.MicrophoneStruct[] DevTheMicrophoneStructs
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevTheMicrophoneStructs@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            object retVal = m_privateObject.Invoke("get_DevTheMicrophoneStructs", argTypes, args);
            return ((EldaVan.FDTD.MicrophoneStruct[])(retVal));
        }
    }

    /// <summary>Gets the value of the property 'DevTheSources'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DevTheSources")]
    public EldaVan.FDTD.Source[] DevTheSources
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DevTheSources@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            object retVal = m_privateObject.Invoke("get_DevTheSources", argTypes, args);
            return ((EldaVan.FDTD.Source[])(retVal));
        }
    }

    /// <summary>Gets or sets the value of the property 'Generation'.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Generation")]
    public int Generation
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Generation@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Runs the target's getter, which may differ from reading the _generation field
            // directly.
            object retVal = m_privateObject.Invoke("get_Generation", argTypes, args);
            return ((int)(retVal));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Generation@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // The value is boxed as int, so the target's setter must take exactly int for the
            // lookup to succeed.
            argTypes[0] = typeof(int);
            args[0] = value;
            m_privateObject.Invoke("set_Generation", argTypes, args);
        }
    }

    /// <summary>Gets or sets the value of the property 'WallAbsorberAssociations'. Returns a new accessor if the property contains a reference type and the value is not a null reference.</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WallAbsorberAssociations")]
    public EldaVan.WallAbsorberAssociations_Accessor WallAbsorberAssociations
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WallAbsorberAssociations@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            object retVal = m_privateObject.Invoke("get_WallAbsorberAssociations", argTypes, args);
            // A null result stays null; anything else is wrapped in a new associations accessor on
            // every read.
            return ((EldaVan.WallAbsorberAssociations_Accessor)(retVal==null?((EldaVan.WallAbsorberAssociations_Accessor)retVal):EldaVan.WallAbsorberAssociations_Accessor.AttachShadow(retVal)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WallAbsorberAssociations@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(EldaVan.WallAbsorberAssociations);
            // An accessor is unwrapped to its Target, and a plain object is passed as is, so the
            // setter receives the real associations object.
            args[0] = value==null
                ? ((object)null)
                : ((value is BaseShadow)
                    ? ((BaseShadow)value).Target
                    : (object)value);
            m_privateObject.Invoke("set_WallAbsorberAssociations", argTypes, args);
        }
    }

    #endregion


    #region Method Shadow

    /// <summary>Shadows the instance method 'Dispose' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
    public void Dispose()
    {
        System.Type[] argTypes = new System.Type[0];
        object[] args = new object[0];
        // Forwards to the target's Dispose, which lets a using block on the accessor dispose the
        // target; each call on the accessor calls the target's Dispose again.
        m_privateObject.Invoke("Dispose", argTypes, args);
    }

    /// <summary>Shadows the instance method 'UpdateToGPU' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpdateToGPU@2")]
    public void UpdateToGPU(EldaVan.FDTD.GridSettings[] gridSettingsArray, ref EldaVan.FDTD.GridSettings[] devGridSettingsArray)
    {
        System.Type[] argTypes = new System.Type[2];
        object[] args = new object[2];
        argTypes[0] = typeof(EldaVan.FDTD.GridSettings[]);
        // MakeByRefType marks the second parameter as by-ref so that Invoke binds the overload
        // taking a ref array.
        argTypes[1] = BaseShadow.MakeByRefType(typeof(EldaVan.FDTD.GridSettings[]));
        args[0] = gridSettingsArray;
        args[1] = devGridSettingsArray;
        // Reflection writes the callee's final value of the by-ref argument back into args[1].
        m_privateObject.Invoke("UpdateToGPU", argTypes, args);
        // Copies that value back to the caller's ref variable; without this step the caller would
        // keep the array it passed in, even if the target replaced it.
        devGridSettingsArray = ((EldaVan.FDTD.GridSettings[])(args[1]));
    }

    /// <summary>Shadows the instance method 'GetSource' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetSource@1")]
    public EldaVan.FDTD.Source GetSource(int index)
    {
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        argTypes[0] = typeof(int);
        // The index is boxed and passed unchanged; any range checking happens in the target.
        args[0] = index;
        object retVal = m_privateObject.Invoke("GetSource", argTypes, args);
        return ((EldaVan.FDTD.Source)(retVal));
    }

    /// <summary>Shadows the instance method 'GetMicrophone' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetMicrophone@1")]
    public EldaVan.FDTD.Microphone_Accessor GetMicrophone(int index)
    {
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        argTypes[0] = typeof(int);
        args[0] = index;
        object retVal = m_privateObject.Invoke("GetMicrophone", argTypes, args);
        // A null microphone is returned as null; otherwise the result is wrapped so that tests can
        // reach its private members.
        return ((EldaVan.FDTD.Microphone_Accessor)(retVal==null?((EldaVan.FDTD.Microphone_Accessor)retVal):EldaVan.FDTD.Microphone_Accessor.AttachShadow(retVal)));
    }

    /// <summary>Shadows the instance method 'SetMaterialFrom' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetMaterialFrom@1")]
    public void SetMaterialFrom(EldaVan.Material.MaterialModel_Accessor materialModel)
    {
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        // The parameter type names the real material model type, so the argument must be converted
        // from the accessor first.
        argTypes[0] = typeof(EldaVan.Material.MaterialModel);
        // An accessor is unwrapped to its Target, a plain object is passed as is, and null stays
        // null.
        args[0] = materialModel==null
            ? ((object)null)
            : ((materialModel is BaseShadow)
                ? ((BaseShadow)materialModel).Target
                : (object)materialModel);
        m_privateObject.Invoke("SetMaterialFrom", argTypes, args);
    }

    /// <summary>Shadows the instance method 'FreeGPUMemory' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FreeGPUMemory@0")]
    public void FreeGPUMemory()
    {
        System.Type[] argTypes = new System.Type[0];
        object[] args = new object[0];
        // Forwards with no arguments; any release logic runs in the target.
        m_privateObject.Invoke("FreeGPUMemory", argTypes, args);
    }

    /// <summary>Shadows the instance method 'GetRecordings' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetRecordings@0")]
    public float[,] GetRecordings()
    {
        System.Type[] argTypes = new System.Type[0];
        object[] args = new object[0];
        object retVal = m_privateObject.Invoke("GetRecordings", argTypes, args);
        // The result is cast without conversion, so a null from the target reads back as null.
        return ((float[,])(retVal));
    }

    /// <summary>Shadows the instance method 'SetAbsorptionValueAt' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SetAbsorptionValueAt@3")]
    public void SetAbsorptionValueAt(float[] absorption, int materialByte, float value)
    {
        System.Type[] argTypes = new System.Type[3];
        object[] args = new object[3];
        // All three parameter types must match the target's signature exactly; because
        // materialByte is given as int, a target method declared with a byte parameter would not
        // be found.
        argTypes[0] = typeof(float[]);
        argTypes[1] = typeof(int);
        argTypes[2] = typeof(float);
        args[0] = absorption;
        args[1] = materialByte;
        args[2] = value;
        m_privateObject.Invoke("SetAbsorptionValueAt", argTypes, args);
    }

    /// <summary>Shadows the instance method 'NextGeneration' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NextGeneration@0")]
    public int NextGeneration()
    {
        System.Type[] argTypes = new System.Type[0];
        object[] args = new object[0];
        // Unboxes the int the target returns.
        object retVal = m_privateObject.Invoke("NextGeneration", argTypes, args);
        return ((int)(retVal));
    }

    /// <summary>Shadows the protected instance method 'OnGenerationChanged' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnGenerationChanged@1")]
    public virtual void OnGenerationChanged(int generation)
    {
        // Overriding this in a subclass of the accessor replaces only this forwarding call; the
        // target's own protected method is unaffected, and target code that raises the event does
        // not pass through here.
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        argTypes[0] = typeof(int);
        args[0] = generation;
        m_privateObject.Invoke("OnGenerationChanged", argTypes, args);
    }

    /// <summary>Shadows the instance method 'add_GenerationChanged' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_GenerationChanged@1")]
    [System.Runtime.CompilerServices.SpecialName]
    public void add_GenerationChanged(EldaVan.FDTD.GenerationChangedEventHandler value)
    {
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        argTypes[0] = typeof(EldaVan.FDTD.GenerationChangedEventHandler);
        args[0] = value;
        // The handler is handed to the target's event add method unchanged, so it runs when the
        // target raises the event.
        m_privateObject.Invoke("add_GenerationChanged", argTypes, args);
    }

    /// <summary>Shadows the instance method 'remove_GenerationChanged' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_GenerationChanged@1")]
    [System.Runtime.CompilerServices.SpecialName]
    public void remove_GenerationChanged(EldaVan.FDTD.GenerationChangedEventHandler value)
    {
        System.Type[] argTypes = new System.Type[1];
        object[] args = new object[1];
        argTypes[0] = typeof(EldaVan.FDTD.GenerationChangedEventHandler);
        args[0] = value;
        // Event removal matches delegates by equality, so the same delegate given to
        // add_GenerationChanged must be passed here for the handler to be removed.
        m_privateObject.Invoke("remove_GenerationChanged", argTypes, args);
    }

    /// <summary>Shadows the instance method 'Reset' on type 'CSimulationSpace'</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Reset@0")]
    public void Reset()
    {
        System.Type[] argTypes = new System.Type[0];
        object[] args = new object[0];
        // Forwards to the target's Reset; any state it clears is in the target, not in this
        // accessor.
        m_privateObject.Invoke("Reset", argTypes, args);
    }

    #endregion

    }
}
