/*
 * Gives tests read access to members of EldaVan.AssocListItem, a type they cannot reach directly,
 * through MSTest's PrivateType and PrivateObject reflection helpers. Each member looks up its
 * target by name string at call time, so renaming a member in the target only shows up as a
 * failure when a test runs. An accessor is built with AttachShadow or from an existing
 * PrivateObject. Every member is read-only, and the nested _wallAbsorberAssociations field is
 * handed back as its own accessor.
 */
namespace EldaVan
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.AssocListItem")]
    public class AssocListItem_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static AssocListItem_Accessor()
        {
            // The assembly display name and full type name are resolved when the class is first
            // used, so if either no longer matches, every member of this accessor fails from that
            // point on.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AssocListItem");
        }

        public AssocListItem_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static AssocListItem_Accessor AttachShadow(object target)
        {
            // Each call builds a new wrapper around the same target, so two wrappers for one item
            // share its state but are distinct objects.
            return new AssocListItem_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaterialNumber")]
        public int MaterialNumber
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaterialNumber@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                // The empty type array picks the parameterless get_ accessor; the unboxing cast to
                // int fails if that call returns null.
                return ((int)(m_privateObject.Invoke("get_MaterialNumber", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaterialName")]
        public string MaterialName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaterialName@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_MaterialName", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Absorber")]
        public string Absorber
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Absorber@0")]
            get
            {
                System.Type[] parameterTypes = new System.Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Absorber", parameterTypes, arguments)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_index")]
        public int _index
        {
            get
            {
                // Reads the backing field itself rather than a property, so the value is whatever
                // the item stored, with no getter logic applied.
                return ((int)(m_privateObject.GetField("_index")));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_wallAbsorberAssociations")]
        public WallAbsorberAssociations_Accessor _wallAbsorberAssociations
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_wallAbsorberAssociations");
                // A null field comes back as null; any other value is wrapped in a new
                // WallAbsorberAssociations_Accessor, so every read allocates a fresh wrapper.
                return ((WallAbsorberAssociations_Accessor)((fieldValue == null ? ((WallAbsorberAssociations_Accessor)(fieldValue)) : WallAbsorberAssociations_Accessor.AttachShadow(fieldValue))));
            }
        }
    }
}
