/*
 * Wraps an EldaVan.Material.MaterialModel for tests, forwarding each property, method and field to
 * the real model by reflection through m_privateObject, or through m_privateType for the static
 * members. Values of non-public types cross the boundary in accessor form: Extent comes back as
 * Extent_Accessor and the cell array as Cell_Accessor[], while setters and methods accept
 * accessors and unwrap them before the call. The XML helpers take and return the public XContainer
 * and XDocument types unchanged. A model instance must first be bound with AttachShadow or the
 * constructor.
 */
namespace EldaVan.Material
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Xml.Linq;

    [Shadowing("EldaVan.Material.MaterialModel")]
    public class MaterialModel_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static MaterialModel_Accessor()
        {
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.Material.MaterialModel");
        }

        public MaterialModel_Accessor(PrivateObject privateObject) : 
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

        public static MaterialModel_Accessor AttachShadow(object target)
        {
            return new MaterialModel_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("MaterialNames")]
        public Dictionary<string, int> MaterialNames
        {
            [Shadowing("get_MaterialNames@0")]
            get
            {
                // Empty Type and object arrays select the parameterless getter.
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Returns the model's dictionary as reflection yields it, with no wrapping, since
                // both key and value types are public.
                return ((Dictionary<string, int>)(m_privateObject.Invoke("get_MaterialNames", parameterTypes, arguments)));
            }
        }

        [Shadowing("ProduceMaterialsArray@0")]
        public IList<string> ProduceMaterialsArray()
        {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // Calls the model's ProduceMaterialsArray and casts the result to IList<string>; a
            // result of another type throws InvalidCastException.
            return ((IList<string>)(m_privateObject.Invoke("ProduceMaterialsArray", parameterTypes, arguments)));
        }

        [Shadowing("Extent")]
        public Extent_Accessor Extent
        {
            [Shadowing("get_Extent@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                object result = m_privateObject.Invoke("get_Extent", parameterTypes, arguments);
                // A null extent stays null; otherwise it is wrapped so a test can inspect the
                // model's extent through Extent_Accessor.
                return ((Extent_Accessor)((result == null) ? ((Extent_Accessor)(result)) : ((Extent_Accessor)(global::EldaVan.Material.Extent_Accessor.AttachShadow(result)))));
            }
        }

        [Shadowing("Cells")]
        public Cell_Accessor[] Cells
        {
            [Shadowing("get_Cells@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The model returns an array of its own cell type, which must become a
                // Cell_Accessor[] before the test can use it.
                object result = m_privateObject.Invoke("get_Cells", parameterTypes, arguments);
                // Typed as System.Array so the same variable can hold either the raw cell array or
                // the converted accessor array.
                System.Array cells;
                if ((result == null))
                {
                    // A null result passes through as a null Cell_Accessor[] rather than an empty
                    // array.
                    cells = ((Cell_Accessor[])(result));
                }
                else
                {
                    object source = result;
                    cells = ((System.Array)(source));
                    Type accessorArrayType = typeof(Cell_Accessor[]);
                    // When the result already has the accessor array type nothing is converted;
                    // otherwise TransferArray produces a Cell_Accessor[] by passing each element
                    // through Cell_Accessor.AttachShadow.
                    if ((accessorArrayType == source.GetType()))
                    {
                    }
                    else
                    {
                        Type targetType = accessorArrayType;
                        cells = TransferArray(cells, targetType, new ElementConverter(global::EldaVan.Material.Cell_Accessor.AttachShadow));
                    }
                }
                return ((Cell_Accessor[])(cells));
            }
            [Shadowing("set_Cells@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The setter's real parameter type is Cell[], so the argument must be an array of
                // the model's own cell type.
                parameterTypes[0] = typeof(Cell[]);
                object[] targetArray = arguments;
                int targetIndex = 0;
                System.Array cells = value;
                if ((value != null))
                {
                    object source = cells;
                    cells = ((System.Array)(source));
                    // MakeArrayType with GetTargetType turns Cell_Accessor into the shadowed Cell
                    // and then Cell[], the type the setter expects.
                    Type shadowedArrayType = MakeArrayType(GetTargetType(typeof(Cell_Accessor)), 1);
                    if ((shadowedArrayType == source.GetType()))
                    {
                    }
                    else
                    {
                        Type targetType = shadowedArrayType;
                        // Each element goes through GetTargetObject, so every Cell_Accessor in the
                        // array is replaced by the Cell it wraps.
                        cells = TransferArray(cells, targetType, new ElementConverter(GetTargetObject));
                    }
                }
                // The converted array, or null, fills the single argument slot before set_Cells is
                // invoked.
                targetArray[targetIndex] = cells;
                m_privateObject.Invoke("set_Cells", parameterTypes, arguments);
            }
        }

        [Shadowing("GuessExtent@1")]
        public static Extent_Accessor GuessExtent(XContainer docRoot)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.Xml.Linq.XContainer);
            arguments[0] = docRoot;
            // Static, so it runs through m_privateType and needs no model instance; docRoot is
            // passed as is because XContainer is public.
            object result = m_privateType.InvokeStatic("GuessExtent", parameterTypes, arguments);
            return ((Extent_Accessor)((result == null) ? ((Extent_Accessor)(result)) : ((Extent_Accessor)(global::EldaVan.Material.Extent_Accessor.AttachShadow(result)))));
        }

        [Shadowing("GetMaterialNames@1")]
        public static IEnumerable<string> GetMaterialNames(XContainer docRoot)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.Xml.Linq.XContainer);
            arguments[0] = docRoot;
            // Also static; the cast throws InvalidCastException if the method's result does not
            // implement IEnumerable<string>.
            return ((IEnumerable<string>)(m_privateType.InvokeStatic("GetMaterialNames", parameterTypes, arguments)));
        }

        [Shadowing("FromExtentOpenSpace@1")]
        public void FromExtentOpenSpace(Extent_Accessor extent)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            // The parameter is typed as the real Extent, and the unwrapping below replaces an
            // Extent_Accessor with the Extent it wraps; null is passed as null.
            parameterTypes[0] = typeof(Extent);
            object[] targetArray = arguments;
            int targetIndex = 0;
            object unwrapped = extent;
            if ((extent != null))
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
            m_privateObject.Invoke("FromExtentOpenSpace", parameterTypes, arguments);
        }

        [Shadowing("LoadXDocumentFromFile@1")]
        public XDocument LoadXDocumentFromFile(string filename)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.String);
            arguments[0] = filename;
            // Forwards the filename unchanged and returns the loaded document as an XDocument.
            return ((XDocument)(m_privateObject.Invoke("LoadXDocumentFromFile", parameterTypes, arguments)));
        }

        [Shadowing("LoadAndProcess@1")]
        public void LoadAndProcess(string filename)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.String);
            arguments[0] = filename;
            // Forwards the filename to the model's LoadAndProcess; any state it changes lives on
            // the wrapped model and can be read back through the other members.
            m_privateObject.Invoke("LoadAndProcess", parameterTypes, arguments);
        }

        [Shadowing("LoadAndProcessDoc@1")]
        public void LoadAndProcessDoc(XDocument doc)
        {
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(global::System.Xml.Linq.XDocument);
            arguments[0] = doc;
            // Takes an already built XDocument, so a test can feed XML built in memory instead of
            // reading a file.
            m_privateObject.Invoke("LoadAndProcessDoc", parameterTypes, arguments);
        }

        [Shadowing("_extent")]
        public Extent_Accessor _extent
        {
            get
            {
                // Reads the field directly, skipping any logic in the Extent getter; null stays
                // null and anything else is wrapped in Extent_Accessor.
                object fieldValue = m_privateObject.GetField("_extent");
                return ((Extent_Accessor)((fieldValue == null) ? ((Extent_Accessor)(fieldValue)) : ((Extent_Accessor)(global::EldaVan.Material.Extent_Accessor.AttachShadow(fieldValue)))));
            }
            set
            {
                PrivateObject owner = m_privateObject;
                string fieldName = "_extent";
                object unwrapped = value;
                if ((value != null))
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
                // Only _extent changes; _cells and _cellCount are left untouched by this write.
                owner.SetField(fieldName, unwrapped);
            }
        }

        [Shadowing("_cellCount")]
        public int _cellCount
        {
            get
            {
                // Unboxing requires a boxed int in the field, else InvalidCastException.
                return ((int)(m_privateObject.GetField("_cellCount")));
            }
            set
            {
                // Boxes the count and writes the field; nothing here checks it against the length
                // of _cells.
                m_privateObject.SetField("_cellCount", ((object)(value)));
            }
        }

        [Shadowing("_cells")]
        public Cell_Accessor[] _cells
        {
            get
            {
                // Same conversion as the Cells getter, applied to the raw field value rather than
                // the property result.
                object fieldValue = m_privateObject.GetField("_cells");
                System.Array cells;
                if ((fieldValue == null))
                {
                    cells = ((Cell_Accessor[])(fieldValue));
                }
                else
                {
                    object source = fieldValue;
                    cells = ((System.Array)(source));
                    Type accessorArrayType = typeof(Cell_Accessor[]);
                    if ((accessorArrayType == source.GetType()))
                    {
                    }
                    else
                    {
                        Type targetType = accessorArrayType;
                        cells = TransferArray(cells, targetType, new ElementConverter(global::EldaVan.Material.Cell_Accessor.AttachShadow));
                    }
                }
                return ((Cell_Accessor[])(cells));
            }
            set
            {
                PrivateObject owner = m_privateObject;
                string fieldName = "_cells";
                System.Array cells = value;
                if ((value != null))
                {
                    object source = cells;
                    cells = ((System.Array)(source));
                    Type shadowedArrayType = MakeArrayType(GetTargetType(typeof(Cell_Accessor)), 1);
                    if ((shadowedArrayType == source.GetType()))
                    {
                    }
                    else
                    {
                        Type targetType = shadowedArrayType;
                        // Same unwrapping as the Cells setter; the converted array is then stored
                        // in the field without calling set_Cells.
                        cells = TransferArray(cells, targetType, new ElementConverter(GetTargetObject));
                    }
                }
                owner.SetField(fieldName, ((object)(cells)));
            }
        }

        [Shadowing("_materialNames")]
        public Dictionary<string, int> _materialNames
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_materialNames");
                Type fieldType = typeof(Dictionary<string, int>);
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    MethodInfo attachMethod = fieldType.GetMethod("AttachShadow");
                    object[] attachArguments = new object[1];
                    attachArguments[0] = fieldValue;
                    fieldValue = attachMethod.Invoke(null, attachArguments);
                }
                // No setter is exposed; the returned dictionary is the field's own object, so
                // adding or removing entries changes the model's names.
                return ((Dictionary<string, int>)(fieldValue));
            }
        }

        [Shadowing("XYZ")]
        public static string[] XYZ
        {
            get
            {
                // Static field read through m_privateType; a null field is returned as null.
                object fieldValue = m_privateType.GetStaticField("XYZ");
                if ((fieldValue == null))
                {
                    fieldValue = ((string[])(fieldValue));
                }
                return ((string[])(fieldValue));
            }
        }
    }
}
