/*
 * Gives test code access to the DoMur field of EldaVan.FDTD.SimConfig through MSTest's
 * PrivateObject. The target can be a new object made by the parameterless constructor, or an
 * existing one wrapped by AttachShadow. The static constructor binds the target type once, by
 * assembly and type name.
 */
using System;

namespace EldaVan.FDTD {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SimConfig のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.SimConfig")]
    public class SimConfig_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static SimConfig_Accessor() {
            // If the names cannot be resolved, the type initializer throws, and every later use of
            // this class fails.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.SimConfig");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public SimConfig_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        ///新規のオブジェクトの作成
        ///</summary>
        public SimConfig_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType)) {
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
        public static SimConfig_Accessor AttachShadow(object target) {
            return new SimConfig_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DoMur")]
        public bool DoMur {
            get {
                // The field is unboxed as bool on every read, so the target field must be exactly
                // bool. The setter writes the field directly without running any target code.
                return ((bool)(this.m_privateObject.GetField("DoMur")));
            }
            set {
                this.m_privateObject.SetField("DoMur", value);
            }
        }
    }
}
