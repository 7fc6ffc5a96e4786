/*
 * Gives unit tests reach into the private members of the EldaVan.FormAbsorberDatabase form and its
 * nested AbsorbentSelectedDelegate, through MSTest's PrivateObject and PrivateType reflection
 * wrappers. Each instance forwards every method call, field read and field write by name to the
 * PrivateObject created in AttachShadow, while the static field goes through the shared
 * PrivateType. Before forwarding, any argument that is itself a BaseShadow accessor is replaced by
 * its Target, so the reflected member receives the real object. Accessor-typed fields that are
 * read back are wrapped again with AttachShadow, and null passes through unchanged in both
 * directions.
 */
namespace EldaVan
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using EldaVan;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FormAbsorberDatabase")]
    public class FormAbsorberDatabase_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Resolved once in the static constructor; it is used by the static field accessors and by
        /// every AttachShadow call.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static FormAbsorberDatabase_Accessor()
        {
            // The assembly is named by its full display name and the type by its
            // namespace-qualified name; both must match the shadowed form.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FormAbsorberDatabase");
        }
        
        public FormAbsorberDatabase_Accessor(PrivateObject privateObject) : 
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
        
        public static FormAbsorberDatabase_Accessor AttachShadow(object target)
        {
            // Each call wraps the given form in a new PrivateObject bound to the shared
            // PrivateType and returns a fresh accessor over it.
            return new FormAbsorberDatabase_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@1")]
        public void Dispose(bool disposing)
        {
            // The single bool entry in parameterTypes makes reflection choose the Dispose(bool)
            // overload and not a parameterless Dispose.
            System.Type[] parameterTypes = new System.Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(bool);
            args[0] = ((object)(disposing));
            m_privateObject.Invoke("Dispose", parameterTypes, args);
        }
        
        /// <summary>
        /// The empty type array selects the parameterless InitializeComponent overload.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitializeComponent@0")]
        public void InitializeComponent()
        {
            System.Type[] parameterTypes = new System.Type[0];
            object[] args = new object[0];
            m_privateObject.Invoke("InitializeComponent", parameterTypes, args);
        }
        
        /// <summary>
        /// e is passed by reference, so a test can read e.Cancel after the call to see whether the
        /// handler set it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OpenAbsorptionTextFileDialogFileOk@2")]
        public void OpenAbsorptionTextFileDialogFileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.ComponentModel.CancelEventArgs);
            // senderSlot is the same array as args, so the write to senderSlot[senderIndex] below
            // fills args[0].
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            // A null sender stays null. An accessor sender becomes its Target, and any other
            // object is forwarded as is; for example, passing the textBoxSearch accessor delivers
            // the real text box to the handler.
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            // The event args are plain WinForms types with no accessor wrapper, so they go through
            // without unwrapping.
            args[1] = ((object)(e));
            // The handler is looked up by name together with the exact parameter types (object and
            // CancelEventArgs) built above.
            m_privateObject.Invoke("OpenAbsorptionTextFileDialogFileOk", parameterTypes, args);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LoadAbsorptionDatabaseAndPrepareDatagridview@1")]
        public void LoadAbsorptionDatabaseAndPrepareDatagridview(string filename)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            // The filename string is forwarded unchanged; a null filename is passed as null to the
            // target method.
            args[0] = ((object)(filename));
            m_privateObject.Invoke("LoadAbsorptionDatabaseAndPrepareDatagridview", parameterTypes, args);
        }
        
        /// <summary>
        /// The args object is shared with the handler, so any ToolTipText the handler sets can be
        /// read from e after the call.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DataGridView1OnCellToolTipTextNeeded@2")]
        public void DataGridView1OnCellToolTipTextNeeded(object sender, System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            // Both entries must match the handler's declared signature, or reflection finds no
            // matching method.
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("DataGridView1OnCellToolTipTextNeeded", parameterTypes, args);
        }
        
        /// <summary>
        /// Forwards to the key-up handler of the search box; textBoxSearch_KeyDown further down is
        /// a separate handler for key-down.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TextBoxSearchKeyUp@2")]
        public void TextBoxSearchKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.KeyEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("TextBoxSearchKeyUp", parameterTypes, args);
        }
        
        /// <summary>
        /// Same sender unwrapping as the other handlers, with plain EventArgs as the second
        /// parameter type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("buttonFixRows_Click@2")]
        public void buttonFixRows_Click(object sender, System.EventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.EventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("buttonFixRows_Click", parameterTypes, args);
        }
        
        /// <summary>
        /// Calls the add accessor of AbsorbentDoubleClickedEvent by its special name, which
        /// subscribes the unwrapped delegate on the live form.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_AbsorbentDoubleClickedEvent@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_AbsorbentDoubleClickedEvent(FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate value)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] args = new object[1];
            // The reflected signature uses the real delegate type, while this method takes the
            // accessor, so the unwrapping below turns one into the other.
            parameterTypes[0] = typeof(FormAbsorberDatabase.AbsorbentSelectedDelegate);
            object[] valueSlot = args;
            int valueIndex = 0;
            // A null value is forwarded as null. An accessor value is replaced by the delegate it
            // wraps.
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
            valueSlot[valueIndex] = ((object)(unwrapped));
            m_privateObject.Invoke("add_AbsorbentDoubleClickedEvent", parameterTypes, args);
        }
        
        /// <summary>
        /// Unsubscribes through the remove accessor. Passing the same accessor that was given to
        /// add_AbsorbentDoubleClickedEvent unwraps to the same delegate object.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_AbsorbentDoubleClickedEvent@1")]
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_AbsorbentDoubleClickedEvent(FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate value)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(FormAbsorberDatabase.AbsorbentSelectedDelegate);
            object[] valueSlot = args;
            int valueIndex = 0;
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
            valueSlot[valueIndex] = ((object)(unwrapped));
            m_privateObject.Invoke("remove_AbsorbentDoubleClickedEvent", parameterTypes, args);
        }
        
        /// <summary>
        /// e carries the clicked row and column indices; a test builds it with the cell to simulate
        /// and passes it straight through.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("dataGridView1_CellDoubleClick@2")]
        public void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.DataGridViewCellEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("dataGridView1_CellDoubleClick", parameterTypes, args);
        }
        
        /// <summary>
        /// KeyEventArgs is shared with the handler, so any Handled or SuppressKeyPress it sets can
        /// be read from e after the call.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("dataGridView1_KeyDown@2")]
        public void dataGridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.KeyEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("dataGridView1_KeyDown", parameterTypes, args);
        }
        
        /// <summary>
        /// Unlike the KeyDown handler, the second parameter type here is KeyPressEventArgs; the
        /// lookup fails if the two are swapped.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("dataGridView1_KeyPress@2")]
        public void dataGridView1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            // Must stay KeyPressEventArgs to match this handler's signature.
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.KeyPressEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("dataGridView1_KeyPress", parameterTypes, args);
        }
        
        /// <summary>
        /// A test may pass null as sender, which is forwarded as null without unwrapping.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ButtonLoadAbsorptionTextFileClick@2")]
        public void ButtonLoadAbsorptionTextFileClick(object sender, System.EventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.EventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("ButtonLoadAbsorptionTextFileClick", parameterTypes, args);
        }
        
        /// <summary>
        /// Calling this runs the form's load handler directly, without the form being shown.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FormDatabaseMaterials_Load@2")]
        public void FormDatabaseMaterials_Load(object sender, System.EventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.EventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("FormDatabaseMaterials_Load", parameterTypes, args);
        }
        
        /// <summary>
        /// Forwarded with the same unwrapping as the other click handlers; whatever the handler
        /// does to the form happens on the live target.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("buttonClose_Click@2")]
        public void buttonClose_Click(object sender, System.EventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.EventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("buttonClose_Click", parameterTypes, args);
        }
        
        /// <summary>
        /// Key-down handler for the search box; it is distinct from TextBoxSearchKeyUp, and each is
        /// found by its own name.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("textBoxSearch_KeyDown@2")]
        public void textBoxSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Windows.Forms.KeyEventArgs);
            object[] senderSlot = args;
            int senderIndex = 0;
            object senderValue = sender;
            if ((sender != null))
            {
                object candidate = senderValue;
                BaseShadow shadow = candidate as BaseShadow;
                if ((candidate is BaseShadow))
                {
                    senderValue = shadow.Target;
                }
                else
                {
                    senderValue = candidate;
                }
            }
            senderSlot[senderIndex] = ((object)(senderValue));
            args[1] = ((object)(e));
            m_privateObject.Invoke("textBoxSearch_KeyDown", parameterTypes, args);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("components")]
        public System.ComponentModel.IContainer components
        {
            get
            {
                // Reference-type fields such as this container are returned as the live object and
                // not a copy.
                return ((System.ComponentModel.IContainer)(m_privateObject.GetField("components")));
            }
            set
            {
                m_privateObject.SetField("components", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("textBoxSearch")]
        public BetterTextBox_Accessor textBoxSearch
        {
            get
            {
                object fieldValue = m_privateObject.GetField("textBoxSearch");
                // A null field stays null, and otherwise it is wrapped in a new
                // BetterTextBox_Accessor. Two reads therefore give two different accessor objects
                // over the same control, so compare their Target values.
                return ((BetterTextBox_Accessor)((fieldValue == null) ? ((BetterTextBox_Accessor)(fieldValue)) : BetterTextBox_Accessor.AttachShadow(fieldValue)));
            }
            set
            {
                PrivateObject privateObject = m_privateObject;
                string fieldName = "textBoxSearch";
                object unwrapped = value;
                // A BetterTextBox_Accessor value is unwrapped to the real control before storing.
                // A null or a plain object is stored as given.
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
                // Replaces the form's field directly; this does not add the control to the form's
                // Controls collection.
                privateObject.SetField(fieldName, ((object)(unwrapped)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("dataGridView1")]
        public System.Windows.Forms.DataGridView dataGridView1
        {
            get
            {
                // Returns the form's own grid, so rows or cells changed through it change the live
                // form.
                return ((System.Windows.Forms.DataGridView)(m_privateObject.GetField("dataGridView1")));
            }
            set
            {
                m_privateObject.SetField("dataGridView1", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("buttonLoadAbsorptionDatabase")]
        public System.Windows.Forms.Button buttonLoadAbsorptionDatabase
        {
            get
            {
                // The button is returned as is; calling PerformClick on it goes through the form's
                // real event wiring, not through this accessor.
                return ((System.Windows.Forms.Button)(m_privateObject.GetField("buttonLoadAbsorptionDatabase")));
            }
            set
            {
                m_privateObject.SetField("buttonLoadAbsorptionDatabase", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("label1")]
        public System.Windows.Forms.Label label1
        {
            get
            {
                return ((System.Windows.Forms.Label)(m_privateObject.GetField("label1")));
            }
            set
            {
                m_privateObject.SetField("label1", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("buttonFixRows")]
        public System.Windows.Forms.Button buttonFixRows
        {
            get
            {
                return ((System.Windows.Forms.Button)(m_privateObject.GetField("buttonFixRows")));
            }
            set
            {
                m_privateObject.SetField("buttonFixRows", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("labelResultCount")]
        public System.Windows.Forms.Label labelResultCount
        {
            get
            {
                return ((System.Windows.Forms.Label)(m_privateObject.GetField("labelResultCount")));
            }
            set
            {
                m_privateObject.SetField("labelResultCount", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("buttonClose")]
        public System.Windows.Forms.Button buttonClose
        {
            get
            {
                return ((System.Windows.Forms.Button)(m_privateObject.GetField("buttonClose")));
            }
            set
            {
                m_privateObject.SetField("buttonClose", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_absorberDatabase")]
        public AbsorberDatabase_Accessor _absorberDatabase
        {
            get
            {
                object fieldValue = m_privateObject.GetField("_absorberDatabase");
                // The same wrap-on-read rule as textBoxSearch applies: a null field stays null,
                // and otherwise each read returns a new AbsorberDatabase_Accessor over the stored
                // database.
                return ((AbsorberDatabase_Accessor)((fieldValue == null) ? ((AbsorberDatabase_Accessor)(fieldValue)) : AbsorberDatabase_Accessor.AttachShadow(fieldValue)));
            }
            set
            {
                PrivateObject privateObject = m_privateObject;
                string fieldName = "_absorberDatabase";
                object unwrapped = value;
                // An AbsorberDatabase_Accessor is unwrapped to its Target so that the field
                // receives the real database object.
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
                privateObject.SetField(fieldName, ((object)(unwrapped)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_myView")]
        public System.Data.DataView _myView
        {
            get
            {
                // The DataView is returned by reference, so changing its RowFilter or Sort acts on
                // the form's live view.
                return ((System.Data.DataView)(m_privateObject.GetField("_myView")));
            }
            set
            {
                m_privateObject.SetField("_myView", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_table")]
        public System.Data.DataTable _table
        {
            get
            {
                // The returned DataTable is the form's own table; rows added here are visible to
                // any view built on it.
                return ((System.Data.DataTable)(m_privateObject.GetField("_table")));
            }
            set
            {
                m_privateObject.SetField("_table", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_considerSend")]
        public bool _considerSend
        {
            get
            {
                // The boxed field value is unboxed directly to bool.
                return ((bool)(m_privateObject.GetField("_considerSend")));
            }
            set
            {
                m_privateObject.SetField("_considerSend", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AbsorbentDoubleClickedEvent")]
        public FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate AbsorbentDoubleClickedEvent
        {
            get
            {
                object fieldValue = m_privateObject.GetField("AbsorbentDoubleClickedEvent");
                // Reads the delegate field behind the event. A non-null value is wrapped as an
                // AbsorbentSelectedDelegate accessor, so its Invoke runs the form's current
                // subscribers by reflection.
                return ((FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate)((fieldValue == null) ? ((FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate)(fieldValue)) : FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate.AttachShadow(fieldValue)));
            }
            set
            {
                PrivateObject privateObject = m_privateObject;
                string fieldName = "AbsorbentDoubleClickedEvent";
                object unwrapped = value;
                // A delegate accessor is unwrapped to the real delegate, and null clears the
                // field.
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
                // Writes the backing field directly, which replaces the whole invocation list;
                // add_AbsorbentDoubleClickedEvent appends instead.
                privateObject.SetField(fieldName, ((object)(unwrapped)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_openAbsorptionTextFileDialog")]
        public static System.Windows.Forms.OpenFileDialog _openAbsorptionTextFileDialog
        {
            get
            {
                // The field is static, so the value read or written here is shared by every
                // FormAbsorberDatabase in the process, not just one form.
                return ((System.Windows.Forms.OpenFileDialog)(m_privateType.GetStaticField("_openAbsorptionTextFileDialog")));
            }
            set
            {
                m_privateType.SetStaticField("_openAbsorptionTextFileDialog", ((object)(value)));
            }
        }
        
        /// <summary>
        /// Wraps an instance of the form's nested delegate type the same way the outer accessor
        /// wraps the form, with its own separate PrivateType.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EldaVan.FormAbsorberDatabase+AbsorbentSelectedDelegate")]
        public class AbsorbentSelectedDelegate : BaseShadow
        {
            
            protected static PrivateType m_privateType;
            
            static AbsorbentSelectedDelegate()
            {
                // The nested type is named with '+' between the outer and inner type names, which
                // is the reflection syntax for nested types.
                m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.FormAbsorberDatabase+AbsorbentSelectedDelegate");
            }
            
            public AbsorbentSelectedDelegate(PrivateObject privateObject) : 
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
            
            public static FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate AttachShadow(object target)
            {
                // Creates a new wrapper on each call, bound to this nested accessor's own
                // PrivateType and not to the outer form's.
                return new FormAbsorberDatabase_Accessor.AbsorbentSelectedDelegate(new PrivateObject(target, m_privateType));
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Invoke@1")]
            public virtual void Invoke(AbsorberDatabaseEntry_Accessor entry)
            {
                System.Type[] parameterTypes = new System.Type[1];
                object[] args = new object[1];
                // The reflected signature uses the real AbsorberDatabaseEntry type, while the
                // parameter is its accessor; the unwrapping below bridges the two.
                parameterTypes[0] = typeof(AbsorberDatabaseEntry);
                object[] entrySlot = args;
                int entryIndex = 0;
                object entryValue = entry;
                // A null entry is passed as null. An accessor entry becomes its Target, so the
                // handlers receive the real database entry.
                if ((entry != null))
                {
                    object candidate = entryValue;
                    BaseShadow shadow = candidate as BaseShadow;
                    if ((candidate is BaseShadow))
                    {
                        entryValue = shadow.Target;
                    }
                    else
                    {
                        entryValue = candidate;
                    }
                }
                entrySlot[entryIndex] = ((object)(entryValue));
                // Calls the delegate's Invoke method by reflection, which runs the handlers in its
                // invocation list one after another on the calling thread.
                m_privateObject.Invoke("Invoke", parameterTypes, args);
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginInvoke@3")]
            public virtual System.IAsyncResult BeginInvoke(AbsorberDatabaseEntry_Accessor entry, System.AsyncCallback callback, object @object)
            {
                System.Type[] parameterTypes = new System.Type[3];
                object[] args = new object[3];
                // These three types must match the delegate's BeginInvoke signature exactly for
                // the reflected lookup to succeed.
                parameterTypes[0] = typeof(AbsorberDatabaseEntry);
                parameterTypes[1] = typeof(System.AsyncCallback);
                parameterTypes[2] = typeof(object);
                object[] entrySlot = args;
                int entryIndex = 0;
                object entryValue = entry;
                if ((entry != null))
                {
                    object entryCandidate = entryValue;
                    BaseShadow entryShadow = entryCandidate as BaseShadow;
                    if ((entryCandidate is BaseShadow))
                    {
                        entryValue = entryShadow.Target;
                    }
                    else
                    {
                        entryValue = entryCandidate;
                    }
                }
                entrySlot[entryIndex] = ((object)(entryValue));
                // The callback is a plain delegate with no accessor wrapper, so it is forwarded
                // unchanged.
                args[1] = ((object)(callback));
                object[] stateSlot = args;
                int stateIndex = 2;
                object stateValue = @object;
                // The state object is unwrapped like the entry. Passing an accessor as state
                // therefore hands its Target, not the accessor, to the asynchronous call.
                if ((@object != null))
                {
                    object stateCandidate = stateValue;
                    BaseShadow stateShadow = stateCandidate as BaseShadow;
                    if ((stateCandidate is BaseShadow))
                    {
                        stateValue = stateShadow.Target;
                    }
                    else
                    {
                        stateValue = stateCandidate;
                    }
                }
                stateSlot[stateIndex] = ((object)(stateValue));
                // The returned IAsyncResult is the target's own, and it is what EndInvoke below
                // expects back.
                return ((System.IAsyncResult)(m_privateObject.Invoke("BeginInvoke", parameterTypes, args)));
            }
            
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndInvoke@1")]
            public virtual void EndInvoke(System.IAsyncResult result)
            {
                System.Type[] parameterTypes = new System.Type[1];
                object[] args = new object[1];
                parameterTypes[0] = typeof(System.IAsyncResult);
                // result is forwarded unchanged and should be the value returned by BeginInvoke on
                // the same wrapped delegate.
                args[0] = ((object)(result));
                m_privateObject.Invoke("EndInvoke", parameterTypes, args);
            }
        }
    }
}
