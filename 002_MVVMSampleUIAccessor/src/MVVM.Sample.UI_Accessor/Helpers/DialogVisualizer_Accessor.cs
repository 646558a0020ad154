/*
 * Lets unit tests reach the non-public members of the dialog visualizer class in the
 * MVVM.Sample.UI assembly through reflection. A static constructor resolves that class once into
 * m_privateType, and AttachShadow wraps an existing instance. Each wrapper method then packs
 * parameter types and arguments into two parallel arrays and calls the member of the same name,
 * through the wrapped PrivateObject for instance members or through m_privateType for static ones.
 * Properties named after private fields read and write those fields directly, so a test can
 * inspect or preset the visualizer's registration and loading state without calling its methods.
 */
namespace MVVM.Sample.UI.Helpers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("MVVM.Sample.UI.Helpers.DialogVisualizer")]
    public class DialogVisualizer_Accessor : BaseShadow, IDialogVisualizer_Accessor
    {
        /// <summary>
        /// Shared by every wrapper instance and set only in the static constructor. It finds the
        /// shadowed class by assembly display name and full type name, so renaming or moving that
        /// class breaks these members at run time rather than at build time.
        /// </summary>
        protected static PrivateType m_privateType;

        // ----------------------------------------
        // Type Constructor

        static DialogVisualizer_Accessor()
        {
            // Runs once, before the first use of this wrapper type; any exception thrown here
            // reaches callers as a TypeInitializationException.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.DialogVisualizer");
        }

        // ----------------------------------------
        // Constructor

        public DialogVisualizer_Accessor(PrivateObject target)
            : 
                base(target)
        {
        }

        // ----------------------------------------
        // PrivateType property

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Binds the wrapper to an object that is already an instance of the shadowed class;
        /// passing m_privateType makes member lookups go against that class.
        /// </summary>
        public static DialogVisualizer_Accessor AttachShadow(object targetToShadow)
        {
            return new DialogVisualizer_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }

        //------------------------------
        // Method -- FindType

        [ShadowingAttribute("FindType@1")]
        public static System.Type FindType(string typeName)
        {
            // The two arrays stay in step index by index, and the type array picks the overload,
            // here the static FindType taking one string. InvokeStatic needs no instance, so this
            // works before any visualizer exists.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = typeName;
            return ((System.Type)m_privateType.InvokeStatic("FindType", a, b));
        }

        //------------------------------
        // Method -- Register

        [ShadowingAttribute("Register@1")]
        public void Register(System.Collections.Generic.Dictionary<string, System.Type> startupData)
        {
            // Register has a dictionary overload and a key-and-type overload; this one-entry type
            // array makes reflection choose the dictionary form instead of failing on an ambiguous
            // name.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.Collections.Generic.Dictionary<string, System.Type>);
            b[0] = startupData;
            m_privateObject.Invoke("Register", a, b);
        }

        //------------------------------
        // Method -- Register

        [ShadowingAttribute("Register@2")]
        public void Register(string key, System.Type winType)
        {
            // String then Type selects the key-and-type overload of Register.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Type);
            b[0] = key;
            b[1] = winType;
            m_privateObject.Invoke("Register", a, b);
        }

        //------------------------------
        // Method -- Unregister

        [ShadowingAttribute("Unregister@1")]
        public bool Unregister(string key)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = key;
            return ((bool)m_privateObject.Invoke("Unregister", a, b));
        }

        //------------------------------
        // Method -- Show

        [ShadowingAttribute("Show@3")]
        public bool Show(string key, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc)
        {
            // Show also exists with four parameters; this three-entry type array keeps the call on
            // the overload without a state argument.
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            a[2] = typeof(System.EventHandler<UICompletedEventArgs>);
            b[0] = key;
            b[1] = setOwner;
            b[2] = completedProc;
            return ((bool)m_privateObject.Invoke("Show", a, b));
        }

        //------------------------------
        // Method -- ShowDialog

        [ShadowingAttribute("ShowDialog@1")]
        public System.Nullable<bool> ShowDialog(string key)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = key;
            // Unboxing to bool? covers both outcomes: a null result comes back as null, and a
            // boxed true or false comes back as that value.
            return ((System.Nullable<bool>)m_privateObject.Invoke("ShowDialog", a, b));
        }

        //------------------------------
        // Method -- Show

        [ShadowingAttribute("Show@4")]
        public bool Show(string key, object state, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc)
        {
            System.Type[] a = new System.Type[4];
            object[] b = new object[4];
            a[0] = typeof(string);
            a[1] = typeof(object);
            a[2] = typeof(bool);
            a[3] = typeof(System.EventHandler<UICompletedEventArgs>);
            b[0] = key;
            // If the caller passes another wrapper as state, its Target is sent instead, so the
            // visualizer receives the real object rather than the reflection wrapper. Any other
            // value, null included, passes unchanged.
            b[1] = (state is BaseShadow) ? ((BaseShadow)state).Target : state;
            b[2] = setOwner;
            b[3] = completedProc;
            return ((bool)m_privateObject.Invoke("Show", a, b));
        }

        //------------------------------
        // Method -- ShowDialog

        [ShadowingAttribute("ShowDialog@2")]
        public System.Nullable<bool> ShowDialog(string key, object state)
        {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(object);
            b[0] = key;
            // Same unwrapping as in the four-argument Show.
            b[1] = (state is BaseShadow) ? ((BaseShadow)state).Target : state;
            return ((System.Nullable<bool>)m_privateObject.Invoke("ShowDialog", a, b));
        }

        //------------------------------
        // Method -- CreateWindow

        [ShadowingAttribute("CreateWindow@5")]
        public System.Windows.Window CreateWindow(string key, object dataContext, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc, bool isModal)
        {
            // The order string, object, bool, handler, bool must match the real CreateWindow
            // signature exactly, or no matching method is found.
            System.Type[] a = new System.Type[5];
            object[] b = new object[5];
            a[0] = typeof(string);
            a[1] = typeof(object);
            a[2] = typeof(bool);
            a[3] = typeof(System.EventHandler<UICompletedEventArgs>);
            a[4] = typeof(bool);
            b[0] = key;
            // Only the object-typed dataContext is unwrapped; completedProc is typed as a handler
            // and is passed as given.
            b[1] = (dataContext is BaseShadow) ? ((BaseShadow)dataContext).Target : dataContext;
            b[2] = setOwner;
            b[3] = completedProc;
            b[4] = isModal;
            return ((System.Windows.Window)m_privateObject.Invoke("CreateWindow", a, b));
        }

        //------------------------------
        // Method -- CheckForDynamicRegisters

        [ShadowingAttribute("CheckForDynamicRegisters@0")]
        public void CheckForDynamicRegisters()
        {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("CheckForDynamicRegisters", a, b);
        }

        //------------------------------
        // Field  -- _registeredWindows

        [ShadowingAttribute("_registeredWindows")]
        public System.Collections.Generic.Dictionary<string, System.Type> _registeredWindows
        {
            get
            {
                // Reads the private field by name through reflection, without running any
                // visualizer method.
                object obj = m_privateObject.GetField("_registeredWindows");
                System.Type t = typeof(System.Collections.Generic.Dictionary<string, System.Type>);
                if (t.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo m = t.GetMethod("AttachShadow");
                    obj = m.Invoke(null, new object[] { obj });
                }
                return ((System.Collections.Generic.Dictionary<string, System.Type>)obj);
            }
        }

        //------------------------------
        // Field  -- _locatedVisuals

        [ShadowingAttribute("_locatedVisuals")]
        public System.Collections.Generic.IEnumerable<System.Lazy<object, IDialogVisualizerMetadata>> _locatedVisuals
        {
            get
            {
                // Same direct read for the located visuals; each entry pairs a lazily created
                // object with metadata that exposes a key.
                object obj = m_privateObject.GetField("_locatedVisuals");
                System.Type t = typeof(System.Collections.Generic.IEnumerable<System.Lazy<object, IDialogVisualizerMetadata>>);
                if (t.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo m = t.GetMethod("AttachShadow");
                    obj = m.Invoke(null, new object[] { obj });
                }
                return ((System.Collections.Generic.IEnumerable<System.Lazy<object, IDialogVisualizerMetadata>>)obj);
            }

            set
            {
                // Replaces the field outright, so a test can supply its own visuals without
                // calling any visualizer method.
                m_privateObject.SetField("_locatedVisuals", value);
            }
        }

        //------------------------------
        // Field  -- _haveLoadedVisuals

        [ShadowingAttribute("_haveLoadedVisuals")]
        public bool _haveLoadedVisuals
        {
            get
            {
                return ((bool)m_privateObject.GetField("_haveLoadedVisuals"));
            }

            set
            {
                // Writing the flag directly lets a test fix the loaded state before exercising the
                // visualizer.
                m_privateObject.SetField("_haveLoadedVisuals", value);
            }
        }

        //------------------------------
        // Field  -- MefLocatorKey

        [ShadowingAttribute("MefLocatorKey")]
        public static string MefLocatorKey
        {
            get
            {
                // A static field, so it is read through m_privateType and needs no wrapped
                // instance.
                return ((string)m_privateType.GetStaticField("MefLocatorKey"));
            }
        }
    }
}
