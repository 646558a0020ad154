/*
 * Tests the place dialog's view model and its validators: OrtViewModel copies a place's values,
 * checks every field whenever OK is queried and writes back only on OK, while each validator
 * returns null or an error text naming the field.
 */
using MVVM.Sample.Model;
using MVVM.Sample.UI.Helpers;
using MVVM.Sample.UI.Validators;
using MVVM.Sample.UI.ViewModels;
using Xunit;

namespace MVVM.Sample.UI.Tests
{
	public class OrtViewModelTests
	{
		private static Ortschaft Graz()
		{
			return new Ortschaft { Ort = "Graz", Plzen = "8010", Gemeinde = "Graz", Bezirk = "Graz", Bundesland = "Steiermark" };
		}

		[Fact]
		public void EditsAPlaceOnlyWithValidValuesAndOnlyOnOK()
		{
			var ort = Graz();
			var dialog = OrtViewModel_Accessor.AttachShadow(new OrtViewModel(ort, Globals.OpenMode.Edit));
			Assert.Equal("Graz", dialog.Ort);
			// OnCanExecute_OK validates all five fields, each result updating the
			// ValidationConcentrator, and is true only while none has an error.
			Assert.True(dialog.OnCanExecute_OK());

			// Five digits fail the pattern of four-digit codes.
			dialog.Plzen = "80100";
			Assert.False(dialog.OnCanExecute_OK());
			Assert.False(dialog.OkCommand.CanExecute(null));
			Assert.True(dialog._ValidationConcentrator.HabeFehler);

			dialog.Plzen = "8010,8020";
			dialog.Bundesland = "Kärnten";
			Assert.True(dialog.OnCanExecute_OK());
			dialog.OnOK();
			Assert.Equal("8010,8020", ort.Plzen);
			Assert.Equal("Kärnten", ort.Bundesland);
			Assert.True(((OrtViewModel)dialog.Target).DialogResult);

			// The assignment gives ort a fresh Graz, so the cancel case starts from an unedited
			// place.
			var abgebrochen = new OrtViewModel(ort = Graz(), Globals.OpenMode.Edit);
			var accessor = OrtViewModel_Accessor.AttachShadow(abgebrochen);
			accessor.Ort = "Leoben";
			// Cancel ends the dialog with false and copies nothing back, so the place keeps its
			// name.
			accessor.CancelCommand.Execute(null);
			Assert.Equal("Graz", ort.Ort);
			Assert.False(abgebrochen.DialogResult);
		}

		[Fact]
		public void TitleAndOKButtonFollowTheMode()
		{
			var erstellen = OrtViewModel_Accessor.AttachShadow(new OrtViewModel(new Ortschaft(), Globals.OpenMode.Create));
			var bearbeiten = OrtViewModel_Accessor.AttachShadow(new OrtViewModel(Graz(), Globals.OpenMode.Edit));

			Assert.Equal("Erstellen", erstellen.OKButtonText);
			Assert.Equal("Speichern", bearbeiten.OKButtonText);
			Assert.NotEqual(erstellen.DialogTitle, bearbeiten.DialogTitle);
			// a new, empty place can't be created
			Assert.False(erstellen.OnCanExecute_OK());
		}

		[Fact]
		public void StringLengthRejectsTooShortAndTooLongTexts()
		{
			var laenge = StringLengthAttribute_Accessor.AttachShadow(new StringLengthAttribute());
			laenge.Minimum = 2;
			laenge.Maximum = 4;

			// Validate trims the text and compares its length: "W" is 1, below Minimum 2, so the
			// minimum message names the property.
			Assert.Contains("Ort", laenge.Validate("Ort", "W"));
			Assert.Null(laenge.Validate("Ort", "Wi"));
			Assert.Null(laenge.Validate("Ort", "Wien"));
			Assert.Contains("4", laenge.Validate("Ort", "Wiens"));
			Assert.NotNull(laenge.Validate("Ort", null));

			laenge.DisplayName = "Ortsname";
			Assert.Equal("Ortsname", laenge.RealName("Ort"));
			Assert.Contains("Ortsname", laenge.Validate("Ort", "W"));
		}

		[Fact]
		public void PlzenAcceptsOnlyFourDigitCodesSeparatedByCommas()
		{
			var plzen = PlzenValidatorAttribute_Accessor.AttachShadow(new PlzenValidatorAttribute());

			Assert.Null(plzen.Validate("Plzen", "6020"));
			Assert.Null(plzen.Validate("Plzen", "8010,8020,8036"));
			// "0620" fails because a code can't start with 0; "8010," and "" fail because each
			// comma needs a following code and one code is required.
			foreach (string falsch in new[] { "602", "60200", "0620", "8010;8020", "8010,", "80a0", "" })
			{
				Assert.Contains("Plzen", plzen.Validate("Plzen", falsch));
			}
		}

		[Fact]
		public void GenericValidatorHandsOnToItsValidatorType()
		{
			var generisch = GenericValidatorAttribute_Accessor.AttachShadow(new GenericValidatorAttribute());
			// Setting ValidatorType creates the validator at once with Activator.CreateInstance.
			generisch.ValidatorType = typeof(BundeslandValidator);
			generisch.DisplayName = "Land";

			Assert.IsType<BundeslandValidator>(generisch._validator);
			Assert.Null(generisch.Validate("Bundesland", "Niederösterreich"));
			// The message names "Land" because Validate passes RealName, not the property name, on
			// to the inner validator.
			Assert.Contains("Land", generisch.Validate("Bundesland", "Bayern"));
		}
	}
}
