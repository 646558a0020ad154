#pragma warning disable 1591

namespace MVVM.Sample.UI.Helpers {
    
    
    /// <summary>
    ///IDialogVisualizerMetadata_Accessor is used to access the internals of the type MVVM.Sample.UI.Helpers.IDialogVisualizerMetadata.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.Helpers.IDialogVisualizerMetadata")]
    public interface IDialogVisualizerMetadata_Accessor {
        
        /// <summary>
        ///A shadowing method for the Key wrapper member.
        ///<para>A method that represents a get accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Key")]
        string Key {
            // The name get_Key@0 binds to the shadowed getter, and the number after @ is its
            // parameter count. Renaming Key in the shadowed type breaks this binding.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Key@0")]
            get;
        }

        /// <summary>
        ///A shadowing method for the ExportTypeIdentity wrapper member.
        ///<para>A method that represents a get accessor.</para>
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExportTypeIdentity")]
        string ExportTypeIdentity {
            // Only getters are shadowed, so tests can read these values but cannot set them.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExportTypeIdentity@0")]
            get;
        }
    }
}

#pragma warning restore 1591
