namespace MVVM.Sample.UI.Views {
    using MVVM.Sample.UI.Helpers;
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This type is used to test the private members of type 'MVVM.Sample.UI.Views.Frage'.
    ///</summary>
    [ShadowingAttribute("MVVM.Sample.UI.Views.Frage")]
    public class Frage_Accessor : BaseShadow, IComponentConnector {
        
        #region Member
        protected static PrivateType m_privateType;
        #endregion
        
        #region Eigenschaft ShadowedType
        /// <summary>
        ///Unterstützt den Accessor und ermöglicht den Zugriff auf den nicht öffentlichen Typ MVVM.Sample.UI.Views.Frage.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        #endregion
        
        #region Konstruktor für statische Datenelemente
        /// <summary>
        ///Initialisiert den statischen Accessor.
        ///</summary>
        static Frage_Accessor() {
            // The assembly name and version must match the built MVVM.Sample.UI assembly.
            // Otherwise the static constructor throws and every use of this accessor fails with a
            // TypeInitializationException.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Views.Frage");
        }
        #endregion
        
        #region Konstruktor des Accessors
        /// <summary>
        ///Initialisiert einen neuen Accessor mit dem angegebenen Basisobjekt.
        ///</summary>
public Frage_Accessor(PrivateObject target) : 
                base(target) {
        }
        #endregion
            
        #region Methode AttachShadow
        /// <summary>
        ///Erstellt eine neue Instanz dieses Accessors und stellt diese bereit.
        ///</summary>
        public static Frage_Accessor AttachShadow(object targetToShadow) {
            // Member lookups go to the Frage type, not the runtime type of targetToShadow.
            return new Frage_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        #endregion

        #region Methode ShadowingAttribute("InitializeComponent")]
        /// <summary>
        ///Eine Testmethode für InitializeComponent().
        ///</summary>
        [ShadowingAttribute("InitializeComponent@0")]
        public void InitializeComponent() {
			Type[] a = new Type[0];
			object[] b = new object[0];
			m_privateObject.Invoke("InitializeComponent", a, b);
        }
        #endregion

        #region Methode ShadowingAttribute("_CreateDelegate")]
        /// <summary>
        ///Eine Testmethode für _CreateDelegate(Type, String).
        ///</summary>
        [ShadowingAttribute("_CreateDelegate@2")]
        public Delegate _CreateDelegate(
            Type delegateType,
            string handler) {
			// The type order must follow the declared parameter order of Frage._CreateDelegate, or
			// no overload is found.
			Type[] a = new Type[2] { typeof(Type), typeof(string) };
			object[] b = new object[2] { delegateType, handler };
			return (Delegate)m_privateObject.Invoke("_CreateDelegate", a, b);
        }
        #endregion

        #region Methode ShadowingAttribute("System.Windows.Markup.IComponentConnector.Connect")]
        /// <summary>
        ///Eine Testmethode für Connect(Int32, Object).
        ///</summary>
        [ShadowingAttribute("System.Windows.Markup.IComponentConnector.Connect@2")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			Type[] a = new Type[2] { typeof(int), typeof(object) };
			// connectionId is boxed, and an accessor passed as target is unwrapped to its Target.
			// Null stays null.
			object[] b = new object[2] { connectionId, null != target ? (target is BaseShadow ? ((BaseShadow)target).Target : target) : null };
			// An explicitly implemented interface method is named after its interface, so it is
			// invoked by this full name. Because the accessor implements Connect explicitly too,
			// tests must cast it to IComponentConnector to call it.
			m_privateObject.Invoke("System.Windows.Markup.IComponentConnector.Connect", a, b);
        }
        #endregion

        #region Feld ShadowingAttribute("_contentLoaded")]
        /// <summary>
        ///Gibt das Feld public zurück.
        ///</summary>
        [ShadowingAttribute("_contentLoaded")]
        public bool _contentLoaded {
            get {
                // Reads the private field directly. The unboxing cast requires the field to be a
                // bool.
                return ((bool)(m_privateObject.GetField("_contentLoaded")));
            }
            set {
                m_privateObject.SetField("_contentLoaded", value);
            }
        }        
        #endregion
    }
}
