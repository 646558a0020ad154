/*
 * Lets tests call the non-public static members of MVVM.Sample.UI.Attached.ListViewStarSizing by
 * reflection. The static constructor resolves the type once into m_privateType. Each static
 * wrapper packs its argument types and values into parallel arrays and forwards them through
 * InvokeStatic. AttachShadow wraps a live object so instance members can be reached through
 * BaseShadow. The list_SizeChanged wrapper differs from the others because it unwraps an accessor
 * passed as sender.
 */
namespace MVVM.Sample.UI.Attached 
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.Windows;
	using global::System.Windows.Controls;
	using global::System.Windows.Media;
	using global::System.Windows.Controls.Primitives;
	using global::System.Diagnostics;
	using Microsoft.VisualStudio.TestTools.UnitTesting;



    /// <summary>
    ///This type is used to test the private members of type 'MVVM.Sample.UI.Attached.ListViewStarSizing'.
    ///</summary>
	[ShadowingAttribute("MVVM.Sample.UI.Attached.ListViewStarSizing")]
    public class ListViewStarSizing_Accessor : BaseShadow
    {    
                
        #region Eigenschaft ShadowedType
        protected static PrivateType m_privateType;
    
        static ListViewStarSizing_Accessor()
        {
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.Attached.ListViewStarSizing");
        }

        public ListViewStarSizing_Accessor(PrivateObject target) : 
                base(target)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Ctor Accessor
        public static ListViewStarSizing_Accessor AttachShadow(object targetToShadow)
        {
            // new PrivateObject(targetToShadow, m_privateType) treats the given object as an
            // instance of the shadowed type. The new accessor shares only m_privateType with other
            // accessors.
            return new ListViewStarSizing_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        #endregion

        #region Methode SetIsEnabled Accessor
        /// <summary>
        /// The number after @ in each ShadowingAttribute in these files equals the wrapper's
        /// parameter count.
        /// </summary>
        [ShadowingAttribute("SetIsEnabled@2")]
		public static void SetIsEnabled(
			System.Windows.DependencyObject element, 
			bool value)
		{
			Type[] a = new Type[2] { typeof(DependencyObject), typeof(bool) };
			object[] b = new object[2] { element, value };
			m_privateType.InvokeStatic("SetIsEnabled", a, b);
		}
        #endregion

        #region Methode GetIsEnabled Accessor
        [ShadowingAttribute("GetIsEnabled@1")]
		public static bool GetIsEnabled(System.Windows.DependencyObject element)
		{
			Type[] a = new Type[1] { typeof(DependencyObject) };
			object[] b = new object[1] { element };
			return (bool)m_privateType.InvokeStatic("GetIsEnabled", a, b);
		}
        #endregion

        #region Methode OnIsEnabledChanged Accessor
        [ShadowingAttribute("OnIsEnabledChanged@2")]
		public static void OnIsEnabledChanged(
			System.Windows.DependencyObject obj, 
			System.Windows.DependencyPropertyChangedEventArgs args)
		{
			Type[] a = new Type[2] { typeof(DependencyObject), typeof(DependencyPropertyChangedEventArgs) };
			object[] b = new object[2] { obj, args };
			m_privateType.InvokeStatic("OnIsEnabledChanged", a, b);
		}
        #endregion

        #region Methode list_SizeChanged Accessor
        [ShadowingAttribute("list_SizeChanged@2")]
		public static void list_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			Type[] a = new Type[2] { typeof(Object), typeof(SizeChangedEventArgs) };
			// If sender is itself an accessor, its Target (the object it wraps) is passed instead,
			// so the handler receives the real object rather than the test wrapper. A null sender
			// stays null. Declaring the type as Object in a lets the lookup match a handler whose
			// first parameter is object.
			object[] b = new object[2] { null != sender ? (sender is BaseShadow ? ((BaseShadow)sender).Target : sender) : null, e };
			m_privateType.InvokeStatic("list_SizeChanged", a, b);
		}
        #endregion

        #region Eigenschaft ShadowingAttribute("IsEnabledProperty")]
        [ShadowingAttribute("IsEnabledProperty")]
		public static System.Windows.DependencyProperty IsEnabledProperty
		{
			get
			{
				return (System.Windows.DependencyProperty )m_privateType.GetStaticField("IsEnabledProperty");
			}
		}        
        #endregion
    }
}
