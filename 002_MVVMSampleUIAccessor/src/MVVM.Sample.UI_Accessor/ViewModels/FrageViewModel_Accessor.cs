#pragma warning disable 1591

namespace MVVM.Sample.UI.ViewModels {
    using System;
    
    
    /// <summary>
    ///FrageViewModel_Accessor is used to access the internals of the type MVVM.Sample.UI.ViewModels.FrageViewModel.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.ViewModels.FrageViewModel")]
    public class FrageViewModel_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        ///A static ShadowContext used to access static member on the MVVM.Sample.UI.ViewModels.FrageViewModel type
        ///</summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the FrageViewModel_Accessor class.
        ///</summary>
        static FrageViewModel_Accessor() {
            // The type is resolved from name strings, so a renamed namespace, assembly or version
            // makes the static constructor throw.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.ViewModels.FrageViewModel");
        }
        
        /// <summary>
        ///Initializes a new instance of the FrageViewModel_Accessor class that can use an existing instance as its shadow.
        ///</summary>
        /// <param name="target">A PrivateObject to use as the shadow.</param>
        public FrageViewModel_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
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
        ///Shadows instances of the FrageViewModel_Accessor type as FrageViewModel objects.
        ///</summary>
        public static FrageViewModel_Accessor AttachShadow(object targetToShadow) {
            // Forwards to the given instance; no new FrageViewModel is created.
            return new FrageViewModel_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(targetToShadow, m_privateType));
        }
        
        /// <summary>
        ///A shadowing method for the Header wrapper member.
        ///<para>A method that represents a get accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Header")]
        public string Header {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Header@0")]
            get {
                // Empty arrays select the parameterless getter.
                System.Type[] MethodParameterTypes = new System.Type[0];
                object[] MethodParameterValues = new object[0];
                // The string cast lets a null Header pass through unchanged.
                return ((string)(m_privateObject.Invoke("get_Header", MethodParameterTypes, MethodParameterValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Header@1")]
            set {
                System.Type[] MethodParameterTypes = new System.Type[1];
                object[] MethodParameterValues = new object[1];
                MethodParameterTypes[0] = typeof(string);
                MethodParameterValues[0] = value;
                // This goes through the property setter, so whatever set_Header does runs. Compare
                // _header, which writes the field directly.
                m_privateObject.Invoke("set_Header", MethodParameterTypes, MethodParameterValues);
            }
        }
        
        /// <summary>
        ///A shadowing method for the Message wrapper member.
        ///<para>A method that represents a get accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Message")]
        public string Message {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Message@0")]
            get {
                System.Type[] MethodParameterTypes = new System.Type[0];
                object[] MethodParameterValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Message", MethodParameterTypes, MethodParameterValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Message@1")]
            set {
                System.Type[] MethodParameterTypes = new System.Type[1];
                object[] MethodParameterValues = new object[1];
                MethodParameterTypes[0] = typeof(string);
                MethodParameterValues[0] = value;
                // As with Header, the property setter runs here, unlike writing _message.
                m_privateObject.Invoke("set_Message", MethodParameterTypes, MethodParameterValues);
            }
        }
        
        /// <summary>
        ///A shadow for _header
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_header")]
        public string _header {
            get {
                // Reads the field by name, bypassing the Header getter. Renaming the field breaks
                // this at run time, not at build time.
                return ((string)(m_privateObject.GetField("_header")));
            }
            set {
                // Writes the field without calling the property setter, so any work the setter
                // does is skipped.
                m_privateObject.SetField("_header", value);
            }
        }
        
        /// <summary>
        ///A shadow for _message
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_message")]
        public string _message {
            get {
                // Like _header, this fails only at run time if the field is renamed.
                return ((string)(m_privateObject.GetField("_message")));
            }
            set {
                // Skips the Message setter in the same way that _header skips Header's.
                m_privateObject.SetField("_message", value);
            }
        }
    }
}

#pragma warning restore 1591
