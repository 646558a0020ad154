using System;
using System.Text.RegularExpressions;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// A place's postal codes: Austrian four-digit codes, several separated by commas, as the data file keeps them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PlzenValidatorAttribute : Attribute, IGenericValidator
	{
		private static readonly Regex Plzen = new Regex(@"^[1-9][0-9]{3}(,[1-9][0-9]{3})*$");

		private string _displayName;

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
			if (Plzen.IsMatch(newValue as string ?? string.Empty))
			{
				return null;
			}
			return string.Format("{0}: vierstellige Postleitzahlen, mehrere durch Beistriche getrennt (z. B. 8010,8020).", RealName(name));
		}
	}
}
