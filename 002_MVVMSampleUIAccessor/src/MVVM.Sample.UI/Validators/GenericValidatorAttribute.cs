using System;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// Hands a property's value on to the IGenericValidator of the type that ValidatorType names.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class GenericValidatorAttribute : Attribute, IGenericValidator
	{
		private Type _validatorType;
		private IGenericValidator _validator;
		private string _displayName;

		public Type ValidatorType
		{
			get { return _validatorType; }
			set
			{
				_validatorType = value;
				_validator = (IGenericValidator)Activator.CreateInstance(value);
			}
		}

		public string DisplayName
		{
			get { return _displayName; }
			set { _displayName = value; }
		}

		/// <summary>
		/// The name shown to the user: DisplayName when set, else the property's name.
		/// </summary>
		public string RealName(string name)
		{
			return string.IsNullOrEmpty(_displayName) ? name : _displayName;
		}

		public string Validate(string name, object newValue)
		{
			return _validator.Validate(RealName(name), newValue);
		}
	}
}
