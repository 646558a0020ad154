/*
 * Exposes the members of MVVM.Sample.UI.ViewModels.OrteViewModel to tests by reflection, one
 * wrapped instance at a time. AttachShadow pairs a live view model with the PrivateType that the
 * static constructor resolves once, and the PrivateObject held by BaseShadow carries every later
 * call. Property wrappers invoke the get_ and set_ accessor methods, so whatever logic those
 * methods hold runs. The field wrappers at the end read and write private fields directly and skip
 * that logic. Command properties are wrapped with getters only, while the fields of the same names
 * can also be written.
 */
namespace MVVM.Sample.UI.ViewModels
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Windows.Input;
    using global::System.Windows.Threading;
    using global::System.Windows.Data;
    using global::System.ComponentModel;
    using MVVM.Sample.Model;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using global::System.Reflection;


    /// <summary>
    ///This type is used to test the private members of type 'MVVM.Sample.UI.ViewModels.OrteViewModel'.
    ///</summary>
    [ShadowingAttribute("MVVM.Sample.UI.ViewModels.OrteViewModel")]
    public class OrteViewModel_Accessor : BaseShadow
    {    
                
        #region Eigenschaft ShadowedType
        /// <summary>
        /// Set once by the static constructor and shared by all accessor instances. Each instance
        /// keeps its own PrivateObject in the base class.
        /// </summary>
        protected static PrivateType m_privateType;
    
        /// <summary>
        /// Runs before this class is first used, so AttachShadow always sees a resolved type. An
        /// exception thrown while resolving it surfaces as a TypeInitializationException on that
        /// first use.
        /// </summary>
        static OrteViewModel_Accessor()
        {
			m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null", "MVVM.Sample.UI.ViewModels.OrteViewModel");
        }

        /// <summary>
        /// Every instance wrapper resolves members against the PrivateObject given here, so it
        /// should wrap a matching view model. AttachShadow builds such an object from
        /// m_privateType.
        /// </summary>
        public OrteViewModel_Accessor(PrivateObject target) : 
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
        /// <summary>
        /// For example, AttachShadow(viewModel).ReloadList() finds the parameterless ReloadList on
        /// the shadowed type and invokes it on viewModel.
        /// </summary>
        public static OrteViewModel_Accessor AttachShadow(object targetToShadow)
        {
            return new OrteViewModel_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        #endregion

        #region Methode ReloadList Accessor

        [ShadowingAttribute("ReloadList@0")]
        public void ReloadList()
        {
			// Empty type and argument arrays select the ReloadList overload that takes no
			// parameters.
			Type[] a = new Type[0];
			object[] b = new object[0];
			m_privateObject.Invoke("ReloadList", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("Orte")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("Orte")]
        public ObservableCollection<IOrt> Orte
        {
			// Invokes the get_Orte accessor method rather than reading a field, so any code in the
			// getter runs. The _Orte wrapper further down reads the field without it.
			[ShadowingAttribute("get_Orte@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ObservableCollection<IOrt>)m_privateObject.Invoke("get_Orte", a, b);
			}
			[ShadowingAttribute("set_Orte@1")]
			set {
				// The arrays are sized first and filled below. The explicit type in a[0] lets the
				// setter be found even when value is null, because a null argument carries no
				// type.
				Type[] a = new Type[1];
				object[] b = new object[1];
				
				a[0] = typeof(ObservableCollection<IOrt>);
				b[0] = value;
				m_privateObject.Invoke("set_Orte", a, b);
			}
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("ListSource")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("ListSource")]
        public ListCollectionView ListSource
        {
			[ShadowingAttribute("get_ListSource@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				// A result of another type makes this cast throw InvalidCastException, while null
				// passes through.
				return (ListCollectionView)m_privateObject.Invoke("get_ListSource", a, b);
			}
			[ShadowingAttribute("set_ListSource@1")]
			set {
				Type[] a = new Type[1];
				object[] b = new object[1];
				
				a[0] = typeof(ListCollectionView);
				b[0] = value;
				m_privateObject.Invoke("set_ListSource", a, b);
			}
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("SelectedObject")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("SelectedObject")]
        public IOrt SelectedObject
        {
			[ShadowingAttribute("get_SelectedObject@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (IOrt)m_privateObject.Invoke("get_SelectedObject", a, b);
			}
			[ShadowingAttribute("set_SelectedObject@1")]
			set {
				Type[] a = new Type[1];
				object[] b = new object[1];
				
				// a[0] names the interface IOrt as the setter's parameter type, so value can be
				// any implementation or null.
				a[0] = typeof(IOrt);
				b[0] = value;
				m_privateObject.Invoke("set_SelectedObject", a, b);
			}
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("Headers")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("Headers")]
        public UI.Helpers.HeaderTemplateManager Headers
        {
			[ShadowingAttribute("get_Headers@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (UI.Helpers.HeaderTemplateManager)m_privateObject.Invoke("get_Headers", a, b);
			}
			[ShadowingAttribute("set_Headers@1")]
			set {
				Type[] a = new Type[1];
				object[] b = new object[1];
				
				a[0] = typeof(UI.Helpers.HeaderTemplateManager);
				b[0] = value;
				m_privateObject.Invoke("set_Headers", a, b);
			}
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("DoubleClickCommand")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("DoubleClickCommand")]
        public ICommand DoubleClickCommand
        {
			[ShadowingAttribute("get_DoubleClickCommand@0")]
			get {
				// Only a getter is wrapped for this command. The _DoubleClickCommand wrapper
				// further down writes the private field directly.
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ICommand)m_privateObject.Invoke("get_DoubleClickCommand", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("OnMouseDoubleClick")]
        /// <summary>
        ///A test for OnMouseDoubleClick
        ///</summary>
        [ShadowingAttribute("OnMouseDoubleClick@0")]
        public void OnMouseDoubleClick()
        {
			Type[] a = new Type[0];
			object[] b = new object[0];
			// Calls the handler directly, without going through DoubleClickCommand, so a test can
			// exercise it apart from the command's wiring.
			m_privateObject.Invoke("OnMouseDoubleClick", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("EditCommand")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("EditCommand")]
        public ICommand EditCommand
        {
			[ShadowingAttribute("get_EditCommand@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ICommand)m_privateObject.Invoke("get_EditCommand", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("OnEdit")]
        /// <summary>
        ///A test for OnEdit
        ///</summary>
        [ShadowingAttribute("OnEdit@1")]
        public void OnEdit(
            object sender)
        {
			Type[] a = new Type[1] { typeof(Object) };
			// A sender that is itself an accessor is replaced by its Target (the object it wraps),
			// so OnEdit receives the real object. Any other sender, and null, pass through
			// unchanged. For example, OnEdit(otherAccessor) passes otherAccessor.Target to the
			// view model.
			object[] b = new object[1] { null != sender ? (sender is BaseShadow ? ((BaseShadow)sender).Target : sender) : null };
			m_privateObject.Invoke("OnEdit", a, b);            
        }
        #endregion

        #region Methode ShadowingAttribute("Edit")]
        [ShadowingAttribute("Edit@1")]
        public void Edit(
            IOrt toEdit)
        {
			// Unlike the sender of OnEdit, toEdit is forwarded as given with no accessor
			// unwrapping. Typing a[0] as IOrt still resolves Edit when toEdit is null.
			Type[] a = new Type[1] { typeof(IOrt) };
			object[] b = new object[1] { toEdit };
			m_privateObject.Invoke("Edit", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("DeleteCommand")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("DeleteCommand")]
        public ICommand DeleteCommand
        {
			[ShadowingAttribute("get_DeleteCommand@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ICommand)m_privateObject.Invoke("get_DeleteCommand", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("OnDelete")]
        /// <summary>
        ///A test for OnDelete
        ///</summary>
        [ShadowingAttribute("OnDelete@1")]
        public void OnDelete(
            object sender)
        {
			Type[] a = new Type[1] { typeof(Object) };
			// Same unwrapping as OnEdit: an accessor sender becomes its Target, and null stays
			// null.
			object[] b = new object[1] { null != sender ? (sender is BaseShadow ? ((BaseShadow)sender).Target : sender) : null };
			m_privateObject.Invoke("OnDelete", a, b);
        }
        #endregion

        #region Methode ShadowingAttribute("Delete")]
        /// <summary>
        ///A test for Delete
        ///</summary>
        [ShadowingAttribute("Delete@1")]
        public void Delete(
            IOrt toDelete)
        {
			// The lookup typed by IOrt finds Delete even when toDelete is null.
			Type[] a = new Type[1] { typeof(IOrt) };
			object[] b = new object[1] { toDelete };
			m_privateObject.Invoke("Delete", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("NewCommand")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("NewCommand")]
        public ICommand NewCommand
        {
			[ShadowingAttribute("get_NewCommand@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ICommand)m_privateObject.Invoke("get_NewCommand", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("OnNew")]
        /// <summary>
        ///A test for OnNew
        ///</summary>
        [ShadowingAttribute("OnNew@0")]
        public void OnNew()
        {
			Type[] a = new Type[0];
			object[] b = new object[0];
			// Runs OnNew directly. OnCanExecute_New is a separate wrapper, and this one does not
			// call it first.
			m_privateObject.Invoke("OnNew", a, b);
        }
        #endregion

        #region Methode ShadowingAttribute("OnCanExecute_New")]
        /// <summary>
        ///A test for OnCanExecute_New
        ///</summary>
        [ShadowingAttribute("OnCanExecute_New@0")]
        public bool OnCanExecute_New()
        {
			Type[] a = new Type[0];
			object[] b = new object[0];
			// Invoke returns the result as object, and the cast unboxes it to bool.
			return (bool)m_privateObject.Invoke("OnCanExecute_New", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("WatermarkText")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("WatermarkText")]
        public string WatermarkText
        {
			[ShadowingAttribute("get_WatermarkText@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (string)m_privateObject.Invoke("get_WatermarkText", a, b);
			}
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("SearchText")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("SearchText")]
        public string SearchText
        {
			[ShadowingAttribute("get_SearchText@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (string)m_privateObject.Invoke("get_SearchText", a, b);
			}
			[ShadowingAttribute("set_SearchText@1")]
			set {
				Type[] a = new Type[1];
				object[] b = new object[1];
				
				// Setting SearchText here goes through set_SearchText. The _SearchText field
				// wrapper, by contrast, changes the stored text without running the setter's code.
				a[0] = typeof(string);
				b[0] = value;
				m_privateObject.Invoke("set_SearchText", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("SearchKriteria")]
        /// <summary>
        ///A test for SearchKriteria
        ///</summary>
        [ShadowingAttribute("SearchKriteria@2")]
        public bool SearchKriteria(
            IOrt ort,
            string searchText)
        {
			// Both parameter types are given, so a null ort or searchText still resolves the
			// two-argument SearchKriteria. The result is unboxed to bool.
			Type[] a = new Type[2] { typeof(IOrt), typeof(string) };
			object[] b = new object[2] { ort, searchText };
			return (bool)m_privateObject.Invoke("SearchKriteria", a, b);
        }
        #endregion

        #region Eigenschaft ShadowingAttribute("ClearSearchCommand")]
        /// <summary>
        ///Returns he Eigenschaft public member.
        ///</summary>
        [ShadowingAttribute("ClearSearchCommand")]
        public ICommand ClearSearchCommand
        {
			[ShadowingAttribute("get_ClearSearchCommand@0")]
			get {
				Type[] a = new Type[0];
				object[] b = new object[0];
				return (ICommand)m_privateObject.Invoke("get_ClearSearchCommand", a, b);
			}
        }
        #endregion

        #region Methode ShadowingAttribute("OnClearSearch")]
        /// <summary>
        ///A test for OnClearSearch
        ///</summary>
        [ShadowingAttribute("OnClearSearch@0")]
        public void OnClearSearch()
        {
			// Invokes the handler directly and bypasses ClearSearchCommand. The accessor does not
			// consult OnCanExecute_ClearSearch before the call.
			Type[] a = new Type[0];
			object[] b = new object[0];
			m_privateObject.Invoke("OnClearSearch", a, b);
        }
        #endregion

        #region Methode ShadowingAttribute("OnCanExecute_ClearSearch")]
        /// <summary>
        ///A test for OnCanExecute_ClearSearch
        ///</summary>
        [ShadowingAttribute("OnCanExecute_ClearSearch@0")]
        public bool OnCanExecute_ClearSearch()
        {
			Type[] a = new Type[0];
			object[] b = new object[0];
			return (bool)m_privateObject.Invoke("OnCanExecute_ClearSearch", a, b);
        }
        #endregion

        #region Feld ShadowingAttribute("_ortProvider")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_ortProvider")]
        public IOrtProvider _ortProvider
        {
			get
			{
				// Reads and writes the private field by name on the wrapped instance, for example
				// to put a test provider in place. No property code runs.
				return (IOrtProvider)m_privateObject.GetField("_ortProvider");
			}
			set
			{
				m_privateObject.SetField("_ortProvider", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_Orte")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_Orte")]
        public ObservableCollection<IOrt> _Orte
        {
			get
			{
				// The raw field value is fetched first. It is wrapped in an accessor only when the
				// declared field type derives from BaseShadow, by calling that type's static
				// AttachShadow with the raw value.
				object obj = m_privateObject.GetField("_Orte");
				Type t = typeof(ObservableCollection<IOrt>);
				if (t.IsSubclassOf(typeof(BaseShadow)))
				{
					MethodInfo m = t.GetMethod("AttachShadow");
					// Invoke with a null target calls the static AttachShadow, and its single
					// argument is the raw field value.
					obj = m.Invoke(null, new object[] { obj });
				}
				return (ObservableCollection<IOrt>)obj;
			}
			set
			{
				// The value is stored as given, with no accessor unwrapping, so it has to be the
				// collection object itself.
				m_privateObject.SetField("_Orte", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_ListSource")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_ListSource")]
        public ListCollectionView _ListSource
        {
			get
			{
				return (ListCollectionView)m_privateObject.GetField("_ListSource");
			}
			set
			{
				// SetField replaces the stored view without running any property code.
				m_privateObject.SetField("_ListSource", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_SelectedObject")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_SelectedObject")]
        public IOrt _SelectedObject
        {
			get
			{
				return (IOrt)m_privateObject.GetField("_SelectedObject");
			}
			set
			{
				// Writing _SelectedObject changes the field only. The code of set_SelectedObject,
				// which the SelectedObject wrapper reaches, does not run.
				m_privateObject.SetField("_SelectedObject", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_OrteHeaders")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_OrteHeaders")]
        public UI.Helpers.HeaderTemplateManager _OrteHeaders
        {
			get
			{
				return (UI.Helpers.HeaderTemplateManager)m_privateObject.GetField("_OrteHeaders");
			}
			set
			{
				m_privateObject.SetField("_OrteHeaders", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_DoubleClickCommand")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_DoubleClickCommand")]
        public ICommand _DoubleClickCommand
        {
			get
			{
				// Writing this field, like the other command fields below, replaces what the view
				// model stores, which the get-only command wrappers above cannot do.
				return (ICommand)m_privateObject.GetField("_DoubleClickCommand");
			}
			set
			{
				m_privateObject.SetField("_DoubleClickCommand", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_EditCommand")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_EditCommand")]
        public ICommand _EditCommand
        {
			get
			{
				return (ICommand)m_privateObject.GetField("_EditCommand");
			}
			set
			{
				m_privateObject.SetField("_EditCommand", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_DeleteCommand")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_DeleteCommand")]
        public ICommand _DeleteCommand
        {
			get
			{
				return (ICommand)m_privateObject.GetField("_DeleteCommand");
			}
			set
			{
				m_privateObject.SetField("_DeleteCommand", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_NewCommand")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_NewCommand")]
        public ICommand _NewCommand
        {
			get
			{
				return (ICommand)m_privateObject.GetField("_NewCommand");
			}
			set
			{
				m_privateObject.SetField("_NewCommand", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_SearchText")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_SearchText")]
        public string _SearchText
        {
			get
			{
				// Returns the stored text as it is, without going through get_SearchText.
				return (string)m_privateObject.GetField("_SearchText");
			}
			set
			{
				m_privateObject.SetField("_SearchText", value);
			}
        }        
        #endregion
    
        #region Feld ShadowingAttribute("_ClearSearchCommand")]
        /// <summary>
        ///Returns he Feld public member.
        ///</summary>
        [ShadowingAttribute("_ClearSearchCommand")]
        public ICommand _ClearSearchCommand
        {
			get
			{
				return (ICommand)m_privateObject.GetField("_ClearSearchCommand");
			}
			set
			{
				m_privateObject.SetField("_ClearSearchCommand", value);
			}
        }        
        #endregion
    }
}
