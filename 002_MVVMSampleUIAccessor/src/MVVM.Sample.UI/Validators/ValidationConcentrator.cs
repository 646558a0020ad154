using System.Collections.Generic;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// Gathers the validation outcome of a view model's properties.
	/// </summary>
	public class ValidationConcentrator
	{
		private List<string> _propertiesWithErrors = new List<string>();

		/// <summary>
		/// True while any property has an error.
		/// </summary>
		public bool HabeFehler
		{
			get { return _propertiesWithErrors.Count > 0; }
		}

		/// <summary>
		/// Lists the property while the error text shown for it (result) is not empty, else takes it off.
		/// strError is the text that the property's validators gave before the view model's override.
		/// </summary>
		public void UpdateValidationResult(string propertyName, string strError, string result)
		{
			if (string.IsNullOrEmpty(result))
			{
				_propertiesWithErrors.Remove(propertyName);
			}
			else if (!_propertiesWithErrors.Contains(propertyName))
			{
				_propertiesWithErrors.Add(propertyName);
			}
		}
	}
}
