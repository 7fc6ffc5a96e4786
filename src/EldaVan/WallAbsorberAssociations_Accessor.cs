/*
 * Wraps an EldaVan.WallAbsorberAssociations so tests can drive it by reflection, and implements
 * IListSource and INotifyPropertyChanged itself so the wrapper can stand where those interfaces
 * are expected. Every member forwards through m_privateObject to the same-named member or field of
 * the wrapped object. Lists of AbsorberDatabaseEntry come back as new lists of
 * AbsorberDatabaseEntry_Accessor, and an accessor passed to Associate is unwrapped to the entry it
 * holds. Event subscriptions made on the wrapper are forwarded to the wrapped object's
 * PropertyChanged event.
 */
namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;

    [Shadowing("EldaVan.WallAbsorberAssociations")]
    public class WallAbsorberAssociations_Accessor : BaseShadow, IListSource, INotifyPropertyChanged
    {
        protected static PrivateType m_privateType;

        static WallAbsorberAssociations_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.WallAbsorberAssociations");
        }

        public WallAbsorberAssociations_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static WallAbsorberAssociations_Accessor AttachShadow(object target)
        {
            return new WallAbsorberAssociations_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Count")]
        public int Count
        {
            [Shadowing("get_Count@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Unboxes the wrapped object's count; a result that is not a boxed int throws
                // InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_Count", parameterTypes, arguments)));
            }
        }

        [Shadowing("MaterialsArray")]
        public IList<string> MaterialsArray
        {
            [Shadowing("get_MaterialsArray@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The list is returned as reflection yields it, with no wrapping, since its
                // element type is public.
                return ((IList<string>)(m_privateObject.Invoke("get_MaterialsArray", parameterTypes, arguments)));
            }
        }

        [Shadowing("AbsorberMappings")]
        public IList<AbsorberDatabaseEntry_Accessor> AbsorberMappings
        {
            [Shadowing("get_AbsorberMappings@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                object result = m_privateObject.Invoke("get_AbsorberMappings", parameterTypes, arguments);
                Type resultType = typeof(IList<global::EldaVan.AbsorberDatabaseEntry>);
                if (resultType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = resultType.GetMethod("AttachShadow");
                    object[] attachArguments = new object[1];
                    attachArguments[0] = result;
                    result = attachMethod.Invoke(null, attachArguments);
                }
                // A null result gives null; otherwise the entries are copied into a new List and
                // each non-null entry is wrapped, e.g. [entryA, null] becomes [accessor of entryA,
                // null]. Adding to or removing from the returned list does not change the wrapped
                // object's list, but changes made through an element accessor reach the real
                // entry.
                return result == null ? null : new List<global::EldaVan.AbsorberDatabaseEntry>((IList<global::EldaVan.AbsorberDatabaseEntry>)result).ConvertAll(e => e == null ? null : AbsorberDatabaseEntry_Accessor.AttachShadow(e));
            }
        }

        [Shadowing("GetList@0")]
        public IList GetList()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // Forwards IListSource.GetList to the wrapped object and returns its list unconverted.
            return ((IList)(m_privateObject.Invoke("GetList", parameterTypes, arguments)));
        }

        [Shadowing("ContainsListCollection")]
        public bool ContainsListCollection
        {
            [Shadowing("get_ContainsListCollection@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Unboxes the wrapped object's answer to IListSource.ContainsListCollection.
                return ((bool)(m_privateObject.Invoke("get_ContainsListCollection", parameterTypes, arguments)));
            }
        }

        /// <summary>
        /// Explicit implementation, so code holding the wrapper as INotifyPropertyChanged
        /// subscribes on the wrapped object through the two methods below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                add_PropertyChanged(value);
            }
            remove
            {
                remove_PropertyChanged(value);
            }
        }

        /// <summary>
        /// SpecialName marks this as an event accessor method, matching the name
        /// add_PropertyChanged that the wrapped object's event uses.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute, Shadowing("add_PropertyChanged@1")]
        public void add_PropertyChanged(PropertyChangedEventHandler value)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(PropertyChangedEventHandler);
            // The handler is passed unchanged, so it is the very delegate the wrapped object will
            // call.
            arguments[0] = value;
            m_privateObject.Invoke("add_PropertyChanged", parameterTypes, arguments);
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute, Shadowing("remove_PropertyChanged@1")]
        public void remove_PropertyChanged(PropertyChangedEventHandler value)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(PropertyChangedEventHandler);
            // Must be the same delegate that was added, since event removal matches by delegate
            // equality.
            arguments[0] = value;
            m_privateObject.Invoke("remove_PropertyChanged", parameterTypes, arguments);
        }

        [Shadowing("Associate@2")]
        public void Associate(int indexToAssociate, AbsorberDatabaseEntry_Accessor absorber)
        {
            // The Type array names the real AbsorberDatabaseEntry so the call still resolves when
            // absorber is null.
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(global::EldaVan.AbsorberDatabaseEntry);
            // Boxes the index into the first slot; the value is passed on without any range check
            // here.
            arguments[0] = ((object)(indexToAssociate));
            object[] targetArray = arguments;
            int targetIndex = 1;
            // An AbsorberDatabaseEntry_Accessor is replaced by the entry it wraps; null is passed
            // as null.
            object unwrapped = absorber;
            if ((absorber != null))
            {
                object candidate = unwrapped;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    unwrapped = shadow.Target;
                }
                else
                {
                    unwrapped = candidate;
                }
            }
            targetArray[targetIndex] = unwrapped;
            m_privateObject.Invoke("Associate", parameterTypes, arguments);
        }

        [Shadowing("_absorberMappings")]
        public IList<AbsorberDatabaseEntry_Accessor> _absorberMappings
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_absorberMappings");
                Type fieldType = typeof(IList<global::EldaVan.AbsorberDatabaseEntry>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] attachArguments = new object[1];
                    attachArguments[0] = fieldValue;
                    fieldValue = attachMethod.Invoke(null, attachArguments);
                }
                // Reads the field rather than the property but builds the same copied list of
                // accessors, so the same null and copy rules apply.
                return fieldValue == null ? null : new List<global::EldaVan.AbsorberDatabaseEntry>((IList<global::EldaVan.AbsorberDatabaseEntry>)fieldValue).ConvertAll(e => e == null ? null : AbsorberDatabaseEntry_Accessor.AttachShadow(e));
            }
        }

        [Shadowing("_materialsArray")]
        public IList<string> _materialsArray
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_materialsArray");
                Type fieldType = typeof(IList<string>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] attachArguments = new object[1];
                    attachArguments[0] = fieldValue;
                    fieldValue = attachMethod.Invoke(null, attachArguments);
                }
                // Returned as the field holds it, with no setter exposed.
                return ((IList<string>)(fieldValue));
            }
        }

        [Shadowing("_listBoxList")]
        public IList _listBoxList
        {
            get
            {
                // Untyped list read and written directly; the setter stores any IList, including
                // null, without calling any property logic.
                return ((IList)(m_privateObject.GetField("_listBoxList")));
            }
            set
            {
                m_privateObject.SetField("_listBoxList", ((object)(value)));
            }
        }
    }
}
