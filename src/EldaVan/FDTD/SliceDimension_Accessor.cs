/*
 * Lets test code read the members of the EldaVan.FDTD.SliceDimension enumeration by name through
 * MSTest's PrivateType. The value__ field, which the runtime gives every enum instance, exposes
 * the underlying int of the wrapped value. Four static properties return the named members, each
 * wrapped in a fresh accessor on every read. Compare results through value__ or their Target, not
 * by reference.
 */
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
            // The names are resolved in the type initializer. A failure there surfaces on every
            // later use of this class.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.SliceDimension");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public SliceDimension_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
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
        public static SliceDimension_Accessor AttachShadow(object target) {
            return new SliceDimension_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Unboxing as int matches an enum whose underlying type is int. Writing this field
                // changes the value held by the wrapped object.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set {
                this.m_privateObject.SetField("value__", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("X")]
        public static SliceDimension_Accessor X {
            get {
                // GetStaticField reads the named member, and AttachShadow wraps it in a new
                // accessor each time. Two reads of one member therefore give two different
                // accessor objects with the same value__. A null field would be returned as null.
                object fieldValue = m_privateType.GetStaticField("X");
                return ((fieldValue == null) 
                            ? ((SliceDimension_Accessor)(fieldValue)) 
                            : ((SliceDimension_Accessor)(AttachShadow(fieldValue))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Y")]
        public static SliceDimension_Accessor Y {
            get {
                object fieldValue = m_privateType.GetStaticField("Y");
                return ((fieldValue == null) 
                            ? ((SliceDimension_Accessor)(fieldValue)) 
                            : ((SliceDimension_Accessor)(AttachShadow(fieldValue))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Z")]
        public static SliceDimension_Accessor Z {
            get {
                object fieldValue = m_privateType.GetStaticField("Z");
                return ((fieldValue == null) 
                            ? ((SliceDimension_Accessor)(fieldValue)) 
                            : ((SliceDimension_Accessor)(AttachShadow(fieldValue))));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Undefined")]
        public static SliceDimension_Accessor Undefined {
            get {
                // Undefined is fetched the same way as the three members above, so telling it
                // apart from them also has to go through value__ or Target.
                object fieldValue = m_privateType.GetStaticField("Undefined");
                return ((fieldValue == null) 
                            ? ((SliceDimension_Accessor)(fieldValue)) 
                            : ((SliceDimension_Accessor)(AttachShadow(fieldValue))));
            }
        }
    }
}
