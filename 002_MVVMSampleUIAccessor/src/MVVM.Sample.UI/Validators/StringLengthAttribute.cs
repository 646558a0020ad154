using System;

namespace MVVM.Sample.UI.Validators
{
	/// <summary>
	/// A text property's length must lie between Minimum and Maximum.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class StringLengthAttribute : Attribute, IGenericValidator
	{
		private int _min;
		private int _max = int.MaxValue;
		private string _displayName;

		public int Minimum
		{
			get { return _min; }
			set { _min = value; }
		}

		public int Maximum
		{
			get { return _max; }
			set { _max = value; }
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
			int length = (newValue as string ?? string.Empty).Trim().Length;
			if (length < _min)
			{
				return string.Format("{0} muss mindestens {1} Zeichen lang sein.", RealName(name), _min);
			}
			if (length > _max)
			{
				return string.Format("{0} darf höchstens {1} Zeichen lang sein.", RealName(name), _max);
			}
			return null;
		}
	}
}
