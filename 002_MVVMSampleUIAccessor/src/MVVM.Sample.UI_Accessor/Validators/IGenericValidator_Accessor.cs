#pragma warning disable 1591

namespace MVVM.Sample.UI.Validators {
    
    
    /// <summary>
    ///IGenericValidator_Accessor is used to access the internals of the type MVVM.Sample.UI.Validators.IGenericValidator.
    ///This class should only be used from within the unit test suite
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MVVM.Sample.UI.Validators.IGenericValidator")]
    public interface IGenericValidator_Accessor {
        
        /// <summary>
        ///A shadowing method.
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Validate@2")]
        string Validate(string name, object newValue);
    }
}

#pragma warning restore 1591
