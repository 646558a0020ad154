namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// A rule that GenericValidatorAttribute hands a property's value on to.
	/// </summary>
	public interface IGenericValidator
	{
		/// <summary>
		/// Returns the error text, or null when the value is valid.
		/// </summary>
		string Validate(string name, object newValue);
	}
}
