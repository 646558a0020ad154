/*
 * Exposes private members of several types in the MVVM.Sample.UI assembly to test code through the
 * MSTest reflection helpers PrivateType and PrivateObject. Each accessor class builds one
 * PrivateType for its target in a static constructor. Static members forward to that type with
 * InvokeStatic or GetStaticField, and instance members forward through the PrivateObject held by
 * BaseShadow. Each call passes the member name, an array of exact parameter types that selects the
 * overload, and an argument array in the same order, then casts the returned object to the
 * declared type. Instance members only work on an accessor that wraps a real object, obtained from
 * AttachShadow or the PrivateObject constructor.
 */
namespace MVVM.Sample.UI.Helpers
{
    using Attached;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using JulMar.Windows.Behaviors;
    
    
    /// <summary>
    /// accessor class for MVVM.Sample.UI.Helpers.Helper
    /// </summary>
    [ShadowingAttribute(@"MVVM.Sample.UI.Helpers.Helper")]
    public class Helper_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every member of this accessor and holds the reflected Helper type. It is the
        /// only route used here, because each Helper member shown is static.
        /// </summary>
        protected static PrivateType m_privateType;

        static Helper_Accessor()
        {
            // Loads the target by full assembly identity, version included. If that exact assembly
            // or type can't be loaded, this static constructor throws, and every later use of
            // Helper_Accessor fails with a TypeInitializationException.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Helpers.Helper");
        }

        /// <summary>
        /// BaseShadow keeps this PrivateObject, and instance forwarding elsewhere in this file goes
        /// through it as m_privateObject.
        /// </summary>
        public Helper_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        /// Gives tests the raw PrivateType, so they can reach members this accessor doesn't wrap,
        /// for example with GetStaticField and another field name.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the given object with the cached type, so later reflection calls run against that
        /// object's own members.
        /// </summary>
        public static Helper_Accessor AttachShadow(object targetToShadow)
        {
            return new Helper_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }

        #region Accessor for InDesignMode
        [ShadowingAttribute(@"InDesignMode")]
        public static bool InDesignMode
        {
            [ShadowingAttribute(@"get_InDesignMode@0")]
            get
            {
                // The empty type and argument arrays, rather than null, select the parameterless
                // method. get_InDesignMode is the runtime name of the property's getter method.
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // The boxed result is unboxed with a cast, so it must really be a bool. A null
                // result or any other type throws here.
                return ((bool)(m_privateType.InvokeStatic("get_InDesignMode", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for InDesignMode
        
        #region Accessor for DoGridViewSorting
        /// <summary>
        /// The number after @ in the attribute text matches the parameter count of the shadowed
        /// member, here two. The same pattern holds for every method attribute in this file.
        /// </summary>
        [ShadowingAttribute(@"DoGridViewSorting@2")]
        public static void DoGridViewSorting(EventParameters eventParameters, ICollectionView collection)
        {
            // The type array must list the declared parameter types exactly and in order, because
            // reflection uses it to pick the overload. A mismatch finds no method, and the call
            // throws.
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(EventParameters);
            privateMemberSignatureElements[1] = typeof(ICollectionView);
            // Arguments fill the same slots as their types and are passed as given, so a null
            // eventParameters or collection reaches the private method unchanged.
            parameters[0] = eventParameters;
            parameters[1] = collection;
            // No value is read back because the target returns void. Any exception the private
            // method raises comes back out of this call.
            m_privateType.InvokeStatic("DoGridViewSorting", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for DoGridViewSorting
        
        #region Accessor for GetSortHeaderTemplate
        [ShadowingAttribute(@"GetSortHeaderTemplate@3")]
        public static DataTemplate GetSortHeaderTemplate(ICollectionView collection, string sortCriteria, HeaderAlignment headerAlignment)
        {
            // The three slots are ICollectionView, string and HeaderAlignment, in that order.
            // Swapping any two would match no method.
            Type[] privateMemberSignatureElements = new Type[3];
            object[] parameters = new object[3];
            privateMemberSignatureElements[0] = typeof(ICollectionView);
            privateMemberSignatureElements[1] = typeof(string);
            privateMemberSignatureElements[2] = typeof(HeaderAlignment);
            parameters[0] = collection;
            parameters[1] = sortCriteria;
            parameters[2] = headerAlignment;
            // This is a reference cast, so a null template from the target is returned as null,
            // not as an error.
            return ((DataTemplate)(m_privateType.InvokeStatic("GetSortHeaderTemplate", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetSortHeaderTemplate
        
        #region Accessor for GetHeaderTemplate
        [ShadowingAttribute(@"GetHeaderTemplate@1")]
        public static DataTemplate GetHeaderTemplate(HeaderAlignment headerAlignment)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(HeaderAlignment);
            // The enum argument is boxed into the object array, and reflection matches it against
            // the HeaderAlignment slot declared just above.
            parameters[0] = headerAlignment;
            return ((DataTemplate)(m_privateType.InvokeStatic("GetHeaderTemplate", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetHeaderTemplate
        
        #region Accessor for GetHeaderDataTemplateProperties
        [ShadowingAttribute(@"GetHeaderDataTemplateProperties@1")]
        public static string[] GetHeaderDataTemplateProperties(object sender)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            // The slot is typeof(object) because the private parameter is declared as object,
            // whatever runtime type sender has.
            privateMemberSignatureElements[0] = typeof(object);
            // Unwraps accessors. If sender is a BaseShadow, its Target, the real object behind it,
            // is passed instead, so a test may hand in either an object or its accessor. Any other
            // value, including null, goes through unchanged: null as BaseShadow is null, so the
            // null sender itself is passed.
            parameters[0] = ((sender as BaseShadow == null) ? sender : ((BaseShadow)(sender)).Target);
            // The array is cast without copying, and a null result stays null.
            return ((string[])(m_privateType.InvokeStatic("GetHeaderDataTemplateProperties", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetHeaderDataTemplateProperties
    }

    /// <summary>
    /// accessor class for MVVM.Sample.UI.Helpers.HeaderTemplateManager
    /// </summary>
    [ShadowingAttribute(@"MVVM.Sample.UI.Helpers.HeaderTemplateManager")]
    public class HeaderTemplateManager_Accessor : BaseShadow, INotifyPropertyChanged
    {
        /// <summary>
        /// A separate PrivateType bound to HeaderTemplateManager. It is this class's own static
        /// field, independent of the one in Helper_Accessor.
        /// </summary>
        protected static PrivateType m_privateType;

        static HeaderTemplateManager_Accessor()
        {
            // The same exact-identity rule applies: if the assembly version differs, the static
            // constructor throws and this accessor can't be used.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Helpers.HeaderTemplateManager");
        }

        /// <summary>
        /// Needed here because almost all members below are instance members that act through
        /// m_privateObject.
        /// </summary>
        public HeaderTemplateManager_Accessor(PrivateObject target) : 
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

        /// <summary>
        /// A test normally starts with AttachShadow(manager) and then reads or calls through the
        /// returned accessor, so every member works on that manager's state.
        /// </summary>
        public static HeaderTemplateManager_Accessor AttachShadow(object targetToShadow)
        {
            return new HeaderTemplateManager_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        #region Accessor for ColumnHeaderClickCommand
        [ShadowingAttribute(@"ColumnHeaderClickCommand")]
        public ICommand ColumnHeaderClickCommand
        {
            [ShadowingAttribute(@"get_ColumnHeaderClickCommand@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Uses m_privateObject, not m_privateType, so the getter runs on the wrapped
                // instance and returns that instance's command.
                return ((ICommand)(m_privateObject.Invoke("get_ColumnHeaderClickCommand", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for ColumnHeaderClickCommand
        
        #region Accessor for OnCanExecute_ColumnHeaderClick
        [ShadowingAttribute(@"OnCanExecute_ColumnHeaderClick@1")]
        public bool OnCanExecute_ColumnHeaderClick(object sender)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(object);
            // Unwraps a BaseShadow the same way as the Helper methods, so a test can pass either
            // an accessor or the raw object as the command parameter.
            parameters[0] = ((sender as BaseShadow == null) ? sender : ((BaseShadow)(sender)).Target);
            return ((bool)(m_privateObject.Invoke("OnCanExecute_ColumnHeaderClick", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for OnCanExecute_ColumnHeaderClick
        
        #region Accessor for OnColumnHeaderClick
        [ShadowingAttribute(@"OnColumnHeaderClick@1")]
        public void OnColumnHeaderClick(object sender)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(object);
            parameters[0] = ((sender as BaseShadow == null) ? sender : ((BaseShadow)(sender)).Target);
            // Calls the handler method itself rather than executing ColumnHeaderClickCommand, so
            // nothing connected to the command runs first.
            m_privateObject.Invoke("OnColumnHeaderClick", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for OnColumnHeaderClick
        
        #region Accessor for OrtHeaderTemplate
        [ShadowingAttribute(@"OrtHeaderTemplate")]
        public DataTemplate OrtHeaderTemplate
        {
            [ShadowingAttribute(@"get_OrtHeaderTemplate@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Each template getter in this class is a read-only forward to the matching get_
                // method on the wrapped instance. The result is cast to DataTemplate, and null is
                // allowed.
                return ((DataTemplate)(m_privateObject.Invoke("get_OrtHeaderTemplate", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for OrtHeaderTemplate
        
        #region Accessor for GemeindeHeaderTemplate
        [ShadowingAttribute(@"GemeindeHeaderTemplate")]
        public DataTemplate GemeindeHeaderTemplate
        {
            [ShadowingAttribute(@"get_GemeindeHeaderTemplate@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // The same forwarding as the template getter above; only the reflected getter name
                // changes.
                return ((DataTemplate)(m_privateObject.Invoke("get_GemeindeHeaderTemplate", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for GemeindeHeaderTemplate
        
        #region Accessor for BezirkHeaderTemplate
        [ShadowingAttribute(@"BezirkHeaderTemplate")]
        public DataTemplate BezirkHeaderTemplate
        {
            [ShadowingAttribute(@"get_BezirkHeaderTemplate@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // A read-only forward to get_BezirkHeaderTemplate on the wrapped instance.
                return ((DataTemplate)(m_privateObject.Invoke("get_BezirkHeaderTemplate", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for BezirkHeaderTemplate
        
        #region Accessor for BundeslandHeaderTemplate
        [ShadowingAttribute(@"BundeslandHeaderTemplate")]
        public DataTemplate BundeslandHeaderTemplate
        {
            [ShadowingAttribute(@"get_BundeslandHeaderTemplate@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // A read-only forward to get_BundeslandHeaderTemplate on the wrapped instance.
                return ((DataTemplate)(m_privateObject.Invoke("get_BundeslandHeaderTemplate", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for BundeslandHeaderTemplate
        
        #region Accessor for PLZHeaderTemplate
        [ShadowingAttribute(@"PLZHeaderTemplate")]
        public DataTemplate PLZHeaderTemplate
        {
            [ShadowingAttribute(@"get_PLZHeaderTemplate@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // A read-only forward to get_PLZHeaderTemplate on the wrapped instance.
                return ((DataTemplate)(m_privateObject.Invoke("get_PLZHeaderTemplate", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for PLZHeaderTemplate
        
        #region Accessor for BezirkColumnWidth
        [ShadowingAttribute(@"BezirkColumnWidth")]
        public double BezirkColumnWidth
        {
            [ShadowingAttribute(@"get_BezirkColumnWidth@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Unboxes the result to double. The getter must return a double exactly, because
                // unboxing a boxed int or float to double throws InvalidCastException, and
                // unboxing null throws as well.
                return ((double)(m_privateObject.Invoke("get_BezirkColumnWidth", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for BezirkColumnWidth
        
        #region Accessor for BundeslandColumnWidth
        [ShadowingAttribute(@"BundeslandColumnWidth")]
        public double BundeslandColumnWidth
        {
            [ShadowingAttribute(@"get_BundeslandColumnWidth@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Follows the same unboxing rule as BezirkColumnWidth: the private getter must
                // yield a double.
                return ((double)(m_privateObject.Invoke("get_BundeslandColumnWidth", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for BundeslandColumnWidth
        
        #region Accessor for PLZColumnWidth
        [ShadowingAttribute(@"PLZColumnWidth")]
        public double PLZColumnWidth
        {
            [ShadowingAttribute(@"get_PLZColumnWidth@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Follows the same unboxing rule as the other width getters: the private getter
                // must yield a double.
                return ((double)(m_privateObject.Invoke("get_PLZColumnWidth", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for PLZColumnWidth
        
        #region Accessor for PropertyChanged
        /// <summary>
        /// Subscriptions are forwarded to the wrapped instance's own add_ and remove_ methods.
        /// Handlers attached here are therefore stored and raised by that object, and the accessor
        /// keeps no delegates of its own.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [ShadowingAttribute(@"add_PropertyChanged@1")]
            add
            {
                Type[] privateMemberSignatureElements = new Type[1];
                object[] parameters = new object[1];
                privateMemberSignatureElements[0] = typeof(PropertyChangedEventHandler);
                // value is the handler being subscribed, passed in the single
                // PropertyChangedEventHandler slot.
                parameters[0] = value;
                m_privateObject.Invoke("add_PropertyChanged", privateMemberSignatureElements, parameters);
            }
            [ShadowingAttribute(@"remove_PropertyChanged@1")]
            remove
            {
                Type[] privateMemberSignatureElements = new Type[1];
                object[] parameters = new object[1];
                privateMemberSignatureElements[0] = typeof(PropertyChangedEventHandler);
                parameters[0] = value;
                // Forwards the handler to the target's remove_ method. What counts as a match for
                // removal is decided there.
                m_privateObject.Invoke("remove_PropertyChanged", privateMemberSignatureElements, parameters);
            }
        }
        #endregion Accessor for PropertyChanged
        
        #region Accessor for OnPropertyChanged
        [ShadowingAttribute(@"OnPropertyChanged@1")]
        public void OnPropertyChanged(string propertyName)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(string);
            parameters[0] = propertyName;
            // Calls the target's OnPropertyChanged directly and passes propertyName as given, null
            // included.
            m_privateObject.Invoke("OnPropertyChanged", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for OnPropertyChanged
        
        #region Accessor for _ListenSource
        [ShadowingAttribute(@"_ListenSource")]
        public ICollectionView _ListenSource
        {
            get
            {
                // Reads the private field by name through reflection, without going through any
                // property or method of the target.
                return ((ICollectionView)(m_privateObject.GetField("_ListenSource")));
            }
            set
            {
                // Writes the field directly, bypassing any logic the target runs when it assigns
                // the field itself. The value must be assignable to the field's type, or
                // reflection throws.
                m_privateObject.SetField("_ListenSource", value);
            }
        }
        #endregion Accessor for _ListenSource
        
        #region Accessor for _ColumnHeaderClickCommand
        [ShadowingAttribute(@"_ColumnHeaderClickCommand")]
        public ICommand _ColumnHeaderClickCommand
        {
            get
            {
                // Reads the command field as it stands. This is the same backing value the
                // ColumnHeaderClickCommand getter may return, but the getter's own code is
                // skipped.
                return ((ICommand)(m_privateObject.GetField("_ColumnHeaderClickCommand")));
            }
            set
            {
                // Lets a test plant its own ICommand in the field before exercising code that
                // reads it.
                m_privateObject.SetField("_ColumnHeaderClickCommand", value);
            }
        }
        #endregion Accessor for _ColumnHeaderClickCommand
    }

    /// <summary>
    /// accessor class for MVVM.Sample.UI.Helpers.Globals
    /// </summary>
    [ShadowingAttribute(@"MVVM.Sample.UI.Helpers.Globals")]
    public class Globals_Accessor : BaseShadow
    {
        /// <summary>
        /// The PrivateType for Globals. Only static members of Globals are forwarded below, so no
        /// wrapped instance is needed for them.
        /// </summary>
        protected static PrivateType m_privateType;

        static Globals_Accessor()
        {
            // The same exact-identity load as the other accessors: a version mismatch makes every
            // Globals_Accessor member throw.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Helpers.Globals");
        }

        public Globals_Accessor(PrivateObject target) : 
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

        /// <summary>
        /// Kept for uniformity; the two members shown here are static and never read
        /// m_privateObject.
        /// </summary>
        public static Globals_Accessor AttachShadow(object targetToShadow)
        {
            return new Globals_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        #region Accessor for SpeichernText
        [ShadowingAttribute(@"SpeichernText")]
        public static string SpeichernText
        {
            [ShadowingAttribute(@"get_SpeichernText@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // Static: reads through the cached type with no instance and casts the result to
                // string. Null passes through.
                return ((string)(m_privateType.InvokeStatic("get_SpeichernText", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for SpeichernText
        
        #region Accessor for ErstellenText
        [ShadowingAttribute(@"ErstellenText")]
        public static string ErstellenText
        {
            [ShadowingAttribute(@"get_ErstellenText@0")]
            get
            {
                Type[] privateMemberSignatureElements = new Type[0];
                object[] parameters = new object[0];
                // The same static getter pattern as SpeichernText, on get_ErstellenText.
                return ((string)(m_privateType.InvokeStatic("get_ErstellenText", privateMemberSignatureElements, parameters)));
            }
        }
        #endregion Accessor for ErstellenText

        /// <summary>
        /// accessor class for MVVM.Sample.UI.Helpers.Globals+OpenMode
        /// </summary>
        [ShadowingAttribute(@"MVVM.Sample.UI.Helpers.Globals+OpenMode")]
        public class OpenMode : BaseShadow
        {
            /// <summary>
            /// Declared again inside the nested class, so code in OpenMode uses this field, bound
            /// to Globals+OpenMode, and not the outer Globals_Accessor field of the same name.
            /// </summary>
            protected static PrivateType m_privateType;
            
            static OpenMode()
            {
                // The + separates the enclosing type from the nested type in a reflection type
                // name.
                m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Helpers.Globals+OpenMode");
            }

            public OpenMode(PrivateObject target) : 
                    base(target)
            {
            }

            /// <summary>
            /// Creates a new instance of the shadowed type with a null argument array, meaning no
            /// constructor arguments, instead of wrapping an existing object.
            /// </summary>
            public OpenMode() : 
                    base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
            {
            }

            public static PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }

            public static Globals_Accessor.OpenMode AttachShadow(object targetToShadow)
            {
                // Returns the nested accessor, written with its full qualified name
                // Globals_Accessor.OpenMode.
                return new Globals_Accessor.OpenMode(new PrivateObject(targetToShadow, m_privateType));
            }
            
            #region Accessor for value__
            /// <summary>
            /// value__ is the name the runtime gives an enum's underlying value field. This
            /// property reads and writes it as an int on the wrapped value.
            /// </summary>
            [ShadowingAttribute(@"value__")]
            public int value__
            {
                get
                {
                    // The cast requires the stored field to be an int. Any other underlying type
                    // would throw on unboxing.
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set
                {
                    m_privateObject.SetField("value__", value);
                }
            }
            #endregion Accessor for value__
            
            #region Accessor for Create
            [ShadowingAttribute(@"Create")]
            public static Globals.OpenMode Create
            {
                get
                {
                    // Reads the static field by reflection and unboxes it to the real
                    // Globals.OpenMode type, so the result compares directly with values from the
                    // application code.
                    return ((Globals.OpenMode)(m_privateType.GetStaticField("Create")));
                }
            }
            #endregion Accessor for Create
            
            #region Accessor for Edit
            [ShadowingAttribute(@"Edit")]
            public static Globals.OpenMode Edit
            {
                get
                {
                    // The same static field read as Create, for the Edit field.
                    return ((Globals.OpenMode)(m_privateType.GetStaticField("Edit")));
                }
            }
            #endregion Accessor for Edit
        }
    }
}

namespace MVVM.Sample.UI.Attached
{
    using System;
    using System.Windows;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// accessor class for MVVM.Sample.UI.Attached.MARGINS
    /// </summary>
    [ShadowingAttribute(@"MVVM.Sample.UI.Attached.MARGINS")]
    public class MARGINS_Accessor : BaseShadow
    {
        /// <summary>
        /// The PrivateType for MARGINS, used by the default constructor to create a fresh instance
        /// and by AttachShadow to wrap an existing one.
        /// </summary>
        protected static PrivateType m_privateType;

        static MARGINS_Accessor()
        {
            // The same exact-identity load: if the assembly can't be found, the static constructor
            // throws, and so does every member of this accessor.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Attached.MARGINS");
        }

        public MARGINS_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        /// Builds a new MARGINS through reflection with no constructor arguments, so a test can
        /// create one without an existing object.
        /// </summary>
        public MARGINS_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static MARGINS_Accessor AttachShadow(object targetToShadow)
        {
            // Wraps the given object so the four field accessors below read and write that
            // object's fields.
            return new MARGINS_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        #region Accessor for cxLeftWidth
        [ShadowingAttribute(@"cxLeftWidth")]
        public int cxLeftWidth
        {
            get
            {
                // Each of the four fields is read by name on the wrapped object. The int cast
                // requires the stored value to be an int.
                return ((int)(m_privateObject.GetField("cxLeftWidth")));
            }
            set
            {
                // Writes the field by name on the object held inside the PrivateObject. Tests
                // should read results back through this accessor.
                m_privateObject.SetField("cxLeftWidth", value);
            }
        }
        #endregion Accessor for cxLeftWidth
        
        #region Accessor for cxRightWidth
        [ShadowingAttribute(@"cxRightWidth")]
        public int cxRightWidth
        {
            get
            {
                // The same int field access as cxLeftWidth, for cxRightWidth.
                return ((int)(m_privateObject.GetField("cxRightWidth")));
            }
            set
            {
                m_privateObject.SetField("cxRightWidth", value);
            }
        }
        #endregion Accessor for cxRightWidth
        
        #region Accessor for cyTopHeight
        [ShadowingAttribute(@"cyTopHeight")]
        public int cyTopHeight
        {
            get
            {
                // The same int field access, for cyTopHeight.
                return ((int)(m_privateObject.GetField("cyTopHeight")));
            }
            set
            {
                m_privateObject.SetField("cyTopHeight", value);
            }
        }
        #endregion Accessor for cyTopHeight
        
        #region Accessor for cyBottomHeight
        [ShadowingAttribute(@"cyBottomHeight")]
        public int cyBottomHeight
        {
            get
            {
                // The same int field access, for cyBottomHeight.
                return ((int)(m_privateObject.GetField("cyBottomHeight")));
            }
            set
            {
                m_privateObject.SetField("cyBottomHeight", value);
            }
        }
        #endregion Accessor for cyBottomHeight
    }

    /// <summary>
    /// accessor class for MVVM.Sample.UI.Attached.GlassEffect
    /// </summary>
    [ShadowingAttribute(@"MVVM.Sample.UI.Attached.GlassEffect")]
    public class GlassEffect_Accessor : BaseShadow
    {
        /// <summary>
        /// The PrivateType for GlassEffect. Every member shown below is static and goes through it
        /// alone.
        /// </summary>
        protected static PrivateType m_privateType;

        static GlassEffect_Accessor()
        {
            // The same exact-identity load: a mismatch makes the static constructor throw, and so
            // every GlassEffect_Accessor member fails.
            m_privateType = new PrivateType("MVVM.Sample.UI, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null","MVVM.Sample.UI.Attached.GlassEffect");
        }

        public GlassEffect_Accessor(PrivateObject target) : 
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

        public static GlassEffect_Accessor AttachShadow(object targetToShadow)
        {
            // Kept for uniformity; no member below reads m_privateObject.
            return new GlassEffect_Accessor(new PrivateObject(targetToShadow, m_privateType));
        }
        
        #region Accessor for DwmIsCompositionEnabled
        [ShadowingAttribute(@"DwmIsCompositionEnabled@0")]
        public static bool DwmIsCompositionEnabled()
        {
            Type[] privateMemberSignatureElements = new Type[0];
            object[] parameters = new object[0];
            // Forwards to the private static DwmIsCompositionEnabled with no arguments and unboxes
            // its bool result.
            return ((bool)(m_privateType.InvokeStatic("DwmIsCompositionEnabled", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for DwmIsCompositionEnabled
        
        #region Accessor for SetIsEnabled
        [ShadowingAttribute(@"SetIsEnabled@2")]
        public static void SetIsEnabled(DependencyObject element, bool value)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            privateMemberSignatureElements[1] = typeof(bool);
            parameters[0] = element;
            parameters[1] = value;
            // Forwards element and value in DependencyObject, bool order. A null element is passed
            // through, and what it does there is up to the private method.
            m_privateType.InvokeStatic("SetIsEnabled", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for SetIsEnabled
        
        #region Accessor for GetIsEnabled
        [ShadowingAttribute(@"GetIsEnabled@1")]
        public static bool GetIsEnabled(DependencyObject element)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            parameters[0] = element;
            // Pairs with SetIsEnabled: after SetIsEnabled(e, true), this reads back whatever the
            // private getter returns for e.
            return ((bool)(m_privateType.InvokeStatic("GetIsEnabled", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetIsEnabled
        
        #region Accessor for OnIsEnabledChanged
        [ShadowingAttribute(@"OnIsEnabledChanged@2")]
        public static void OnIsEnabledChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            privateMemberSignatureElements[1] = typeof(DependencyPropertyChangedEventArgs);
            parameters[0] = obj;
            parameters[1] = args;
            // Calls the change callback directly, so a test can supply
            // DependencyPropertyChangedEventArgs it built itself without changing any property on
            // obj.
            m_privateType.InvokeStatic("OnIsEnabledChanged", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for OnIsEnabledChanged
        
        #region Accessor for wnd_Loaded
        [ShadowingAttribute(@"wnd_Loaded@2")]
        public static void wnd_Loaded(object sender, RoutedEventArgs e)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(object);
            privateMemberSignatureElements[1] = typeof(RoutedEventArgs);
            // Unwraps a BaseShadow sender to its Target, so the handler receives the real object.
            // A plain object or null is passed as it is.
            parameters[0] = ((sender as BaseShadow == null) ? sender : ((BaseShadow)(sender)).Target);
            parameters[1] = e;
            m_privateType.InvokeStatic("wnd_Loaded", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for wnd_Loaded
        
        #region Accessor for SetHideButtons
        [ShadowingAttribute(@"SetHideButtons@2")]
        public static void SetHideButtons(DependencyObject element, bool value)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            privateMemberSignatureElements[1] = typeof(bool);
            parameters[0] = element;
            parameters[1] = value;
            // The same two-slot forwarding as SetIsEnabled, aimed at SetHideButtons.
            m_privateType.InvokeStatic("SetHideButtons", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for SetHideButtons
        
        #region Accessor for GetHideButtons
        [ShadowingAttribute(@"GetHideButtons@1")]
        public static bool GetHideButtons(DependencyObject element)
        {
            Type[] privateMemberSignatureElements = new Type[1];
            object[] parameters = new object[1];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            parameters[0] = element;
            // Reads back the value for element through the private GetHideButtons and unboxes it
            // to bool.
            return ((bool)(m_privateType.InvokeStatic("GetHideButtons", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetHideButtons
        
        #region Accessor for OnHideButtonsChanged
        [ShadowingAttribute(@"OnHideButtonsChanged@2")]
        public static void OnHideButtonsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(DependencyObject);
            privateMemberSignatureElements[1] = typeof(DependencyPropertyChangedEventArgs);
            parameters[0] = obj;
            parameters[1] = args;
            // Invokes the callback directly with caller-built arguments, the same way as
            // OnIsEnabledChanged.
            m_privateType.InvokeStatic("OnHideButtonsChanged", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for OnHideButtonsChanged
        
        #region Accessor for SetWindowLong
        [ShadowingAttribute(@"SetWindowLong@3")]
        public static int SetWindowLong(IntPtr hwnd, int index, int value)
        {
            Type[] privateMemberSignatureElements = new Type[3];
            object[] parameters = new object[3];
            privateMemberSignatureElements[0] = typeof(IntPtr);
            privateMemberSignatureElements[1] = typeof(int);
            privateMemberSignatureElements[2] = typeof(int);
            // hwnd, index and value fill the IntPtr, int and int slots in that order, and the int
            // result is unboxed on return.
            parameters[0] = hwnd;
            parameters[1] = index;
            parameters[2] = value;
            return ((int)(m_privateType.InvokeStatic("SetWindowLong", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for SetWindowLong
        
        #region Accessor for GetWindowLong
        [ShadowingAttribute(@"GetWindowLong@2")]
        public static int GetWindowLong(IntPtr hwnd, int index)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(IntPtr);
            privateMemberSignatureElements[1] = typeof(int);
            parameters[0] = hwnd;
            parameters[1] = index;
            // Two slots, IntPtr then int. The order must match the private signature for the
            // method to be found.
            return ((int)(m_privateType.InvokeStatic("GetWindowLong", privateMemberSignatureElements, parameters)));
        }
        #endregion Accessor for GetWindowLong
        
        #region Accessor for wnd_SourceInitialized
        [ShadowingAttribute(@"wnd_SourceInitialized@2")]
        public static void wnd_SourceInitialized(object sender, EventArgs e)
        {
            Type[] privateMemberSignatureElements = new Type[2];
            object[] parameters = new object[2];
            privateMemberSignatureElements[0] = typeof(object);
            privateMemberSignatureElements[1] = typeof(EventArgs);
            // Unwraps a BaseShadow sender to its Target before the call, so the handler receives
            // the underlying object.
            parameters[0] = ((sender as BaseShadow == null) ? sender : ((BaseShadow)(sender)).Target);
            parameters[1] = e;
            m_privateType.InvokeStatic("wnd_SourceInitialized", privateMemberSignatureElements, parameters);
        }
        #endregion Accessor for wnd_SourceInitialized
        
        #region Accessor for IsEnabledProperty
        [ShadowingAttribute(@"IsEnabledProperty")]
        public static DependencyProperty IsEnabledProperty
        {
            get
            {
                // Reads the static DependencyProperty field, so a test can call
                // element.GetValue(IsEnabledProperty) directly instead of going through
                // GetIsEnabled.
                return ((DependencyProperty)(m_privateType.GetStaticField("IsEnabledProperty")));
            }
        }
        #endregion Accessor for IsEnabledProperty
        
        #region Accessor for HideButtonsProperty
        [ShadowingAttribute(@"HideButtonsProperty")]
        public static DependencyProperty HideButtonsProperty
        {
            get
            {
                // The same static field read, for HideButtonsProperty, which is usable with
                // GetValue and SetValue on any DependencyObject.
                return ((DependencyProperty)(m_privateType.GetStaticField("HideButtonsProperty")));
            }
        }
        #endregion Accessor for HideButtonsProperty
        
        #region Accessor for GWL_STYLE
        [ShadowingAttribute(@"GWL_STYLE")]
        public static int GWL_STYLE
        {
            get
            {
                // Reads the static field by name and unboxes it to int, so the field must hold an
                // int.
                return ((int)(m_privateType.GetStaticField("GWL_STYLE")));
            }
        }
        #endregion Accessor for GWL_STYLE
        
        #region Accessor for WS_SYSMENU
        [ShadowingAttribute(@"WS_SYSMENU")]
        public static int WS_SYSMENU
        {
            get
            {
                // Reads the static field by name with the same int unboxing rule as GWL_STYLE.
                return ((int)(m_privateType.GetStaticField("WS_SYSMENU")));
            }
        }
        #endregion Accessor for WS_SYSMENU
    }
}
