using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using MVVM.Sample.Model;
using MVVM.Sample.UI.Helpers;
using MVVM.Sample.UI.Validators;

namespace MVVM.Sample.UI.ViewModels
{
	/// <summary>
	/// The dialog that creates or edits a place. The place takes the values only on OK.
	/// </summary>
	public class OrtViewModel : IDataErrorInfo
	{
		private static readonly string[] Felder = { "Ort", "Plzen", "Gemeinde", "Bezirk", "Bundesland" };

		private ValidationConcentrator _ValidationConcentrator = new ValidationConcentrator();
		private Globals.OpenMode _openMode;
		private IOrt _Ort;
		private ICommand _OkCommand;
		private ICommand _CancelCommand;

		public OrtViewModel(IOrt ort, Globals.OpenMode openMode)
		{
			_Ort = ort;
			_openMode = openMode;
			Ort = ort.Ort;
			Plzen = ort.Plzen;
			Gemeinde = ort.Gemeinde;
			Bezirk = ort.Bezirk;
			Bundesland = ort.Bundesland;
		}

		/// <summary>
		/// Raised when OK or Cancel ends the dialog; DialogResult tells which.
		/// </summary>
		public event EventHandler DialogBeendet;

		public bool? DialogResult { get; private set; }

		[StringLength(Minimum = 1, Maximum = 50)]
		public string Ort { get; set; }

		[PlzenValidator(DisplayName = "PLZ")]
		public string Plzen { get; set; }

		[StringLength(Minimum = 1, Maximum = 50)]
		public string Gemeinde { get; set; }

		[StringLength(Minimum = 1, Maximum = 50)]
		public string Bezirk { get; set; }

		[GenericValidator(ValidatorType = typeof(BundeslandValidator))]
		public string Bundesland { get; set; }

		public string DialogTitle
		{
			get { return _openMode == Globals.OpenMode.Create ? "Neuen Ort erstellen" : "Ort bearbeiten"; }
		}

		public string OKButtonText
		{
			get { return _openMode == Globals.OpenMode.Create ? Globals.ErstellenText : Globals.SpeichernText; }
		}

		public ICommand OkCommand
		{
			get { return _OkCommand ?? (_OkCommand = new DelegateCommand(_ => OnOK(), _ => OnCanExecute_OK())); }
		}

		public ICommand CancelCommand
		{
			get { return _CancelCommand ?? (_CancelCommand = new DelegateCommand(_ => OnCancel(), _ => OnCanExecute_Cancel())); }
		}

		public string Error
		{
			get { return null; }
		}

		/// <summary>
		/// The error text of a property, as WPF asks for it.
		/// </summary>
		public string this[string columnName]
		{
			get { return Pruefen(columnName); }
		}

		/// <summary>
		/// Gives the error text that is shown for the property and hands the outcome to the ValidationConcentrator.
		/// </summary>
		public string ValidateOverride(string propertyName, object instance, string errorText)
		{
			string result = string.IsNullOrEmpty(errorText) ? null : errorText;
			_ValidationConcentrator.UpdateValidationResult(propertyName, errorText, result);
			return result;
		}

		/// <summary>
		/// OK is possible only while no property has an error.
		/// </summary>
		public bool OnCanExecute_OK()
		{
			foreach (string feld in Felder)
			{
				Pruefen(feld);
			}
			return !_ValidationConcentrator.HabeFehler;
		}

		public void OnOK()
		{
			_Ort.Ort = Ort;
			_Ort.Plzen = Plzen;
			_Ort.Gemeinde = Gemeinde;
			_Ort.Bezirk = Bezirk;
			_Ort.Bundesland = Bundesland;
			Beenden(true);
		}

		public bool OnCanExecute_Cancel()
		{
			return true;
		}

		public void OnCancel()
		{
			Beenden(false);
		}

		/// <summary>
		/// The property's attributes give the error text; ValidateOverride the text that is shown.
		/// </summary>
		private string Pruefen(string propertyName)
		{
			var property = GetType().GetProperty(propertyName);
			string errorText = property.GetCustomAttributes(true).OfType<IGenericValidator>()
				.Select(validator => validator.Validate(propertyName, property.GetValue(this, null)))
				.FirstOrDefault(text => !string.IsNullOrEmpty(text));
			return ValidateOverride(propertyName, this, errorText);
		}

		private void Beenden(bool result)
		{
			DialogResult = result;
			var handler = DialogBeendet;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
