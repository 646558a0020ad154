#pragma warning disable 1591

namespace MVVM.Sample.UI.Views {
    using System;
    
    
    /// <summary>
    ///OrtView_Accessor is used to access the internals of the type MVVM.Sample.UI.Views.OrtView.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.Views.OrtView")]
    public class OrtView_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        ///A static ShadowContext used to access static member on the MVVM.Sample.UI.Views.OrtView type
        ///</summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the OrtView_Accessor class.
        ///</summary>
        static OrtView_Accessor() {
            // The type is resolved from name strings, so a mismatch makes the static constructor
            // throw and leaves this accessor unusable.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Views.OrtView");
        }
        
        /// <summary>
        ///Initializes a new instance of the OrtView_Accessor class that can use an existing instance as its shadow.
        ///</summary>
        /// <param name="target">A PrivateObject to use as the shadow.</param>
        public OrtView_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Gets a PrivateType that can be used to invoke static members on the shadowed type.
        ///</summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Shadows instances of the OrtView_Accessor type as OrtView objects.
        ///</summary>
        public static OrtView_Accessor AttachShadow(object targetToShadow) {
            // Forwards to the given OrtView instance; no new view is created.
            return new OrtView_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(targetToShadow, m_privateType));
        }
        
        /// <summary>
        ///A shadowing method for the InitializeComponent() member.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitializeComponent@0")]
        public void InitializeComponent() {
            System.Type[] MethodParameterTypes = new System.Type[0];
            object[] MethodParameterValues = new object[0];
            m_privateObject.Invoke("InitializeComponent", MethodParameterTypes, MethodParameterValues);
        }
        
        /// <summary>
        ///A shadowing method for the _CreateDelegate() member.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_CreateDelegate@2")]
        public System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            // Types and values are paired by index and must stay in the same order. The types pick
            // the _CreateDelegate overload.
            System.Type[] MethodParameterTypes = new System.Type[2];
            object[] MethodParameterValues = new object[2];
            MethodParameterTypes[0] = typeof(System.Type);
            MethodParameterTypes[1] = typeof(string);
            MethodParameterValues[0] = delegateType;
            MethodParameterValues[1] = handler;
            return ((System.Delegate)(m_privateObject.Invoke("_CreateDelegate", MethodParameterTypes, MethodParameterValues)));
        }

        /// <summary>
        ///A shadowing method for the System.Windows.Markup.IComponentConnector.Connect() member.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.Windows.Markup.IComponentConnector.Connect@2")]
        void System.Windows.Markup.IComponentConnector.Connect(
                    int connectionId, 
                    object target) {
            System.Type[] MethodParameterTypes = new System.Type[2];
            object[] MethodParameterValues = new object[2];
            MethodParameterTypes[0] = typeof(int);
            MethodParameterTypes[1] = typeof(object);
            // The int is boxed into the value array, while the declared typeof(int) keeps the
            // match to Connect(int, object).
            MethodParameterValues[0] = connectionId;
            // An accessor passed as target is unwrapped, so the view receives the real object
            // rather than the wrapper.
            MethodParameterValues[1] = (target is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)target).Target : target;
            // An explicit interface implementation is named with its interface's full name, so
            // that qualified name is required here.
            m_privateObject.Invoke("System.Windows.Markup.IComponentConnector.Connect", MethodParameterTypes, MethodParameterValues);
        }
        
        /// <summary>
        ///A shadow for firstTextBox
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("firstTextBox")]
        public System.Windows.Controls.TextBox firstTextBox {
            get {
                // Reads the field by name, so a renamed element breaks this only at run time.
                return ((System.Windows.Controls.TextBox)(m_privateObject.GetField("firstTextBox")));
            }
            set {
                // The field is replaced directly; nothing else on the view changes.
                m_privateObject.SetField("firstTextBox", value);
            }
        }
        
        /// <summary>
        ///A shadow for _contentLoaded
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_contentLoaded")]
        public bool _contentLoaded {
            get {
                // The unboxing cast assumes the field stays bool, and any other type makes this
                // throw.
                return ((bool)(m_privateObject.GetField("_contentLoaded")));
            }
            set {
                // Writes the flag directly, bypassing any code that normally sets it.
                m_privateObject.SetField("_contentLoaded", value);
            }
        }
    }
}

#pragma warning restore 1591
