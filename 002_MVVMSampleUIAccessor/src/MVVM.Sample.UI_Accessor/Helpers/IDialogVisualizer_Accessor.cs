#pragma warning disable 1591

namespace MVVM.Sample.UI.Helpers {
    using System;
    
    
    /// <summary>
    ///IDialogVisualizer_Accessor is used to access the internals of the type MVVM.Sample.UI.Helpers.IDialogVisualizer.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.Helpers.IDialogVisualizer")]
    public interface IDialogVisualizer_Accessor {
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Register@2")]
        void Register(string key, System.Type winType);
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Unregister@1")]
        bool Unregister(string key);
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Show@3")]
        bool Show(string key, bool setOwner, System.EventHandler<UICompletedEventArgs> completedProc);
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowDialog@1")]
        System.Nullable<bool> ShowDialog(string key);
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Show@4")]
        bool Show(
                string key, 
                object state, 
                bool setOwner, 
                System.EventHandler<UICompletedEventArgs> completedProc);
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowDialog@2")]
        System.Nullable<bool> ShowDialog(
                    string key, 
                    object state);
    }
}

#pragma warning restore 1591
