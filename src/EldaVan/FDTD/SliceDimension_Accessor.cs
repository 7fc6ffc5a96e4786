using System;

namespace EldaVan.FDTD {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///SliceDimension のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.SliceDimension")]
    public class SliceDimension_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static SliceDimension_Accessor() {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.SliceDimension");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public SliceDimension_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        ///新規のオブジェクトの作成
        ///</summary>
        public SliceDimension_Accessor() : 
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
        public static SliceDimension_Accessor AttachShadow(object a) {
            return new SliceDimension_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set {
                this.m_privateObject.SetField("value__", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("X")]
        public static SliceDimension_Accessor X {
            get {
                object a = m_privateType.GetStaticField("X");
                return ((a == null) 
                            ? ((SliceDimension_Accessor)(a)) 
                            : ((SliceDimension_Accessor)(AttachShadow(a))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Y")]
        public static SliceDimension_Accessor Y {
            get {
                object a = m_privateType.GetStaticField("Y");
                return ((a == null) 
                            ? ((SliceDimension_Accessor)(a)) 
                            : ((SliceDimension_Accessor)(AttachShadow(a))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Z")]
        public static SliceDimension_Accessor Z {
            get {
                object a = m_privateType.GetStaticField("Z");
                return ((a == null) 
                            ? ((SliceDimension_Accessor)(a)) 
                            : ((SliceDimension_Accessor)(AttachShadow(a))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Undefined")]
        public static SliceDimension_Accessor Undefined {
            get {
                object a = m_privateType.GetStaticField("Undefined");
                return ((a == null) 
                            ? ((SliceDimension_Accessor)(a)) 
                            : ((SliceDimension_Accessor)(AttachShadow(a))));
            }
        }
    }
}
