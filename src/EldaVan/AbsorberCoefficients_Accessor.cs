/*
 * Lets test code reach the private members of the EldaVan AbsorberCoefficients type by name, using
 * MSTest's PrivateType and PrivateObject helpers. The static constructor binds the target type
 * once. AttachShadow wraps an instance that already exists, since no constructor here builds a new
 * one. Each member builds a parameter type array and an argument array and forwards the call by
 * reflection. A returned object of another accessible type is wrapped in its own accessor before
 * it is handed back.
 */
using System;

namespace EldaVan {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///AbsorberCoefficients のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.AbsorberCoefficients")]
    public class AbsorberCoefficients_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static AbsorberCoefficients_Accessor() {
            // The assembly and type names are resolved inside the type initializer. If either
            // cannot be resolved, the exception surfaces as a TypeInitializationException, and
            // every later use of this class fails the same way.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AbsorberCoefficients");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public AbsorberCoefficients_Accessor(PrivateObject privateObject) : 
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
        public static AbsorberCoefficients_Accessor AttachShadow(object target) {
            return new AbsorberCoefficients_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToString@0")]
        public override string ToString() {
            // Empty type and argument arrays select the target's parameterless ToString, so the
            // text comes from the wrapped object and not from this accessor.
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return ((string)(this.m_privateObject.Invoke("ToString", argumentTypes, arguments)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Item")]
        public float this[int index] {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Item@1")]
            get {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                // The int entry in the type array picks the int-indexed getter. The result is
                // unboxed, so the target must return exactly a float.
                argumentTypes[0] = typeof(int);
                arguments[0] = index;
                return ((float)(this.m_privateObject.Invoke("get_Item", argumentTypes, arguments)));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToBandCoefficients@0")]
        public BandCoefficients_Accessor ToBandCoefficients() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            object result = this.m_privateObject.Invoke("ToBandCoefficients", argumentTypes, arguments);
            // A non-null result is wrapped in a new BandCoefficients accessor so its private
            // members stay reachable. Null is passed through unwrapped.
            return ((result == null) 
                        ? ((BandCoefficients_Accessor)(result)) 
                        : ((BandCoefficients_Accessor)(BandCoefficients_Accessor.AttachShadow(result))));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_coefficients")]
        public float[] _coefficients {
            get {
                // The field is read directly, so no target code runs on this access.
                object fieldValue = this.m_privateObject.GetField("_coefficients");
                return ((fieldValue == null) 
                            ? ((float[])(fieldValue)) 
                            : ((float[])(fieldValue)));
            }
        }
    }
}
