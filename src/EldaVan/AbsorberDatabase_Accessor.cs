namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// Accessor for AbsorberDatabase
    /// </summary>
    [ShadowingAttribute("EldaVan.AbsorberDatabase")]
    public class AbsorberDatabase_Accessor : BaseShadow
    {

        #region Fields

        /// <summary>
        /// Looks up the private type by assembly display name and full type name. Renaming the
        /// type, or changing the assembly name or version, makes this lookup fail the first time
        /// the accessor is used.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberDatabase");

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AbsorberDatabase_Accessor class, that can access to a specified object.
        /// </summary>
        public AbsorberDatabase_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the Type object to access static members private to the AbsorberDatabase type.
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
        /// Casts the accessed object to the AbsorberDatabase_Accessor type
        /// </summary>
        /// <remarks>Necessary to access instance members private to the AbsorberDatabase type.</remarks>
        public static AbsorberDatabase_Accessor AttachShadow(object target)
        {
            // Each call builds a new wrapper. Two wrappers over the same target are different
            // objects, so compare their targets rather than the wrappers.
            return new AbsorberDatabase_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #region Accessor fields

        /// <summary>
        /// Private field Database of type List`1
        /// </summary>
        /// <remarks>
        /// Indicates whether the property has a getter.
        /// Indicates whether the property has a setter.
        /// </remarks>
        [ShadowingAttribute("Database")]
        public List<AbsorberDatabaseEntry_Accessor> Database
        {
            [ShadowingAttribute("get_Database@0")]
            get
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                // Calls the property's getter method by name, so any logic inside the private
                // getter runs as well.
                object @___result = m_privateObject.Invoke("get_Database", @__paramTypes, @__paramValues);
                Type resultType = typeof(List<AbsorberDatabaseEntry>);
                if (resultType.IsSubclassOf(typeof(BaseShadow)))
                {
                    object[] paramValues = new object[1];
                    paramValues[0] = @___result;
                    @___result = resultType.GetMethod("AttachShadow").Invoke(null, paramValues);
                }
                // ConvertAll builds a new list. Adding or removing items here leaves the private
                // list unchanged, but each wrapper points at the live entry, so changing an
                // entry's members does reach it. A null list gives null, and null entries stay
                // null.
                return @___result == null ? null : ((List<AbsorberDatabaseEntry>)(@___result)).ConvertAll(e => e == null ? null : AbsorberDatabaseEntry_Accessor.AttachShadow(e));
            }
            [ShadowingAttribute("set_Database@1")]
            set
            {
                Type[] @__paramTypes = new Type[1];
                object[] @__paramValues = new object[1];
                // The declared parameter type must match the private setter's signature exactly,
                // or Invoke cannot find the method.
                @__paramTypes[0] = typeof(List<AbsorberDatabaseEntry>);
                object[] targetArray = @__paramValues;
                int targetIndex = 0;
                object unwrapped = value;
                // A null list is passed on as null.
                if ((((object)(value)) != null))
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = (candidate as BaseShadow);
                    if ((candidate is BaseShadow))
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        // Builds a fresh list of the underlying entries, so later edits to the
                        // caller's accessor list do not reach the stored list. Each wrapper's
                        // target must really be an AbsorberDatabaseEntry, or the cast throws
                        // InvalidCastException.
                        unwrapped = ((List<AbsorberDatabaseEntry_Accessor>)candidate).ConvertAll(e => e == null ? null : (AbsorberDatabaseEntry)e.Target);
                    }
                }
                targetArray[targetIndex] = unwrapped;
                m_privateObject.Invoke("set_Database", @__paramTypes, @__paramValues);
            }
        }

        #endregion
        #region Accessor properties

        /// <summary>
        /// Private constant field NumberOfCoefficients of type Int32
        /// </summary>
        [ShadowingAttribute("NumberOfCoefficients")]
        public static int NumberOfCoefficients
        {
            get
            {
                // A constant is read as a static field. The cast requires the field to hold an
                // Int32.
                return ((int)(m_privateType.GetStaticField("NumberOfCoefficients")));
            }
        }

        #endregion
        #region Nested types

        /// <summary>
        /// Accessor type for AbsorberDatabase+EWhichLine
        /// </summary>
        [ShadowingAttribute("EldaVan.AbsorberDatabase+EWhichLine")]
        public class EWhichLine : BaseShadow
        {

            #region Fields

            /// <summary>
            /// The wrapped type is an enum, so an instance of this class holds a boxed copy of one
            /// of its values.
            /// </summary>
            protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberDatabase+EWhichLine");

            #endregion
            #region Constructors

            /// <summary>
            /// Initializes a new instance of the EWhichLine_Accessor class, that can access to a specified object.
            /// </summary>
            public EWhichLine(PrivateObject privateObject) : 
                    base(privateObject)
            {
            }

            /// <summary>
            /// Initializes a new instance of the EWhichLine_Accessor class, using the default constructor.
            /// </summary>
            public EWhichLine() : 
                    base(new PrivateObject(m_privateType.ReferencedType, null))
            {
            }

            #endregion
            #region Properties

            /// <summary>
            /// Retrieves the Type object to access static members private to the EWhichLine type.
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
            /// Casts the accessed object to the EWhichLine_Accessor type
            /// </summary>
            /// <remarks>Necessary to access instance members private to the EWhichLine type.</remarks>
            public static AbsorberDatabase_Accessor.EWhichLine AttachShadow(object target)
            {
                return new AbsorberDatabase_Accessor.EWhichLine(new PrivateObject(target, m_privateType));
            }
            #endregion
            #region Accessor fields

            /// <summary>
            /// Private field value__ of type Int32
            /// </summary>
            /// <remarks>
            /// Indicates whether the property has a getter.
            /// Indicates whether the property has a setter.
            /// </remarks>
            [ShadowingAttribute("value__")]
            public int value__
            {
                get
                {
                    // value__ is the enum's underlying integer.
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set
                {
                    // Writing here changes only the boxed copy held by this wrapper, not the field
                    // or constant the value was read from. Assign the wrapper back through a
                    // setter such as WhichLine for the change to take effect.
                    m_privateObject.SetField("value__", value);
                }
            }

            #endregion
            #region Accessor properties

            /// <summary>
            /// Private constant field Default of type AbsorberDatabase+EWhichLine
            /// </summary>
            [ShadowingAttribute("Default")]
            public static AbsorberDatabase_Accessor.EWhichLine Default
            {
                get
                {
                    // Each read boxes the constant anew and builds a new wrapper, so two reads
                    // never return the same object. Compare value__ instead of references.
                    object temp = m_privateType.GetStaticField("Default");
                    return ((AbsorberDatabase_Accessor.EWhichLine)((temp == null ? temp : AttachShadow(temp))));
                }
            }

            /// <summary>
            /// Private constant field DescriptionLineRead of type AbsorberDatabase+EWhichLine
            /// </summary>
            [ShadowingAttribute("DescriptionLineRead")]
            public static AbsorberDatabase_Accessor.EWhichLine DescriptionLineRead
            {
                get
                {
                    object temp = m_privateType.GetStaticField("DescriptionLineRead");
                    return ((AbsorberDatabase_Accessor.EWhichLine)((temp == null ? temp : AttachShadow(temp))));
                }
            }

            /// <summary>
            /// Private constant field WaitingForBlankLine of type AbsorberDatabase+EWhichLine
            /// </summary>
            [ShadowingAttribute("WaitingForBlankLine")]
            public static AbsorberDatabase_Accessor.EWhichLine WaitingForBlankLine
            {
                get
                {
                    object temp = m_privateType.GetStaticField("WaitingForBlankLine");
                    return ((AbsorberDatabase_Accessor.EWhichLine)((temp == null ? temp : AttachShadow(temp))));
                }
            }

            #endregion
        }

        /// <summary>
        /// Accessor type for AbsorberDatabase+ReadState
        /// </summary>
        [ShadowingAttribute("EldaVan.AbsorberDatabase+ReadState")]
        public class ReadState : BaseShadow
        {

            #region Fields

            protected static PrivateType m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberDatabase+ReadState");

            #endregion
            #region Constructors

            /// <summary>
            /// Initializes a new instance of the ReadState_Accessor class, that can access to a specified object.
            /// </summary>
            public ReadState(PrivateObject privateObject) : 
                    base(privateObject)
            {
            }

            #endregion
            #region Properties

            /// <summary>
            /// Retrieves the Type object to access static members private to the ReadState type.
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
            /// Casts the accessed object to the ReadState_Accessor type
            /// </summary>
            /// <remarks>Necessary to access instance members private to the ReadState type.</remarks>
            public static AbsorberDatabase_Accessor.ReadState AttachShadow(object target)
            {
                return new AbsorberDatabase_Accessor.ReadState(new PrivateObject(target, m_privateType));
            }

            /// <summary>
            /// Accessor for private method Jammed of type EldaVan.AbsorberDatabase+ReadState
            /// </summary>
            [ShadowingAttribute("Jammed@0")]
            public void Jammed()
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                // An empty parameter type array matches only the parameterless overload of Jammed.
                m_privateObject.Invoke("Jammed", @__paramTypes, @__paramValues);
            }

            /// <summary>
            /// Accessor for private method Reset of type EldaVan.AbsorberDatabase+ReadState
            /// </summary>
            [ShadowingAttribute("Reset@0")]
            public void Reset()
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                m_privateObject.Invoke("Reset", @__paramTypes, @__paramValues);
            }

            /// <summary>
            /// Accessor for private method Increment of type EldaVan.AbsorberDatabase+ReadState
            /// </summary>
            [ShadowingAttribute("Increment@0")]
            public void Increment()
            {
                Type[] @__paramTypes = new Type[0];
                object[] @__paramValues = new object[0];
                m_privateObject.Invoke("Increment", @__paramTypes, @__paramValues);
            }

            #endregion
            #region Accessor fields

            /// <summary>
            /// Private field EntryFailed_NeedsReset of type Boolean
            /// </summary>
            /// <remarks>
            /// Indicates whether the property has a getter.
            /// Indicates whether the property has a setter.
            /// </remarks>
            [ShadowingAttribute("EntryFailed_NeedsReset")]
            public bool EntryFailed_NeedsReset
            {
                [ShadowingAttribute("get_EntryFailed_NeedsReset@0")]
                get
                {
                    Type[] @__paramTypes = new Type[0];
                    object[] @__paramValues = new object[0];
                    // Goes through the property getter rather than the backing field. The cast
                    // requires a bool result.
                    return ((bool)(m_privateObject.Invoke("get_EntryFailed_NeedsReset", @__paramTypes, @__paramValues)));
                }
                [ShadowingAttribute("set_EntryFailed_NeedsReset@1")]
                set
                {
                    Type[] @__paramTypes = new Type[1];
                    object[] @__paramValues = new object[1];
                    @__paramTypes[0] = typeof(bool);
                    @__paramValues[0] = value;
                    m_privateObject.Invoke("set_EntryFailed_NeedsReset", @__paramTypes, @__paramValues);
                }
            }

            /// <summary>
            /// Private field WhichLine of type EldaVan.AbsorberDatabase+EWhichLine
            /// </summary>
            /// <remarks>
            /// Indicates whether the property has a getter.
            /// Indicates whether the property has a setter.
            /// </remarks>
            [ShadowingAttribute("WhichLine")]
            public AbsorberDatabase_Accessor.EWhichLine WhichLine
            {
                [ShadowingAttribute("get_WhichLine@0")]
                get
                {
                    Type[] @__paramTypes = new Type[0];
                    object[] @__paramValues = new object[0];
                    object @___result = m_privateObject.Invoke("get_WhichLine", @__paramTypes, @__paramValues);
                    // The result is a boxed copy of the current enum value. Changing value__ on
                    // the returned wrapper does not change this ReadState until the wrapper is
                    // passed back to the setter.
                    return ((AbsorberDatabase_Accessor.EWhichLine)((@___result == null ? @___result : AbsorberDatabase_Accessor.EWhichLine.AttachShadow(@___result))));
                }
                [ShadowingAttribute("set_WhichLine@1")]
                set
                {
                    Type[] @__paramTypes = new Type[1];
                    object[] @__paramValues = new object[1];
                    // Declares the real enum type so that Invoke matches the signature of
                    // set_WhichLine.
                    @__paramTypes[0] = typeof(AbsorberDatabase.EWhichLine);
                    object[] targetArray = @__paramValues;
                    int targetIndex = 0;
                    object unwrapped = value;
                    if ((((object)(value)) != null))
                    {
                        object candidate = unwrapped;
                        BaseShadow shadow = (candidate as BaseShadow);
                        if ((candidate is BaseShadow))
                        {
                            // An accessor is unwrapped to the boxed enum it holds. Any other
                            // object is passed on unchanged.
                            unwrapped = shadow.Target;
                        }
                        else
                        {
                            unwrapped = candidate;
                        }
                    }
                    targetArray[targetIndex] = unwrapped;
                    m_privateObject.Invoke("set_WhichLine", @__paramTypes, @__paramValues);
                }
            }

            #endregion
        }

        #endregion
    }
}
