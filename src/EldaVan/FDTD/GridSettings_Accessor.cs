/*
 * Exposes the EldaVan.FDTD.GridSettings type to test code through MSTest's reflection helpers. One
 * static method and one instance method are forwarded by name, and eighteen float fields and one
 * int field are read and written directly. The parameterless constructor lets this accessor create
 * its own target, and AttachShadow can wrap an existing one instead. Field access goes through
 * GetField and SetField, so reads and writes touch stored values without running target code.
 * Apart from construction, the two forwarded methods are the only calls here that execute logic in
 * the target.
 */
using System;

namespace EldaVan.FDTD {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///GridSettings のアクセサー
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FDTD.GridSettings")]
    public class GridSettings_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static GridSettings_Accessor() {
            // The assembly and type names are resolved once, in the type initializer. A failure
            // there makes every later use of this class throw.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.GridSettings");
        }
        
        /// <summary>
        ///コンストラクターの終了
        ///</summary>
        public GridSettings_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        ///新規のオブジェクトの作成
        ///</summary>
        public GridSettings_Accessor() : 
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
        public static GridSettings_Accessor AttachShadow(object target) {
            return new GridSettings_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CalculateTimeSamplingFrequencyWithMargin@1")]
        public static float CalculateTimeSamplingFrequencyWithMargin(float dx) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(float);
            arguments[0] = dx;
            // InvokeStatic needs no target instance, so this can be called before any accessor
            // exists. The single float entry picks the one-float overload, and the result must
            // unbox as float.
            return ((float)(m_privateType.InvokeStatic("CalculateTimeSamplingFrequencyWithMargin", argumentTypes, arguments)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Setup@1")]
        public void Setup(float dx) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(float);
            arguments[0] = dx;
            // Setup runs on the wrapped instance. Any effect it has can be observed through the
            // field properties below, because each of them reads the target's field at the moment
            // it is accessed.
            this.m_privateObject.Invoke("Setup", argumentTypes, arguments);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Boom")]
        public float Boom {
            get {
                // The getter unboxes the field on every read, so the target field must be declared
                // float. A mismatch shows up as an InvalidCastException at read time, not when the
                // accessor is created.
                return ((float)(this.m_privateObject.GetField("Boom")));
            }
            set {
                // SetField boxes the float and stores it directly. No target code runs, so nothing
                // in the target recomputes other fields in response to this write.
                this.m_privateObject.SetField("Boom", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CP")]
        public float CP {
            get {
                return ((float)(this.m_privateObject.GetField("CP")));
            }
            set {
                this.m_privateObject.SetField("CP", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CU")]
        public float CU {
            get {
                return ((float)(this.m_privateObject.GetField("CU")));
            }
            set {
                this.m_privateObject.SetField("CU", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DT")]
        public float DT {
            get {
                return ((float)(this.m_privateObject.GetField("DT")));
            }
            set {
                this.m_privateObject.SetField("DT", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DX")]
        public float DX {
            get {
                return ((float)(this.m_privateObject.GetField("DX")));
            }
            set {
                this.m_privateObject.SetField("DX", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FS")]
        public float FS {
            get {
                return ((float)(this.m_privateObject.GetField("FS")));
            }
            set {
                this.m_privateObject.SetField("FS", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GridMaxFreq")]
        public float GridMaxFreq {
            get {
                return ((float)(this.m_privateObject.GetField("GridMaxFreq")));
            }
            set {
                this.m_privateObject.SetField("GridMaxFreq", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GridNyquistFreq")]
        public float GridNyquistFreq {
            get {
                return ((float)(this.m_privateObject.GetField("GridNyquistFreq")));
            }
            set {
                this.m_privateObject.SetField("GridNyquistFreq", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MinCellsPerWavelength")]
        public int MinCellsPerWavelength {
            get {
                // This is the only int field here. Unboxing requires the target field to be
                // exactly int, so reading it as float would fail.
                return ((int)(this.m_privateObject.GetField("MinCellsPerWavelength")));
            }
            set {
                this.m_privateObject.SetField("MinCellsPerWavelength", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MurCoefficient1")]
        public float MurCoefficient1 {
            get {
                return ((float)(this.m_privateObject.GetField("MurCoefficient1")));
            }
            set {
                this.m_privateObject.SetField("MurCoefficient1", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MurCoefficient2")]
        public float MurCoefficient2 {
            get {
                return ((float)(this.m_privateObject.GetField("MurCoefficient2")));
            }
            set {
                this.m_privateObject.SetField("MurCoefficient2", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MurCoefficient3")]
        public float MurCoefficient3 {
            get {
                return ((float)(this.m_privateObject.GetField("MurCoefficient3")));
            }
            set {
                this.m_privateObject.SetField("MurCoefficient3", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_rmax")]
        public float _rmax {
            get {
                // GetField reaches the field by name whatever its access level, so this reads and
                // writes like the other fields.
                return ((float)(this.m_privateObject.GetField("_rmax")));
            }
            set {
                this.m_privateObject.SetField("_rmax", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("R0")]
        public float R0 {
            get {
                return ((float)(this.m_privateObject.GetField("R0")));
            }
            set {
                this.m_privateObject.SetField("R0", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Rk")]
        public float Rk {
            get {
                return ((float)(this.m_privateObject.GetField("Rk")));
            }
            set {
                this.m_privateObject.SetField("Rk", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("C0")]
        public float C0 {
            get {
                return ((float)(this.m_privateObject.GetField("C0")));
            }
            set {
                this.m_privateObject.SetField("C0", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SoundPressure")]
        public float SoundPressure {
            get {
                return ((float)(this.m_privateObject.GetField("SoundPressure")));
            }
            set {
                this.m_privateObject.SetField("SoundPressure", value);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Impedance")]
        public float Impedance {
            get {
                // Like every field property in this accessor, this one keeps no value of its own.
                // Each get and set goes to the wrapped instance at the moment it runs.
                return ((float)(this.m_privateObject.GetField("Impedance")));
            }
            set {
                this.m_privateObject.SetField("Impedance", value);
            }
        }
    }
}
