namespace EldaVan
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.AssocListItem")]
    public class AssocListItem_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static AssocListItem_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.AssocListItem");
        }

        public AssocListItem_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static AssocListItem_Accessor AttachShadow(object a)
        {
            return new AssocListItem_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaterialNumber")]
        public int MaterialNumber
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaterialNumber@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((int)(m_privateObject.Invoke("get_MaterialNumber", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaterialName")]
        public string MaterialName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaterialName@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_MaterialName", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Absorber")]
        public string Absorber
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Absorber@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_Absorber", a, b)));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_index")]
        public int _index
        {
            get
            {
                return ((int)(m_privateObject.GetField("_index")));
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_wallAbsorberAssociations")]
        public WallAbsorberAssociations_Accessor _wallAbsorberAssociations
        {
            get
            {
                object a = m_privateObject.GetField("_wallAbsorberAssociations");
                return ((WallAbsorberAssociations_Accessor)((a == null ? ((WallAbsorberAssociations_Accessor)(a)) : WallAbsorberAssociations_Accessor.AttachShadow(a))));
            }
        }
    }
}
