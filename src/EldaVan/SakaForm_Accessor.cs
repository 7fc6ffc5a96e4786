/*
 * Lets test code reach the non-public members of EldaVan.SakaForm through the unit-testing
 * library's reflection wrappers. A static PrivateType resolves the form's type once, and each
 * instance wraps one live form in a PrivateObject made by AttachShadow or the constructor. Each
 * method fills two parallel arrays, one with the declared parameter types and one with the
 * arguments, and calls Invoke by name; any argument that is itself a shadow is first swapped for
 * the object it wraps. Each property reads or writes a form field by name. Values whose types have
 * their own shadow class are wrapped on the way out and unwrapped on the way in, and static
 * members go through the shared PrivateType.
 */
namespace EldaVan
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// The attribute names the shadowed type in full. The same attribute on each member below names
    /// the form member it stands for. For methods, the number after @ equals that method's
    /// parameter count in every case here, for example Dispose@1, InitializeComponent@0 and
    /// ButtonQuitClick@2.
    /// </summary>
    [ShadowingAttribute("EldaVan.SakaForm")]
    public class SakaForm_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every instance and by the static properties at the end of the class. It is the
        /// type descriptor that AttachShadow pairs with a form object, and the one GetStaticField
        /// and SetStaticField read through for static fields.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so
        /// m_privateType is already set whenever AttachShadow, ShadowedType or a static property
        /// reads it.
        /// </summary>
        static SakaForm_Accessor()
        {
            // The type is located by an assembly display name and a full type name held as plain
            // strings. If SakaForm, its namespace or its assembly is renamed, this string must be
            // changed too, or every member of this class points at a type name that no longer
            // resolves.
            m_privateType = new PrivateType("EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "EldaVan.SakaForm");
        }
        
        /// <summary>
        /// Takes a PrivateObject that already wraps a form and hands it to BaseShadow. Every
        /// instance method and instance property below reaches the form through the inherited
        /// m_privateObject, so they all act on that one wrapped object.
        /// </summary>
        public SakaForm_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Returns the descriptor built in the static constructor, for code that needs the form's
        /// real type rather than this shadow class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Usual entry point for a test: pass an existing form and get a shadow bound to it. The
        /// object is paired with m_privateType, so it is meant to be a SakaForm. Each later call on
        /// the returned shadow acts on that object, so state changed through one member is visible
        /// through the others.
        /// </summary>
        public static SakaForm_Accessor AttachShadow(object a)
        {
            return new SakaForm_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Calls the form's one-parameter Dispose. Because the type array holds exactly
        /// typeof(bool), the lookup selects Dispose(bool) and not a parameterless Dispose on the
        /// same object.
        /// </summary>
        [ShadowingAttribute("Dispose@1")]
        public void Dispose(bool disposing)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            // The bool is boxed into the argument array. For Dispose(true) the arrays end up as
            // {typeof(bool)} and {true}, matched index for index.
            b[0] = (object)disposing;
            // Invoke finds the method by this name plus the types in a, then passes b's elements
            // in order. The two arrays must have the same length, and each position in b must fit
            // the type at that position in a.
            m_privateObject.Invoke("Dispose", a, b);
        }
        
        /// <summary>
        /// Runs the form's control-setup method again on the wrapped instance. An empty type array
        /// selects the overload with no parameters, and an empty argument array passes nothing.
        /// </summary>
        [ShadowingAttribute("InitializeComponent@0")]
        public void InitializeComponent()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("InitializeComponent", a, b);
        }
        
        /// <summary>
        /// Calls the form's parameterless FDTDRedraw on the wrapped instance. Zero types in the
        /// lookup means only a method of that name taking no parameters can match.
        /// </summary>
        [ShadowingAttribute("FDTDRedraw@0")]
        public void FDTDRedraw()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("FDTDRedraw", a, b);
        }
        
        /// <summary>
        /// Read-only shadow of the form's Extent property. Its value type has its own shadow class,
        /// so the test receives an Extent_Accessor rather than the raw object. It can then reach
        /// that object's non-public members the same way.
        /// </summary>
        [ShadowingAttribute("Extent")]
        public Material.Extent_Accessor Extent
        {
            [ShadowingAttribute("get_Extent@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // The property is reached through its getter method, get_Extent, which is called
                // like any other parameterless method.
                object c = m_privateObject.Invoke("get_Extent", a, b);
                // The null test keeps a null Extent as null. Only a real object is handed to
                // AttachShadow and wrapped. Without this check, AttachShadow would be asked to
                // wrap nothing.
                return ((Material.Extent_Accessor)(c == null ? null : Material.Extent_Accessor.AttachShadow(c)));
            }
        }
        
        /// <summary>
        /// Forwards a call to the form's ButtonQuitClick, which has the (object, EventArgs)
        /// signature. The sender may be a plain object, a shadow or null; the block below reduces
        /// it to the object the form's handler expects before Invoke runs.
        /// </summary>
        [ShadowingAttribute("ButtonQuitClick@2")]
        public void ButtonQuitClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            // d is the same array as b, and f below is 0, so the later write to d[f] fills the
            // sender slot b[0].
            object[] d = b;
            int f = 0;
            object h = sender;
            // A null sender is left as null and placed in the slot unchanged. Only a non-null
            // sender is tested for being a shadow.
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                // A sender that is a BaseShadow is replaced by its Target, the object it wraps.
                // This way the form's handler sees the real control and never the test wrapper.
                // Any other object passes through as given.
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            // This fills slot 0 with the sender. The event args go into slot 1 just as the caller
            // supplied them, with no unwrapping.
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonQuitClick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonIterateClick using the same two-slot packing. For example,
        /// passing buttonIterate, read through the property below, and EventArgs.Empty gives the
        /// arrays {object, EventArgs} and {that Button, EventArgs.Empty}.
        /// </summary>
        [ShadowingAttribute("ButtonIterateClick@2")]
        public void ButtonIterateClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    // g comes from the as-cast above, so it is non-null exactly when the is-test
                    // succeeds. Reading g.Target here therefore never touches a null shadow.
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonIterateClick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonPrepareClick. Passing a shadow as sender, including a
        /// SakaForm_Accessor, still works, because it is unwrapped to the object it stands for
        /// before the call.
        /// </summary>
        [ShadowingAttribute("ButtonPrepareClick@2")]
        public void ButtonPrepareClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            // Slot 0 gets the resolved sender; slot 1 gets the args reference unchanged.
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonPrepareClick", a, b);
        }
        
        /// <summary>
        /// Calls the form's parameterless UpdateFreeMemoryLabel on the wrapped instance, using
        /// empty type and argument arrays.
        /// </summary>
        [ShadowingAttribute("UpdateFreeMemoryLabel@0")]
        public void UpdateFreeMemoryLabel()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("UpdateFreeMemoryLabel", a, b);
        }
        
        /// <summary>
        /// Unlike the event forwarders around it, the second parameter here is an int and is
        /// declared as typeof(int). The lookup therefore needs a form method taking (object, int),
        /// not (object, EventArgs).
        /// </summary>
        [ShadowingAttribute("SimSpaceGenerationChanged@2")]
        public void SimSpaceGenerationChanged(object sender, int generation)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(int);
            object[] d = b;
            // In this method e is the slot index 0, not event args. The local names shift because
            // the second parameter is called generation.
            int e = 0;
            object g = sender;
            if ((sender != null))
            {
                object c = g;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    g = f.Target;
                }
                else
                {
                    g = c;
                }
            }
            d[e] = g;
            // The int is boxed into slot 1. A call with a null sender and generation 5 hands the
            // form {null, 5}.
            b[1] = generation;
            m_privateObject.Invoke("SimSpaceGenerationChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's CheckBoxMurCheckedChanged with whatever sender and args the test
        /// picks. This method only invokes the handler; it does not change checkBoxMur's state
        /// itself, so a test sets the control first through the property below if the handler reads
        /// it.
        /// </summary>
        [ShadowingAttribute("CheckBoxMurCheckedChanged@2")]
        public void CheckBoxMurCheckedChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("CheckBoxMurCheckedChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's TrackBarWeightScroll. The EventArgs reference reaches the handler
        /// unchanged, so a test that passes null for e delivers null to the form's method.
        /// </summary>
        [ShadowingAttribute("TrackBarWeightScroll@2")]
        public void TrackBarWeightScroll(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("TrackBarWeightScroll", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's TrackBarSliceZ_Scroll. The string given to Invoke must match the
        /// form's method name exactly, underscore included, because the lookup is by that name.
        /// </summary>
        [ShadowingAttribute("TrackBarSliceZ_Scroll@2")]
        public void TrackBarSliceZ_Scroll(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("TrackBarSliceZ_Scroll", a, b);
        }
        
        /// <summary>
        /// The lower-case first letter is kept in both the attribute and the Invoke string because
        /// reflection lookup by name is case-sensitive by default. TrackBarSliceX_Scroll would not
        /// find this handler.
        /// </summary>
        [ShadowingAttribute("trackBarSliceX_Scroll@2")]
        public void trackBarSliceX_Scroll(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("trackBarSliceX_Scroll", a, b);
        }
        
        /// <summary>
        /// Same shape as the X and Z slice forwarders: the sender goes through the shadow check and
        /// the EventArgs is copied in as given before trackBarSliceY_Scroll is invoked.
        /// </summary>
        [ShadowingAttribute("trackBarSliceY_Scroll@2")]
        public void trackBarSliceY_Scroll(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("trackBarSliceY_Scroll", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonResetClick. Because this shadow holds no state of its own,
        /// anything the handler changes is read back through the field properties further down.
        /// </summary>
        [ShadowingAttribute("ButtonResetClick@2")]
        public void ButtonResetClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonResetClick", a, b);
        }
        
        /// <summary>
        /// Forwards to RadioButtonXCheckedChanged. This and the Y and Z forwarders below differ
        /// only in the method name passed to Invoke; each resolves the sender the same way.
        /// </summary>
        [ShadowingAttribute("RadioButtonXCheckedChanged@2")]
        public void RadioButtonXCheckedChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("RadioButtonXCheckedChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to RadioButtonYCheckedChanged. A radioButtonY read through its property can be
        /// passed as sender as it is, since a plain control skips the unwrapping branch.
        /// </summary>
        [ShadowingAttribute("RadioButtonYCheckedChanged@2")]
        public void RadioButtonYCheckedChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("RadioButtonYCheckedChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to RadioButtonZCheckedChanged. If the sender were a shadow of the radio button,
        /// its Target would be passed instead.
        /// </summary>
        [ShadowingAttribute("RadioButtonZCheckedChanged@2")]
        public void RadioButtonZCheckedChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("RadioButtonZCheckedChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's SliceDimensionChanged with an (object, EventArgs) signature. Any
        /// sender, including one unrelated to the radio buttons, is accepted here; what the handler
        /// does with it depends on the form's code.
        /// </summary>
        [ShadowingAttribute("SliceDimensionChanged@2")]
        public void SliceDimensionChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("SliceDimensionChanged", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's TrackBarSourceSPLScroll. The sender is resolved through the same
        /// shadow check before the call.
        /// </summary>
        [ShadowingAttribute("TrackBarSourceSPLScroll@2")]
        public void TrackBarSourceSPLScroll(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("TrackBarSourceSPLScroll", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's load handler. The lookup uses the literal name Form1_Load, not a
        /// name derived from SakaForm, so this string must track the handler's actual name in the
        /// form.
        /// </summary>
        [ShadowingAttribute("Form1_Load@2")]
        public void Form1_Load(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("Form1_Load", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's textBoxDebugOutput_GotFocus. Calling it directly runs the handler
        /// without any control actually taking focus.
        /// </summary>
        [ShadowingAttribute("textBoxDebugOutput_GotFocus@2")]
        public void textBoxDebugOutput_GotFocus(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("textBoxDebugOutput_GotFocus", a, b);
        }
        
        /// <summary>
        /// The second parameter is a CancelEventArgs, declared by that exact type so the lookup
        /// matches. Because the same object is handed to the form, a test can read e.Cancel after
        /// the call to see whether the handler set it.
        /// </summary>
        [ShadowingAttribute("OpenXMLFileDialog_FileOk@2")]
        public void OpenXMLFileDialog_FileOk(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            // A plain EventArgs type in this slot would not match the handler, whose signature
            // takes CancelEventArgs.
            a[1] = typeof(global::System.ComponentModel.CancelEventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("OpenXMLFileDialog_FileOk", a, b);
        }
        
        /// <summary>
        /// Takes the entry as its shadow type, but declares typeof(AbsorberDatabaseEntry) as the
        /// parameter type. The lookup therefore finds the form method that takes the real entry
        /// type, and the shadow is swapped for its Target to match.
        /// </summary>
        [ShadowingAttribute("absorberForm_AbsorbentDoubleClickedEvent@1")]
        public void absorberForm_AbsorbentDoubleClickedEvent(AbsorberDatabaseEntry_Accessor entry)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            // Declaring the shadow type here instead would look for a method with a signature the
            // form does not have.
            a[0] = typeof(AbsorberDatabaseEntry);
            object[] d = b;
            int e = 0;
            object g = entry;
            if ((entry != null))
            {
                object c = g;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    // entry is typed as a shadow, so any non-null value passes the is-test, and
                    // its Target is what the form receives. A null entry stays null.
                    g = f.Target;
                }
                else
                {
                    g = c;
                }
            }
            // e is the index 0, so this fills the only argument slot; the array has length 1 to
            // match the single declared type.
            d[e] = g;
            m_privateObject.Invoke("absorberForm_AbsorbentDoubleClickedEvent", a, b);
        }
        
        /// <summary>
        /// Calls the form's parameterless ShowAbsorberForm on the wrapped instance with empty
        /// arrays.
        /// </summary>
        [ShadowingAttribute("ShowAbsorberForm@0")]
        public void ShowAbsorberForm()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ShowAbsorberForm", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonReadMicsClick. The sender and args go in as slots 0 and 1,
        /// with the sender unwrapped if it is a shadow.
        /// </summary>
        [ShadowingAttribute("ButtonReadMicsClick@2")]
        public void ButtonReadMicsClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonReadMicsClick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonCreateExtentClick. The result of that handler, if it sets
        /// anything, can be inspected through Extent above or the field properties below.
        /// </summary>
        [ShadowingAttribute("ButtonCreateExtentClick@2")]
        public void ButtonCreateExtentClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonCreateExtentClick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's buttonSetLargestDim_Click with the lower-case name kept exactly,
        /// as the name lookup requires. The text it may read lives in textBoxLargestDim, which a
        /// test can set through its property before calling.
        /// </summary>
        [ShadowingAttribute("buttonSetLargestDim_Click@2")]
        public void buttonSetLargestDim_Click(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("buttonSetLargestDim_Click", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's ButtonFreeMemoryClick. The two-slot packing is the same as for
        /// the other click forwarders.
        /// </summary>
        [ShadowingAttribute("ButtonFreeMemoryClick@2")]
        public void ButtonFreeMemoryClick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("ButtonFreeMemoryClick", a, b);
        }
        
        /// <summary>
        /// Calls the tick handler of the form's free-memory timer directly, once per call, without
        /// the timer having fired. The timer object itself is exposed read-only further down.
        /// </summary>
        [ShadowingAttribute("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick@2")]
        public void _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's buttonXML_Click, keeping the lower-case name the lookup needs.
        /// </summary>
        [ShadowingAttribute("buttonXML_Click@2")]
        public void buttonXML_Click(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("buttonXML_Click", a, b);
        }
        
        /// <summary>
        /// The second parameter is a DataGridViewCellEventArgs, whose constructor takes column then
        /// row. Passing new DataGridViewCellEventArgs(2, 0) asks the handler about column 2 of row
        /// 0; whether those indices exist in the grid is up to the test.
        /// </summary>
        [ShadowingAttribute("dataGridView1_CellDoubleClick@2")]
        public void dataGridView1_CellDoubleClick(object sender, global::System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            // This declared type must match the handler's parameter exactly; a base EventArgs type
            // would not select it.
            a[1] = typeof(global::System.Windows.Forms.DataGridViewCellEventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("dataGridView1_CellDoubleClick", a, b);
        }
        
        /// <summary>
        /// The second parameter is a KeyEventArgs. Since the same object is handed over, a test can
        /// read e.Handled or e.SuppressKeyPress afterwards to see what the handler decided.
        /// </summary>
        [ShadowingAttribute("dataGridView1_KeyDown@2")]
        public void dataGridView1_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.Windows.Forms.KeyEventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("dataGridView1_KeyDown", a, b);
        }
        
        /// <summary>
        /// The second parameter is a KeyPressEventArgs built from a single character, for example
        /// new KeyPressEventArgs('a'). As with the other args, the object is shared, so e.Handled
        /// can be checked after the call.
        /// </summary>
        [ShadowingAttribute("_gridAssoc_KeyPress@2")]
        public void _gridAssoc_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.Windows.Forms.KeyPressEventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("_gridAssoc_KeyPress", a, b);
        }
        
        /// <summary>
        /// Takes a KeyEventArgs, for example new KeyEventArgs(Keys.Enter), whose KeyCode the
        /// handler can inspect. The sender is resolved like the others; a test usually passes
        /// textBoxLargestDim read from its property.
        /// </summary>
        [ShadowingAttribute("textBoxLargestDim_KeyDown@2")]
        public void textBoxLargestDim_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.Windows.Forms.KeyEventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("textBoxLargestDim_KeyDown", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's buttonToggleSimPause_Click. This call does not start or stop
        /// _runSimulationTimer by itself; any such effect comes from the form's handler.
        /// </summary>
        [ShadowingAttribute("buttonToggleSimPause_Click@2")]
        public void buttonToggleSimPause_Click(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("buttonToggleSimPause_Click", a, b);
        }
        
        /// <summary>
        /// Runs the simulation timer's tick handler once per call, so a test can step it by hand
        /// without waiting on the timer. The timer is reachable through _runSimulationTimer below.
        /// </summary>
        [ShadowingAttribute("runSimulationTimer_Tick@2")]
        public void runSimulationTimer_Tick(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("runSimulationTimer_Tick", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's zg1_Click with an (object, EventArgs) signature. A zg1 read
        /// through its property can serve as sender.
        /// </summary>
        [ShadowingAttribute("zg1_Click@2")]
        public void zg1_Click(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("zg1_Click", a, b);
        }
        
        /// <summary>
        /// Forwards to the form's _gridAssoc_SelectionChanged. The current selection the handler
        /// may read belongs to _gridAssoc, which the test can adjust first through its property.
        /// </summary>
        [ShadowingAttribute("_gridAssoc_SelectionChanged@2")]
        public void _gridAssoc_SelectionChanged(object sender, global::System.EventArgs e)
        {
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(object);
            a[1] = typeof(global::System.EventArgs);
            object[] d = b;
            int f = 0;
            object h = sender;
            if ((sender != null))
            {
                object c = h;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    h = g.Target;
                }
                else
                {
                    h = c;
                }
            }
            d[f] = h;
            b[1] = e;
            m_privateObject.Invoke("_gridAssoc_SelectionChanged", a, b);
        }
        
        /// <summary>
        /// From here on, properties stand for the form's fields rather than its methods. GetField
        /// and SetField act by field name on every access, so a getter shows the live value and a
        /// setter replaces the field directly without running any form code.
        /// </summary>
        [ShadowingAttribute("components")]
        public global::System.ComponentModel.IContainer components
        {
            get
            {
                // The cast only changes the static type. A field holding null comes back as null.
                return ((global::System.ComponentModel.IContainer)(m_privateObject.GetField("components")));
            }
            set
            {
                m_privateObject.SetField("components", value);
            }
        }
        
        /// <summary>
        /// Assigning a different TextBox changes only the field reference. Nothing here adds the
        /// new control to the form's controls or moves its event handlers to it.
        /// </summary>
        [ShadowingAttribute("textBoxDebugOutput")]
        public global::System.Windows.Forms.TextBox textBoxDebugOutput
        {
            get
            {
                return ((global::System.Windows.Forms.TextBox)(m_privateObject.GetField("textBoxDebugOutput")));
            }
            set
            {
                m_privateObject.SetField("textBoxDebugOutput", value);
            }
        }
        
        /// <summary>
        /// The button fields that follow share one pattern: a cast on read and a plain field write.
        /// A replaced button gets none of the original's wiring.
        /// </summary>
        [ShadowingAttribute("buttonXML")]
        public global::System.Windows.Forms.Button buttonXML
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonXML")));
            }
            set
            {
                m_privateObject.SetField("buttonXML", value);
            }
        }
        
        [ShadowingAttribute("buttonQuit")]
        public global::System.Windows.Forms.Button buttonQuit
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonQuit")));
            }
            set
            {
                m_privateObject.SetField("buttonQuit", value);
            }
        }
        
        [ShadowingAttribute("buttonIterate")]
        public global::System.Windows.Forms.Button buttonIterate
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonIterate")));
            }
            set
            {
                m_privateObject.SetField("buttonIterate", value);
            }
        }
        
        /// <summary>
        /// One of three picture boxes, with ZY, XY and XZ below, exposed as plain fields. Reading
        /// them gives the live control objects the form holds.
        /// </summary>
        [ShadowingAttribute("pictureBoxZY")]
        public global::System.Windows.Forms.PictureBox pictureBoxZY
        {
            get
            {
                return ((global::System.Windows.Forms.PictureBox)(m_privateObject.GetField("pictureBoxZY")));
            }
            set
            {
                m_privateObject.SetField("pictureBoxZY", value);
            }
        }
        
        [ShadowingAttribute("buttonPrepare")]
        public global::System.Windows.Forms.Button buttonPrepare
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonPrepare")));
            }
            set
            {
                m_privateObject.SetField("buttonPrepare", value);
            }
        }
        
        /// <summary>
        /// checkBoxMur can be read or set here before calling CheckBoxMurCheckedChanged above, so
        /// the handler runs against a known state.
        /// </summary>
        [ShadowingAttribute("checkBoxMur")]
        public global::System.Windows.Forms.CheckBox checkBoxMur
        {
            get
            {
                return ((global::System.Windows.Forms.CheckBox)(m_privateObject.GetField("checkBoxMur")));
            }
            set
            {
                m_privateObject.SetField("checkBoxMur", value);
            }
        }
        
        /// <summary>
        /// The track bar fields, trackBarWeight and the slice and SPL bars below, return the form's
        /// own controls. A test can set a control's Value on the object returned here and then call
        /// the matching scroll forwarder.
        /// </summary>
        [ShadowingAttribute("trackBarWeight")]
        public global::System.Windows.Forms.TrackBar trackBarWeight
        {
            get
            {
                return ((global::System.Windows.Forms.TrackBar)(m_privateObject.GetField("trackBarWeight")));
            }
            set
            {
                m_privateObject.SetField("trackBarWeight", value);
            }
        }
        
        [ShadowingAttribute("trackBarSliceZ")]
        public global::System.Windows.Forms.TrackBar trackBarSliceZ
        {
            get
            {
                return ((global::System.Windows.Forms.TrackBar)(m_privateObject.GetField("trackBarSliceZ")));
            }
            set
            {
                m_privateObject.SetField("trackBarSliceZ", value);
            }
        }
        
        [ShadowingAttribute("buttonReset")]
        public global::System.Windows.Forms.Button buttonReset
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonReset")));
            }
            set
            {
                m_privateObject.SetField("buttonReset", value);
            }
        }
        
        /// <summary>
        /// Label fields are returned as the live controls, so their Text after a handler runs is
        /// readable here.
        /// </summary>
        [ShadowingAttribute("labelGeneration")]
        public global::System.Windows.Forms.Label labelGeneration
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("labelGeneration")));
            }
            set
            {
                m_privateObject.SetField("labelGeneration", value);
            }
        }
        
        /// <summary>
        /// The X, Y and Z radio buttons are the natural senders for the three CheckedChanged
        /// forwarders above.
        /// </summary>
        [ShadowingAttribute("radioButtonX")]
        public global::System.Windows.Forms.RadioButton radioButtonX
        {
            get
            {
                return ((global::System.Windows.Forms.RadioButton)(m_privateObject.GetField("radioButtonX")));
            }
            set
            {
                m_privateObject.SetField("radioButtonX", value);
            }
        }
        
        [ShadowingAttribute("radioButtonY")]
        public global::System.Windows.Forms.RadioButton radioButtonY
        {
            get
            {
                return ((global::System.Windows.Forms.RadioButton)(m_privateObject.GetField("radioButtonY")));
            }
            set
            {
                m_privateObject.SetField("radioButtonY", value);
            }
        }
        
        [ShadowingAttribute("radioButtonZ")]
        public global::System.Windows.Forms.RadioButton radioButtonZ
        {
            get
            {
                return ((global::System.Windows.Forms.RadioButton)(m_privateObject.GetField("radioButtonZ")));
            }
            set
            {
                m_privateObject.SetField("radioButtonZ", value);
            }
        }
        
        /// <summary>
        /// Exposed like the other controls. The numbered names, such as groupBox1 and label1 to
        /// label6, are used as they stand in the form.
        /// </summary>
        [ShadowingAttribute("groupBox1")]
        public global::System.Windows.Forms.GroupBox groupBox1
        {
            get
            {
                return ((global::System.Windows.Forms.GroupBox)(m_privateObject.GetField("groupBox1")));
            }
            set
            {
                m_privateObject.SetField("groupBox1", value);
            }
        }
        
        [ShadowingAttribute("trackBarSourceSPL")]
        public global::System.Windows.Forms.TrackBar trackBarSourceSPL
        {
            get
            {
                return ((global::System.Windows.Forms.TrackBar)(m_privateObject.GetField("trackBarSourceSPL")));
            }
            set
            {
                m_privateObject.SetField("trackBarSourceSPL", value);
            }
        }
        
        [ShadowingAttribute("label1")]
        public global::System.Windows.Forms.Label label1
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label1")));
            }
            set
            {
                m_privateObject.SetField("label1", value);
            }
        }
        
        [ShadowingAttribute("buttonReadMics")]
        public global::System.Windows.Forms.Button buttonReadMics
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonReadMics")));
            }
            set
            {
                m_privateObject.SetField("buttonReadMics", value);
            }
        }
        
        [ShadowingAttribute("labelFreeMem")]
        public global::System.Windows.Forms.Label labelFreeMem
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("labelFreeMem")));
            }
            set
            {
                m_privateObject.SetField("labelFreeMem", value);
            }
        }
        
        [ShadowingAttribute("buttonCreateExtent")]
        public global::System.Windows.Forms.Button buttonCreateExtent
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonCreateExtent")));
            }
            set
            {
                m_privateObject.SetField("buttonCreateExtent", value);
            }
        }
        
        [ShadowingAttribute("label2")]
        public global::System.Windows.Forms.Label label2
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label2")));
            }
            set
            {
                m_privateObject.SetField("label2", value);
            }
        }
        
        /// <summary>
        /// textBoxLargestDim holds the text that the buttonSetLargestDim and
        /// textBoxLargestDim_KeyDown forwarders can act on; a test sets its Text here first.
        /// </summary>
        [ShadowingAttribute("textBoxLargestDim")]
        public global::System.Windows.Forms.TextBox textBoxLargestDim
        {
            get
            {
                return ((global::System.Windows.Forms.TextBox)(m_privateObject.GetField("textBoxLargestDim")));
            }
            set
            {
                m_privateObject.SetField("textBoxLargestDim", value);
            }
        }
        
        [ShadowingAttribute("buttonSetLargestDim")]
        public global::System.Windows.Forms.Button buttonSetLargestDim
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonSetLargestDim")));
            }
            set
            {
                m_privateObject.SetField("buttonSetLargestDim", value);
            }
        }
        
        [ShadowingAttribute("labelSetOK")]
        public global::System.Windows.Forms.Label labelSetOK
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("labelSetOK")));
            }
            set
            {
                m_privateObject.SetField("labelSetOK", value);
            }
        }
        
        /// <summary>
        /// NumericUpDown field returned as the live control; its Value can be set through the
        /// returned object before ButtonCreateExtentClick is forwarded.
        /// </summary>
        [ShadowingAttribute("numericUpDownExtentSides")]
        public global::System.Windows.Forms.NumericUpDown numericUpDownExtentSides
        {
            get
            {
                return ((global::System.Windows.Forms.NumericUpDown)(m_privateObject.GetField("numericUpDownExtentSides")));
            }
            set
            {
                m_privateObject.SetField("numericUpDownExtentSides", value);
            }
        }
        
        /// <summary>
        /// The form holds three BindingSource fields: this one, sakaFormBindingSource and
        /// _bindingSource. Each is exposed separately by its own field name.
        /// </summary>
        [ShadowingAttribute("form1BindingSource")]
        public global::System.Windows.Forms.BindingSource form1BindingSource
        {
            get
            {
                return ((global::System.Windows.Forms.BindingSource)(m_privateObject.GetField("form1BindingSource")));
            }
            set
            {
                m_privateObject.SetField("form1BindingSource", value);
            }
        }
        
        [ShadowingAttribute("buttonFreeMemory")]
        public global::System.Windows.Forms.Button buttonFreeMemory
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonFreeMemory")));
            }
            set
            {
                m_privateObject.SetField("buttonFreeMemory", value);
            }
        }
        
        [ShadowingAttribute("label3")]
        public global::System.Windows.Forms.Label label3
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label3")));
            }
            set
            {
                m_privateObject.SetField("label3", value);
            }
        }
        
        [ShadowingAttribute("label4")]
        public global::System.Windows.Forms.Label label4
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label4")));
            }
            set
            {
                m_privateObject.SetField("label4", value);
            }
        }
        
        [ShadowingAttribute("pictureBoxXY")]
        public global::System.Windows.Forms.PictureBox pictureBoxXY
        {
            get
            {
                return ((global::System.Windows.Forms.PictureBox)(m_privateObject.GetField("pictureBoxXY")));
            }
            set
            {
                m_privateObject.SetField("pictureBoxXY", value);
            }
        }
        
        [ShadowingAttribute("label5")]
        public global::System.Windows.Forms.Label label5
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label5")));
            }
            set
            {
                m_privateObject.SetField("label5", value);
            }
        }
        
        /// <summary>
        /// The grid control that the _gridAssoc_KeyPress and _gridAssoc_SelectionChanged forwarders
        /// concern. Its three column fields follow.
        /// </summary>
        [ShadowingAttribute("_gridAssoc")]
        public global::System.Windows.Forms.DataGridView _gridAssoc
        {
            get
            {
                return ((global::System.Windows.Forms.DataGridView)(m_privateObject.GetField("_gridAssoc")));
            }
            set
            {
                m_privateObject.SetField("_gridAssoc", value);
            }
        }
        
        /// <summary>
        /// Column fields are plain DataGridViewTextBoxColumn references. Replacing one here does
        /// not change the grid's Columns collection.
        /// </summary>
        [ShadowingAttribute("MaterialNumber")]
        public global::System.Windows.Forms.DataGridViewTextBoxColumn MaterialNumber
        {
            get
            {
                return ((global::System.Windows.Forms.DataGridViewTextBoxColumn)(m_privateObject.GetField("MaterialNumber")));
            }
            set
            {
                m_privateObject.SetField("MaterialNumber", value);
            }
        }
        
        [ShadowingAttribute("MaterialName")]
        public global::System.Windows.Forms.DataGridViewTextBoxColumn MaterialName
        {
            get
            {
                return ((global::System.Windows.Forms.DataGridViewTextBoxColumn)(m_privateObject.GetField("MaterialName")));
            }
            set
            {
                m_privateObject.SetField("MaterialName", value);
            }
        }
        
        [ShadowingAttribute("Absorber")]
        public global::System.Windows.Forms.DataGridViewTextBoxColumn Absorber
        {
            get
            {
                return ((global::System.Windows.Forms.DataGridViewTextBoxColumn)(m_privateObject.GetField("Absorber")));
            }
            set
            {
                m_privateObject.SetField("Absorber", value);
            }
        }
        
        [ShadowingAttribute("label6")]
        public global::System.Windows.Forms.Label label6
        {
            get
            {
                return ((global::System.Windows.Forms.Label)(m_privateObject.GetField("label6")));
            }
            set
            {
                m_privateObject.SetField("label6", value);
            }
        }
        
        [ShadowingAttribute("buttonToggleSimPause")]
        public global::System.Windows.Forms.Button buttonToggleSimPause
        {
            get
            {
                return ((global::System.Windows.Forms.Button)(m_privateObject.GetField("buttonToggleSimPause")));
            }
            set
            {
                m_privateObject.SetField("buttonToggleSimPause", value);
            }
        }
        
        [ShadowingAttribute("checkBoxDoDraw")]
        public global::System.Windows.Forms.CheckBox checkBoxDoDraw
        {
            get
            {
                return ((global::System.Windows.Forms.CheckBox)(m_privateObject.GetField("checkBoxDoDraw")));
            }
            set
            {
                m_privateObject.SetField("checkBoxDoDraw", value);
            }
        }
        
        [ShadowingAttribute("sakaFormBindingSource")]
        public global::System.Windows.Forms.BindingSource sakaFormBindingSource
        {
            get
            {
                return ((global::System.Windows.Forms.BindingSource)(m_privateObject.GetField("sakaFormBindingSource")));
            }
            set
            {
                m_privateObject.SetField("sakaFormBindingSource", value);
            }
        }
        
        /// <summary>
        /// The graph control field, typed as the ZedGraph library's ZedGraphControl. It is returned
        /// as is, since that type has no shadow class.
        /// </summary>
        [ShadowingAttribute("zg1")]
        public global::ZedGraph.ZedGraphControl zg1
        {
            get
            {
                return ((global::ZedGraph.ZedGraphControl)(m_privateObject.GetField("zg1")));
            }
            set
            {
                m_privateObject.SetField("zg1", value);
            }
        }
        
        [ShadowingAttribute("pictureBoxXZ")]
        public global::System.Windows.Forms.PictureBox pictureBoxXZ
        {
            get
            {
                return ((global::System.Windows.Forms.PictureBox)(m_privateObject.GetField("pictureBoxXZ")));
            }
            set
            {
                m_privateObject.SetField("pictureBoxXZ", value);
            }
        }
        
        [ShadowingAttribute("trackBarSliceX")]
        public global::System.Windows.Forms.TrackBar trackBarSliceX
        {
            get
            {
                return ((global::System.Windows.Forms.TrackBar)(m_privateObject.GetField("trackBarSliceX")));
            }
            set
            {
                m_privateObject.SetField("trackBarSliceX", value);
            }
        }
        
        [ShadowingAttribute("trackBarSliceY")]
        public global::System.Windows.Forms.TrackBar trackBarSliceY
        {
            get
            {
                return ((global::System.Windows.Forms.TrackBar)(m_privateObject.GetField("trackBarSliceY")));
            }
            set
            {
                m_privateObject.SetField("trackBarSliceY", value);
            }
        }
        
        /// <summary>
        /// Read-only: only a getter is provided, so a test can inspect or start and stop this timer
        /// object but cannot replace the field through this shadow.
        /// </summary>
        [ShadowingAttribute("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer")]
        public global::System.Windows.Forms.Timer _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer
        {
            get
            {
                return ((global::System.Windows.Forms.Timer)(m_privateObject.GetField("_freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer")));
            }
        }
        
        /// <summary>
        /// Typed as FormAbsorberDatabase directly rather than as a shadow, so the getter casts and
        /// the setter stores the value with no wrapping either way.
        /// </summary>
        [ShadowingAttribute("_absorberForm")]
        public FormAbsorberDatabase _absorberForm
        {
            get
            {
                return ((FormAbsorberDatabase)(m_privateObject.GetField("_absorberForm")));
            }
            set
            {
                m_privateObject.SetField("_absorberForm", value);
            }
        }
        
        /// <summary>
        /// The field's type is an interface with its own shadow class. Reads come back wrapped as
        /// ICalc_Accessor, and writes accept either that shadow or a raw implementation.
        /// </summary>
        [ShadowingAttribute("_calc")]
        public FDTD.ICalc_Accessor _calc
        {
            get
            {
                object c = m_privateObject.GetField("_calc");
                // Wrapping goes through ICalc_Impl.AttachShadow, which builds the shadow for
                // whatever object sits in the field. A null field stays null.
                return ((FDTD.ICalc_Accessor)(c == null ? null : FDTD.ICalc_Impl.AttachShadow(c)));
            }
            set
            {
                object c = value;
                // The as-cast lets the setter take either form: if value is a shadow, its Target
                // is stored; otherwise value itself is stored. A null value gives a null d and
                // stores null.
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow d = (c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                m_privateObject.SetField("_calc", ((d == null ? c : d.Target)));
            }
        }
        
        /// <summary>
        /// The three display-settings fields share one pattern: reads wrap the stored object in a
        /// DisplaySettings_Accessor, and writes store value.Target. A null on either side stays
        /// null.
        /// </summary>
        [ShadowingAttribute("_displaySettingsZY")]
        public FDTD.DisplaySettings_Accessor _displaySettingsZY
        {
            get
            {
                object c = m_privateObject.GetField("_displaySettingsZY");
                return ((FDTD.DisplaySettings_Accessor)(c == null ? null : FDTD.DisplaySettings_Accessor.AttachShadow(c)));
            }
            set
            {
                // Storing the Target rather than the shadow keeps the form's field holding its
                // real type.
                m_privateObject.SetField("_displaySettingsZY", ((value == null ? null : value.Target)));
            }
        }
        
        [ShadowingAttribute("_displaySettingsXY")]
        public FDTD.DisplaySettings_Accessor _displaySettingsXY
        {
            get
            {
                object c = m_privateObject.GetField("_displaySettingsXY");
                return ((FDTD.DisplaySettings_Accessor)(c == null ? null : FDTD.DisplaySettings_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_displaySettingsXY", ((value == null ? null : value.Target)));
            }
        }
        
        [ShadowingAttribute("_displaySettingsXZ")]
        public FDTD.DisplaySettings_Accessor _displaySettingsXZ
        {
            get
            {
                object c = m_privateObject.GetField("_displaySettingsXZ");
                return ((FDTD.DisplaySettings_Accessor)(c == null ? null : FDTD.DisplaySettings_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_displaySettingsXZ", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// The three draw-machine fields follow the same wrap-on-read, unwrap-on-write pattern. A
        /// shadow read here acts on the same object the form draws with.
        /// </summary>
        [ShadowingAttribute("_drawMachineZY")]
        public FDTD.FDTDDrawMachine_Accessor _drawMachineZY
        {
            get
            {
                object c = m_privateObject.GetField("_drawMachineZY");
                return ((FDTD.FDTDDrawMachine_Accessor)(c == null ? null : FDTD.FDTDDrawMachine_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_drawMachineZY", ((value == null ? null : value.Target)));
            }
        }
        
        [ShadowingAttribute("_drawMachineXY")]
        public FDTD.FDTDDrawMachine_Accessor _drawMachineXY
        {
            get
            {
                object c = m_privateObject.GetField("_drawMachineXY");
                return ((FDTD.FDTDDrawMachine_Accessor)(c == null ? null : FDTD.FDTDDrawMachine_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_drawMachineXY", ((value == null ? null : value.Target)));
            }
        }
        
        [ShadowingAttribute("_drawMachineXZ")]
        public FDTD.FDTDDrawMachine_Accessor _drawMachineXZ
        {
            get
            {
                object c = m_privateObject.GetField("_drawMachineXZ");
                return ((FDTD.FDTDDrawMachine_Accessor)(c == null ? null : FDTD.FDTDDrawMachine_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_drawMachineXZ", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// The GPU handle from the Cudafy library is stored and returned as is, with no shadow
        /// wrapping.
        /// </summary>
        [ShadowingAttribute("_gpu")]
        public global::Cudafy.Host.GPGPU _gpu
        {
            get
            {
                return ((global::Cudafy.Host.GPGPU)(m_privateObject.GetField("_gpu")));
            }
            set
            {
                m_privateObject.SetField("_gpu", value);
            }
        }
        
        /// <summary>
        /// Reads wrap the material model in its shadow; writes store value.Target, so the form
        /// never receives a shadow object.
        /// </summary>
        [ShadowingAttribute("_materialModel")]
        public Material.MaterialModel_Accessor _materialModel
        {
            get
            {
                object c = m_privateObject.GetField("_materialModel");
                return ((Material.MaterialModel_Accessor)(c == null ? null : Material.MaterialModel_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_materialModel", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// Array field whose element type has a shadow class, so whole arrays are converted element
        /// by element on read and write. For example, a field holding three Microphone objects is
        /// read as an array of three Microphone_Accessor.
        /// </summary>
        [ShadowingAttribute("_microphones")]
        public FDTD.Microphone_Accessor[] _microphones
        {
            get
            {
                object c = m_privateObject.GetField("_microphones");
                System.Array b;
                // A null field skips conversion; the cast of null yields a null array.
                if ((c == null))
                {
                    b = ((global::EldaVan.FDTD.Microphone_Accessor[])(c));
                }
                else
                {
                    object a = c;
                    b = ((System.Array)(a));
                    Type d = typeof(FDTD.Microphone_Accessor[]);
                    // If the stored array already has the shadow array type, it is returned
                    // without conversion; the empty branch is the case that needs no work.
                    if ((d == a.GetType()))
                    {
                    }
                    else
                    {
                        Type e = d;
                        // TransferArray builds an array of the shadow type, wrapping each element
                        // through Microphone_Accessor.AttachShadow. Changing an element slot of
                        // this result does not reach the form; assigning a whole array through the
                        // setter is the path back.
                        b = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.TransferArray(b, e, new global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.ElementConverter(FDTD.Microphone_Accessor.AttachShadow));
                    }
                }
                return ((global::EldaVan.FDTD.Microphone_Accessor[])(b));
            }
            set
            {
                // A null value skips conversion and clears the field.
                System.Array b = value;
                if ((value != null))
                {
                    // Works out the real array type the field holds: the shadowed element type of
                    // Microphone_Accessor, made into a one-dimensional array.
                    Type a = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeArrayType(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(FDTD.Microphone_Accessor)), 1);
                    if ((a != b.GetType()))
                    {
                        // When the given array is not already of that real type, each element is
                        // passed through GetTargetObject, so shadows become the objects they wrap
                        // before the field is written.
                        b = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.TransferArray(b, a, new global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.ElementConverter(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetObject));
                    }
                }
                m_privateObject.SetField("_microphones", b);
            }
        }
        
        /// <summary>
        /// Reads wrap the simulation space in CSimulationSpace_Accessor; writes store value.Target,
        /// or null for a null value.
        /// </summary>
        [ShadowingAttribute("_simulationSpace")]
        public FDTD.CSimulationSpace_Accessor _simulationSpace
        {
            get
            {
                object c = m_privateObject.GetField("_simulationSpace");
                return ((FDTD.CSimulationSpace_Accessor)(c == null ? null : FDTD.CSimulationSpace_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_simulationSpace", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// A float field. The getter unboxes the stored value, so the cast matches the field's
        /// float type exactly.
        /// </summary>
        [ShadowingAttribute("_simulationSpaceLargestDimension")]
        public float _simulationSpaceLargestDimension
        {
            get
            {
                return ((float)(m_privateObject.GetField("_simulationSpaceLargestDimension")));
            }
            set
            {
                m_privateObject.SetField("_simulationSpaceLargestDimension", value);
            }
        }
        
        /// <summary>
        /// The elements' type has no shadow class here, so the array is read and written as
        /// FDTD.Source[] with no conversion. A null field is returned as null.
        /// </summary>
        [ShadowingAttribute("_sources")]
        public FDTD.Source[] _sources
        {
            get
            {
                object a = m_privateObject.GetField("_sources");
                if ((a == null))
                {
                    a = ((global::EldaVan.FDTD.Source[])(a));
                }
                return ((global::EldaVan.FDTD.Source[])(a));
            }
            set
            {
                m_privateObject.SetField("_sources", value);
            }
        }
        
        /// <summary>
        /// Same wrap-on-read and unwrap-on-write handling as the other shadowed fields, using
        /// WallAbsorberAssociations_Accessor.
        /// </summary>
        [ShadowingAttribute("_wallAbsorberAssociations")]
        public WallAbsorberAssociations_Accessor _wallAbsorberAssociations
        {
            get
            {
                object c = m_privateObject.GetField("_wallAbsorberAssociations");
                return ((WallAbsorberAssociations_Accessor)(c == null ? null : WallAbsorberAssociations_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_wallAbsorberAssociations", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// The simulation timer the runSimulationTimer_Tick forwarder belongs to. Unlike the
        /// free-memory timer, this field can also be replaced.
        /// </summary>
        [ShadowingAttribute("_runSimulationTimer")]
        public global::System.Windows.Forms.Timer _runSimulationTimer
        {
            get
            {
                return ((global::System.Windows.Forms.Timer)(m_privateObject.GetField("_runSimulationTimer")));
            }
            set
            {
                m_privateObject.SetField("_runSimulationTimer", value);
            }
        }
        
        /// <summary>
        /// Reads wrap the field in SolnomexCufft_Accessor; writes store value.Target, so only the
        /// real object ever sits in the field.
        /// </summary>
        [ShadowingAttribute("_solnomexCufft")]
        public SolnomexCufft_Accessor _solnomexCufft
        {
            get
            {
                object c = m_privateObject.GetField("_solnomexCufft");
                return ((SolnomexCufft_Accessor)(c == null ? null : SolnomexCufft_Accessor.AttachShadow(c)));
            }
            set
            {
                m_privateObject.SetField("_solnomexCufft", ((value == null ? null : value.Target)));
            }
        }
        
        /// <summary>
        /// The third BindingSource field, exposed on its own by name like the two above.
        /// </summary>
        [ShadowingAttribute("_bindingSource")]
        public global::System.Windows.Forms.BindingSource _bindingSource
        {
            get
            {
                return ((global::System.Windows.Forms.BindingSource)(m_privateObject.GetField("_bindingSource")));
            }
            set
            {
                m_privateObject.SetField("_bindingSource", value);
            }
        }
        
        /// <summary>
        /// Static field, so it goes through m_privateType rather than an instance. A value set here
        /// is seen by every SakaForm in the process, not just the wrapped one.
        /// </summary>
        [ShadowingAttribute("_lastFileName")]
        public static string _lastFileName
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("_lastFileName")));
            }
            set
            {
                m_privateType.SetStaticField("_lastFileName", value);
            }
        }
        
        /// <summary>
        /// Static dialog field, shared across all form instances and read or replaced through the
        /// type descriptor.
        /// </summary>
        [ShadowingAttribute("_openXMLFileDialog")]
        public static global::System.Windows.Forms.OpenFileDialog _openXMLFileDialog
        {
            get
            {
                return ((global::System.Windows.Forms.OpenFileDialog)(m_privateType.GetStaticField("_openXMLFileDialog")));
            }
            set
            {
                m_privateType.SetStaticField("_openXMLFileDialog", value);
            }
        }
        
        /// <summary>
        /// Static float with only a getter; the unboxing cast requires the field to hold a float.
        /// Nothing in this shadow can change it.
        /// </summary>
        [ShadowingAttribute("duration")]
        public static float duration
        {
            get
            {
                return ((float)(m_privateType.GetStaticField("duration")));
            }
        }
    }
}
