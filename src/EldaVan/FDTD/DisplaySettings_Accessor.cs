/*
 * Exposes the non-public state and members of EldaVan.FDTD.DisplaySettings to tests by forwarding
 * each member, by name, to a wrapped instance through MSTest's PrivateObject. Backing fields such
 * as _displaySlice and the two decibel weights are read and written directly. The properties with
 * matching names go through their get_ and set_ accessors instead, so a test can either exercise
 * the property logic or plant a raw value beneath it. Changed handlers are added and removed
 * through the event's accessors. The nested ChangedEventHandler shadow reaches into the delegate
 * type itself.
 */
namespace EldaVan.FDTD
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan.Material;
    using System;

    [ShadowingAttribute("EldaVan.FDTD.DisplaySettings")]
    public class DisplaySettings_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved once in the static constructor and shared by every instance and by
        /// AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        static DisplaySettings_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DisplaySettings");
        }

        public DisplaySettings_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        [ShadowingAttribute("add_Changed@1")]
        public void add_Changed(ChangedEventHandler value)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            // The real delegate type, not this shadow class, must be named so Invoke finds the add
            // accessor's signature.
            parameterTypes[0] = typeof(EldaVan.FDTD.DisplaySettings.ChangedEventHandler);
            object[] targetArray = arguments;
            int index = 0;
            object unwrapped = value;
            // A null handler is passed as null; a ChangedEventHandler shadow is replaced by the
            // delegate it wraps.
            if (value != null)
            {
                object candidate = unwrapped;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    unwrapped = shadow.Target;
                }
                else
                {
                    unwrapped = candidate;
                }
            }
            targetArray[index] = unwrapped;
            this.m_privateObject.Invoke("add_Changed", parameterTypes, arguments);
        }

        [ShadowingAttribute("OnChanged@0")]
        public virtual void OnChanged()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            this.m_privateObject.Invoke("OnChanged", parameterTypes, arguments);
        }

        [ShadowingAttribute("remove_Changed@1")]
        public void remove_Changed(ChangedEventHandler value)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(EldaVan.FDTD.DisplaySettings.ChangedEventHandler);
            object[] targetArray = arguments;
            int index = 0;
            object unwrapped = value;
            if (value != null)
            {
                object candidate = unwrapped;
                BaseShadow shadow = candidate as BaseShadow;
                if (candidate is BaseShadow)
                {
                    unwrapped = shadow.Target;
                }
                else
                {
                    unwrapped = candidate;
                }
            }
            targetArray[index] = unwrapped;
            this.m_privateObject.Invoke("remove_Changed", parameterTypes, arguments);
        }

        [ShadowingAttribute("WeightPressureInDecibels")]
        public float WeightPressureInDecibels
        {
            [ShadowingAttribute("get_WeightPressureInDecibels@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Goes through the target's property getter; reading _weightPressureInDecibels
                // instead returns the raw field with no getter logic.
                return (float) this.m_privateObject.Invoke("get_WeightPressureInDecibels", parameterTypes, arguments);
            }
            [ShadowingAttribute("set_WeightPressureInDecibels@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(float);
                arguments[0] = value;
                // Runs the target's setter, unlike assigning _weightPressureInDecibels, which
                // writes the field and skips whatever the setter does.
                this.m_privateObject.Invoke("set_WeightPressureInDecibels", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("_extent")]
        public EldaVan.Material.Extent_Accessor _extent
        {
            get
            {
                object fieldValue = this.m_privateObject.GetField("_extent");
                return (EldaVan.Material.Extent_Accessor) ((fieldValue == null) ? ((object) fieldValue) : EldaVan.Material.Extent_Accessor.AttachShadow(fieldValue));
            }
        }

        [ShadowingAttribute("NumberOfSlices")]
        public int NumberOfSlices
        {
            [ShadowingAttribute("get_NumberOfSlices@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (int) this.m_privateObject.Invoke("get_NumberOfSlices", parameterTypes, arguments);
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
                // Writes the field directly, bypassing whatever the DisplaySlice setter or
                // SafeSetDisplaySlice do with a value, so a test can plant any int.
                this.m_privateObject.SetField("_displaySlice", value);
            }
        }

        [ShadowingAttribute("DisplaySlice")]
        public int DisplaySlice
        {
            [ShadowingAttribute("get_DisplaySlice@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (int) this.m_privateObject.Invoke("get_DisplaySlice", parameterTypes, arguments);
            }
            [ShadowingAttribute("set_DisplaySlice@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(int);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_DisplaySlice", parameterTypes, arguments);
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
                // Sets the raw field; nothing in this shadow keeps it in step with the
                // SliceDimension property.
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
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (float) this.m_privateObject.Invoke("get_WeightBothInDecibels", parameterTypes, arguments);
            }
            [ShadowingAttribute("set_WeightBothInDecibels@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(float);
                arguments[0] = value;
                this.m_privateObject.Invoke("set_WeightBothInDecibels", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("SliceDimension")]
        public SliceDimension_Accessor SliceDimension
        {
            [ShadowingAttribute("get_SliceDimension@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                object result = this.m_privateObject.Invoke("get_SliceDimension", parameterTypes, arguments);
                // A null dimension stays null; otherwise the real SliceDimension value is wrapped
                // in its shadow.
                return (SliceDimension_Accessor) ((result == null) ? ((object) result) : SliceDimension_Accessor.AttachShadow(result));
            }
            [ShadowingAttribute("set_SliceDimension@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The parameter type is the real SliceDimension, so the shadow passed in is
                // unwrapped to its target below.
                parameterTypes[0] = typeof(EldaVan.FDTD.SliceDimension);
                object[] targetArray = arguments;
                int index = 0;
                object unwrapped = value;
                if (value != null)
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if (candidate is BaseShadow)
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                targetArray[index] = unwrapped;
                this.m_privateObject.Invoke("set_SliceDimension", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("ScalePressure")]
        public float ScalePressure
        {
            [ShadowingAttribute("get_ScalePressure@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (float) this.m_privateObject.Invoke("get_ScalePressure", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("ScaleBoth")]
        public float ScaleBoth
        {
            [ShadowingAttribute("get_ScaleBoth@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (float) this.m_privateObject.Invoke("get_ScaleBoth", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("SliceDimensionInt")]
        public int SliceDimensionInt
        {
            [ShadowingAttribute("get_SliceDimensionInt@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return (int) this.m_privateObject.Invoke("get_SliceDimensionInt", parameterTypes, arguments);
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
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(int);
            // The int is boxed into the argument array, and Invoke selects the one-int overload of
            // SafeSetDisplaySlice.
            arguments[0] = slice;
            this.m_privateObject.Invoke("SafeSetDisplaySlice", parameterTypes, arguments);
        }

        public static DisplaySettings_Accessor AttachShadow(object target)
        {
            // The target should be an EldaVan.FDTD.DisplaySettings; the shared PrivateType
            // supplies the member lookups.
            return new DisplaySettings_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("EldaVan.FDTD.DisplaySettings+ChangedEventHandler")]
        public class ChangedEventHandler : BaseShadow
        {
            /// <summary>
            /// Separate from the outer class's m_privateType; it is resolved from the nested type
            /// name written with the + separator.
            /// </summary>
            protected static PrivateType m_privateType;

            static ChangedEventHandler()
            {
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FDTD.DisplaySettings+ChangedEventHandler");
            }

            public ChangedEventHandler(PrivateObject privateObject) : base(privateObject)
            {
            }

            [ShadowingAttribute("BeginInvoke@2")]
            public virtual IAsyncResult BeginInvoke(AsyncCallback callback, object @object)
            {
                Type[] parameterTypes = new Type[2];
                object[] arguments = new object[2];
                parameterTypes[0] = typeof(AsyncCallback);
                parameterTypes[1] = typeof(object);
                arguments[0] = callback;
                object[] targetArray = arguments;
                // Only the second argument is unwrapped; the AsyncCallback is stored exactly as
                // given.
                int index = 1;
                object unwrapped = @object;
                if (@object != null)
                {
                    object candidate = unwrapped;
                    BaseShadow shadow = candidate as BaseShadow;
                    if (candidate is BaseShadow)
                    {
                        unwrapped = shadow.Target;
                    }
                    else
                    {
                        unwrapped = candidate;
                    }
                }
                targetArray[index] = unwrapped;
                // The IAsyncResult returned here is what EndInvoke expects to be handed back.
                return (IAsyncResult) this.m_privateObject.Invoke("BeginInvoke", parameterTypes, arguments);
            }

            [ShadowingAttribute("EndInvoke@1")]
            public virtual void EndInvoke(IAsyncResult result)
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(IAsyncResult);
                arguments[0] = result;
                this.m_privateObject.Invoke("EndInvoke", parameterTypes, arguments);
            }

            [ShadowingAttribute("Invoke@0")]
            public virtual void Invoke()
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Calls the delegate's Invoke with no arguments, running each method on its
                // invocation list.
                this.m_privateObject.Invoke("Invoke", parameterTypes, arguments);
            }

            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            public static DisplaySettings_Accessor.ChangedEventHandler AttachShadow(object target)
            {
                // Wraps a delegate of the real ChangedEventHandler type; the resulting shadow can
                // be passed to add_Changed or remove_Changed, which unwrap it again.
                return new DisplaySettings_Accessor.ChangedEventHandler(new PrivateObject(target, m_privateType));
            }
        }
    }
}
