/*
 * Gives test code read and write access, by name, to the private properties, one method and one
 * field of the EldaVan.FDTD.FDTDGridSpec type, using MSTest's PrivateObject. The static
 * constructor binds the target type once. AttachShadow wraps an existing instance, and no
 * constructor here builds a new one. Property reads and writes call the target's get_ and set_
 * methods with explicit type arrays, while _internalStruct is reached directly as a field. Values
 * of the struct type leave wrapped in FDTDGridSpecStruct accessors and come back unwrapped to
 * their target, so the target never receives an accessor object.
 */
using System;

namespace EldaVan.FDTD {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///FDTDGridSpec のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.FDTDGridSpec")]
    public class FDTDGridSpec_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static FDTDGridSpec_Accessor() {
            // The names are resolved in the type initializer. A failure there becomes a
            // TypeInitializationException that every later use of this class repeats.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.FDTDGridSpec");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public FDTDGridSpec_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        ///対象共有のプライベート アクセサーを返却
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///明示的に指定された型の共有のアクセサーを構築するアタッチ メソッド
        ///</summary>
        public static FDTDGridSpec_Accessor AttachShadow(object target) {
            return new FDTDGridSpec_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Struct")]
        public FDTDGridSpecStruct_Accessor Struct {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Struct@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Each read calls the target's get_Struct by name and wraps a non-null result in a
                // new FDTDGridSpecStruct accessor. Two reads therefore never return the same
                // accessor object, so compare their Target values instead. A null result is
                // returned as null.
                object result = this.m_privateObject.Invoke("get_Struct", argumentTypes, arguments);
                return ((result == null) 
                            ? ((FDTDGridSpecStruct_Accessor)(result)) 
                            : ((FDTDGridSpecStruct_Accessor)(FDTDGridSpecStruct_Accessor.AttachShadow(result))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dimensions")]
        public int[] Dimensions {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Dimensions@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The cast is a reference cast, so a null array from the target comes back as
                // null, and a result of any other type fails the cast.
                return ((int[])(this.m_privateObject.Invoke("get_Dimensions", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Dimensions@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                // The declared int[] parameter type selects set_Dimensions even when value is
                // null, because the method is chosen from the type array and not from the runtime
                // argument.
                argumentTypes[0] = typeof(int[]);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_Dimensions", argumentTypes, arguments);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Rank")]
        public int Rank {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Rank@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // Rank, X, Y and Z share this shape. Reads unbox an int returned by the target's
                // getter, so the getter must return exactly int. Writes pass one int through the
                // matching setter, so whatever the target's setter does still runs.
                return ((int)(this.m_privateObject.Invoke("get_Rank", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Rank@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_Rank", argumentTypes, arguments);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("X")]
        public int X {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_X@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_X", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_X@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                // Passing the value through set_X, rather than writing a field, keeps the target's
                // own property code in the path.
                this.m_privateObject.Invoke("set_X", argumentTypes, arguments);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Y")]
        public int Y {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Y@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Y", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Y@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_Y", argumentTypes, arguments);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Z")]
        public int Z {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Z@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(this.m_privateObject.Invoke("get_Z", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Z@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                // The last of the four int properties. A write here also goes through the target's
                // setter, not through a field.
                this.m_privateObject.Invoke("set_Z", argumentTypes, arguments);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToDim3@0")]
        public global::Cudafy.dim3 ToDim3() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // The dim3 result comes back boxed and is unboxed here, so the target method must
            // return exactly Cudafy's dim3.
            return ((global::Cudafy.dim3)(this.m_privateObject.Invoke("ToDim3", argumentTypes, arguments)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_internalStruct")]
        public FDTDGridSpecStruct_Accessor _internalStruct {
            get {
                // Unlike Struct, this reads the _internalStruct field directly, so no property
                // code in the target runs. A null field returns null instead of an accessor.
                object fieldValue = this.m_privateObject.GetField("_internalStruct");
                return ((fieldValue == null) 
                            ? ((FDTDGridSpecStruct_Accessor)(fieldValue)) 
                            : ((FDTDGridSpecStruct_Accessor)(FDTDGridSpecStruct_Accessor.AttachShadow(fieldValue))));
            }
            set {
                object unwrapped = value;
                // An accessor passed in is replaced by the object it wraps, so the field receives
                // the real struct value and not the accessor around it. Anything that is not an
                // accessor, null included, is stored as given.
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (unwrapped as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((unwrapped is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    unwrapped = shadow.Target;
                }
                // SetField writes the field straight away, skipping any property code the target
                // has for it.
                this.m_privateObject.SetField("_internalStruct", unwrapped);
            }
        }
    }
}
