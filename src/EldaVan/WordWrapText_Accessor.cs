/*
 * Forwards two static methods of EldaVan.WordWrapText to test code through MSTest's
 * PrivateType.InvokeStatic, so neither needs an instance. AttachShadow and the PrivateObject
 * constructor can still wrap an existing object, but no member here reads instance state. Each
 * call builds an exact type array, and the result is cast to a sequence of strings.
 */
using System;
using System.Collections.Generic;

namespace EldaVan {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///WordWrapText のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.WordWrapText")]
    public class WordWrapText_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static WordWrapText_Accessor() {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.WordWrapText");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public WordWrapText_Accessor(PrivateObject privateObject) : 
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
        public static WordWrapText_Accessor AttachShadow(object target) {
            return new WordWrapText_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WrapTextDefault@1")]
        public static IEnumerable<string> WrapTextDefault(string text) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = text;
            // The single string entry picks the one-argument overload. A null text still matches,
            // because the method is chosen from the type array and not from the argument.
            return ((IEnumerable<string>)(m_privateType.InvokeStatic("WrapTextDefault", argumentTypes, arguments)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WrapText@4")]
        public static IEnumerable<string> WrapText(string text, double pixels, string fontFamily, float emSize) {
            Type[] argumentTypes = new Type[4];
            object[] arguments = new object[4];
            // The four type entries must match the target's parameter list in order, with pixels
            // as double and emSize as float. If either differs, no method matches and the call
            // fails.
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(double);
            argumentTypes[2] = typeof(string);
            argumentTypes[3] = typeof(float);
            arguments[0] = text;
            arguments[1] = pixels;
            arguments[2] = fontFamily;
            arguments[3] = emSize;
            // The result is cast by reference, so the sequence the target returns is handed back
            // as is, and a null result comes back as null.
            return ((IEnumerable<string>)(m_privateType.InvokeStatic("WrapText", argumentTypes, arguments)));
        }
    }
}
