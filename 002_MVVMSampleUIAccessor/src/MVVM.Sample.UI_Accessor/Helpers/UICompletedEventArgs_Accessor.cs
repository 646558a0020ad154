#pragma warning disable 1591

namespace MVVM.Sample.UI.Helpers {
    using System;
    
    
    /// <summary>
    ///UICompletedEventArgs_Accessor is used to access the internals of the type MVVM.Sample.UI.Helpers.UICompletedEventArgs.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.Helpers.UICompletedEventArgs")]
    public class UICompletedEventArgs_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        ///A static ShadowContext used to access static member on the MVVM.Sample.UI.Helpers.UICompletedEventArgs type
        ///</summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the UICompletedEventArgs_Accessor class.
        ///</summary>
        static UICompletedEventArgs_Accessor() {
            // The type is found from these assembly and type name strings. If the assembly name,
            // version or namespace changes, this static constructor throws and every use of the
            // accessor fails.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Helpers.UICompletedEventArgs");
        }
        
        /// <summary>
        ///Initializes a new instance of the UICompletedEventArgs_Accessor class that can use an existing instance as its shadow.
        ///</summary>
        /// <param name="target">A PrivateObject to use as the shadow.</param>
        public UICompletedEventArgs_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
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
        ///Shadows instances of the UICompletedEventArgs_Accessor type as UICompletedEventArgs objects.
        ///</summary>
        public static UICompletedEventArgs_Accessor AttachShadow(object targetToShadow) {
            // Wraps an existing instance instead of creating one, so all reads and writes reach
            // that object.
            return new UICompletedEventArgs_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(targetToShadow, m_privateType));
        }

        /// <summary>
        ///A shadowing method for the State wrapper member.
        ///<para>A method that represents a set accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("State")]
        public object State {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_State@1")]
            set {
                System.Type[] MethodParameterTypes = new System.Type[1];
                object[] MethodParameterValues = new object[1];
                MethodParameterTypes[0] = typeof(object);
                // An accessor passed as value is unwrapped to its target, so the shadowed object
                // stores the real instance rather than the wrapper.
                MethodParameterValues[0] = (value is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)value).Target : value;
                // Only the setter of State is shadowed, so tests cannot read State back through
                // this accessor.
                m_privateObject.Invoke("set_State", MethodParameterTypes, MethodParameterValues);
            }
        }
        
        /// <summary>
        ///A shadowing method for the Result wrapper member.
        ///<para>A method that represents a get accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Result")]
        public System.Nullable<bool> Result {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Result@0")]
            get {
                System.Type[] MethodParameterTypes = new System.Type[0];
                object[] MethodParameterValues = new object[0];
                // A null result unboxes to a bool? with no value rather than throwing.
                return ((System.Nullable<bool>)(m_privateObject.Invoke("get_Result", MethodParameterTypes, MethodParameterValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Result@1")]
            set {
                System.Type[] MethodParameterTypes = new System.Type[1];
                object[] MethodParameterValues = new object[1];
                // The declared parameter type selects the setter's signature, so it must stay
                // bool? to match.
                MethodParameterTypes[0] = typeof(System.Nullable<bool>);
                // No unwrapping is needed here, since a bool? can never be an accessor.
                MethodParameterValues[0] = value;
                m_privateObject.Invoke("set_Result", MethodParameterTypes, MethodParameterValues);
            }
        }
    }
}

#pragma warning restore 1591
