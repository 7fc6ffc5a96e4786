/*
 * Lets tests reach EldaVan.MyListBox through reflection. DataSource can only be set here.
 * DataSource_PropertyChanged can be called directly to make the wrapped list box handle a change
 * notification as if the data source had raised one. Instances come only from attaching to an
 * existing object. Any argument that is itself an accessor wrapper is replaced by its Target
 * first, so the shadowed code sees the real object.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EldaVan
{
    [ShadowingAttribute("EldaVan.MyListBox")]
    public class MyListBox_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static MyListBox_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.MyListBox");
        }

        public MyListBox_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static MyListBox_Accessor AttachShadow(object target)
        {
            return new MyListBox_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("DataSource")]
        public object DataSource
        {
            [ShadowingAttribute("set_DataSource@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(object);
                // An accessor wrapper is swapped for its Target, and null passes through as null.
                // The value is then handed to set_DataSource, declared as object.
                args[0] = ((value != null)? ((value is BaseShadow)? ((BaseShadow)(value)).Target:value):value);
                this.m_privateObject.Invoke("set_DataSource", types, args);
            }
        }
        
        [ShadowingAttribute("DataSource_PropertyChanged@2")]
        public void DataSource_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            // The sender is unwrapped the same way as DataSource, so a test may pass either an
            // accessor or the raw object.
            args[0] = ((sender != null)? ((sender is BaseShadow)? ((BaseShadow)(sender)).Target:sender):sender);
            types[1] = typeof(System.ComponentModel.PropertyChangedEventArgs);
            // The event args are passed through unchanged.
            args[1] = e;
            this.m_privateObject.Invoke("DataSource_PropertyChanged", types, args);
        }
    }
}
