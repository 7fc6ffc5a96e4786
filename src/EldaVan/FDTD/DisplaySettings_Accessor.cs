namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;

    [ShadowingAttribute("EldaVan.FDTD.DisplaySettings")]
    public class DisplaySettings_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static DisplaySettings_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DisplaySettings");
        }

        public DisplaySettings_Accessor(PrivateObject a) : base(a)
        {
        }

        [ShadowingAttribute("add_Changed@1")]
        public void add_Changed(ChangedEventHandler value)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(EldaVan.FDTD.DisplaySettings.ChangedEventHandler);
            object[] A_2 = A_1;
            int index = 0;
            object obj2 = value;
            if (value != null)
            {
                object obj3 = obj2;
                BaseShadow shadow = obj3 as BaseShadow;
                if (obj3 is BaseShadow)
                {
                    obj2 = shadow.Target;
                }
                else
                {
                    obj2 = obj3;
                }
            }
            A_2[index] = obj2;
            this.m_privateObject.Invoke("add_Changed", A_0, A_1);
        }

        [ShadowingAttribute("OnChanged@0")]
        public virtual void OnChanged()
        {
            Type[] A_0 = new Type[0];
            object[] A_1 = new object[0];
            this.m_privateObject.Invoke("OnChanged", A_0, A_1);
        }

        [ShadowingAttribute("remove_Changed@1")]
        public void remove_Changed(ChangedEventHandler value)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(EldaVan.FDTD.DisplaySettings.ChangedEventHandler);
            object[] A_2 = A_1;
            int index = 0;
            object obj2 = value;
            if (value != null)
            {
                object obj3 = obj2;
                BaseShadow shadow = obj3 as BaseShadow;
                if (obj3 is BaseShadow)
                {
                    obj2 = shadow.Target;
                }
                else
                {
                    obj2 = obj3;
                }
            }
            A_2[index] = obj2;
            this.m_privateObject.Invoke("remove_Changed", A_0, A_1);
        }

        [ShadowingAttribute("WeightPressureInDecibels")]
        public float WeightPressureInDecibels
        {
            [ShadowingAttribute("get_WeightPressureInDecibels@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (float) this.m_privateObject.Invoke("get_WeightPressureInDecibels", A_0, A_1);
            }
            [ShadowingAttribute("set_WeightPressureInDecibels@1")]
            set
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(float);
                A_1[0] = value;
                this.m_privateObject.Invoke("set_WeightPressureInDecibels", A_0, A_1);
            }
        }

        [ShadowingAttribute("_extent")]
        public EldaVan.Material.Extent_Accessor _extent
        {
            get
            {
                object arguments = this.m_privateObject.GetField("_extent");
                return (EldaVan.Material.Extent_Accessor) ((arguments == null) ? ((object) arguments) : EldaVan.Material.Extent_Accessor.AttachShadow(arguments));
            }
        }

        [ShadowingAttribute("NumberOfSlices")]
        public int NumberOfSlices
        {
            [ShadowingAttribute("get_NumberOfSlices@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (int) this.m_privateObject.Invoke("get_NumberOfSlices", A_0, A_1);
            }
        }

        [ShadowingAttribute("_displaySlice")]
        public int _displaySlice
        {
            get
            {
                return (int) this.m_privateObject.GetField("_displaySlice");
            }
            set
            {
                this.m_privateObject.SetField("_displaySlice", value);
            }
        }

        [ShadowingAttribute("DisplaySlice")]
        public int DisplaySlice
        {
            [ShadowingAttribute("get_DisplaySlice@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (int) this.m_privateObject.Invoke("get_DisplaySlice", A_0, A_1);
            }
            [ShadowingAttribute("set_DisplaySlice@1")]
            set
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(int);
                A_1[0] = value;
                this.m_privateObject.Invoke("set_DisplaySlice", A_0, A_1);
            }
        }

        [ShadowingAttribute("_sliceDimensionInt")]
        public int _sliceDimensionInt
        {
            get
            {
                return (int) this.m_privateObject.GetField("_sliceDimensionInt");
            }
            set
            {
                this.m_privateObject.SetField("_sliceDimensionInt", value);
            }
        }

        [ShadowingAttribute("_weightBothInDecibels")]
        public float _weightBothInDecibels
        {
            get
            {
                return (float) this.m_privateObject.GetField("_weightBothInDecibels");
            }
            set
            {
                this.m_privateObject.SetField("_weightBothInDecibels", value);
            }
        }

        [ShadowingAttribute("_weightPressureInDecibels")]
        public float _weightPressureInDecibels
        {
            get
            {
                return (float) this.m_privateObject.GetField("_weightPressureInDecibels");
            }
            set
            {
                this.m_privateObject.SetField("_weightPressureInDecibels", value);
            }
        }

        [ShadowingAttribute("WeightBothInDecibels")]
        public float WeightBothInDecibels
        {
            [ShadowingAttribute("get_WeightBothInDecibels@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (float) this.m_privateObject.Invoke("get_WeightBothInDecibels", A_0, A_1);
            }
            [ShadowingAttribute("set_WeightBothInDecibels@1")]
            set
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(float);
                A_1[0] = value;
                this.m_privateObject.Invoke("set_WeightBothInDecibels", A_0, A_1);
            }
        }

        [ShadowingAttribute("SliceDimension")]
        public SliceDimension_Accessor SliceDimension
        {
            [ShadowingAttribute("get_SliceDimension@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                object objA = this.m_privateObject.Invoke("get_SliceDimension", A_0, A_1);
                return (SliceDimension_Accessor) ((objA == null) ? ((object) objA) : SliceDimension_Accessor.AttachShadow(objA));
            }
            [ShadowingAttribute("set_SliceDimension@1")]
            set
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(EldaVan.FDTD.SliceDimension);
                object[] A_2 = A_1;
                int index = 0;
                object obj2 = value;
                if (value != null)
                {
                    object obj3 = obj2;
                    BaseShadow shadow = obj3 as BaseShadow;
                    if (obj3 is BaseShadow)
                    {
                        obj2 = shadow.Target;
                    }
                    else
                    {
                        obj2 = obj3;
                    }
                }
                A_2[index] = obj2;
                this.m_privateObject.Invoke("set_SliceDimension", A_0, A_1);
            }
        }

        [ShadowingAttribute("ScalePressure")]
        public float ScalePressure
        {
            [ShadowingAttribute("get_ScalePressure@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (float) this.m_privateObject.Invoke("get_ScalePressure", A_0, A_1);
            }
        }

        [ShadowingAttribute("ScaleBoth")]
        public float ScaleBoth
        {
            [ShadowingAttribute("get_ScaleBoth@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (float) this.m_privateObject.Invoke("get_ScaleBoth", A_0, A_1);
            }
        }

        [ShadowingAttribute("SliceDimensionInt")]
        public int SliceDimensionInt
        {
            [ShadowingAttribute("get_SliceDimensionInt@0")]
            get
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                return (int) this.m_privateObject.Invoke("get_SliceDimensionInt", A_0, A_1);
            }
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [ShadowingAttribute("SafeSetDisplaySlice@1")]
        public void SafeSetDisplaySlice(int slice)
        {
            Type[] A_0 = new Type[1];
            object[] A_1 = new object[1];
            A_0[0] = typeof(int);
            A_1[0] = slice;
            this.m_privateObject.Invoke("SafeSetDisplaySlice", A_0, A_1);
        }

        public static DisplaySettings_Accessor AttachShadow(object a)
        {
            return new DisplaySettings_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("EldaVan.FDTD.DisplaySettings+ChangedEventHandler")]
        public class ChangedEventHandler : BaseShadow
        {
            protected static PrivateType m_privateType;

            static ChangedEventHandler()
            {
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DisplaySettings+ChangedEventHandler");
            }

            public ChangedEventHandler(PrivateObject a) : base(a)
            {
            }

            [ShadowingAttribute("BeginInvoke@2")]
            public virtual IAsyncResult BeginInvoke(AsyncCallback callback, object @object)
            {
                Type[] A_0 = new Type[2];
                object[] A_1 = new object[2];
                A_0[0] = typeof(AsyncCallback);
                A_0[1] = typeof(object);
                A_1[0] = callback;
                object[] A_2 = A_1;
                int index = 1;
                object obj2 = @object;
                if (@object != null)
                {
                    object obj3 = obj2;
                    BaseShadow shadow = obj3 as BaseShadow;
                    if (obj3 is BaseShadow)
                    {
                        obj2 = shadow.Target;
                    }
                    else
                    {
                        obj2 = obj3;
                    }
                }
                A_2[index] = obj2;
                return (IAsyncResult) this.m_privateObject.Invoke("BeginInvoke", A_0, A_1);
            }

            [ShadowingAttribute("EndInvoke@1")]
            public virtual void EndInvoke(IAsyncResult result)
            {
                Type[] A_0 = new Type[1];
                object[] A_1 = new object[1];
                A_0[0] = typeof(IAsyncResult);
                A_1[0] = result;
                this.m_privateObject.Invoke("EndInvoke", A_0, A_1);
            }

            [ShadowingAttribute("Invoke@0")]
            public virtual void Invoke()
            {
                Type[] A_0 = new Type[0];
                object[] A_1 = new object[0];
                this.m_privateObject.Invoke("Invoke", A_0, A_1);
            }

            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            public static DisplaySettings_Accessor.ChangedEventHandler AttachShadow(object a)
            {
                return new DisplaySettings_Accessor.ChangedEventHandler(new PrivateObject(a, m_privateType));
            }
        }
    }
}
