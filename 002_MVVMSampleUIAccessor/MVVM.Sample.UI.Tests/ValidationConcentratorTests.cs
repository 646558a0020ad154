/*
 * Tracks which properties ValidationConcentrator lists as having errors as results arrive.
 */
using MVVM.Sample.UI.Validators;
using Xunit;

namespace MVVM.Sample.UI.Tests
{
	public class ValidationConcentratorTests
	{
		[Fact]
		public void ListsAPropertyWhileItHasAnError()
		{
			var concentrator = ValidationConcentrator_Accessor.AttachShadow(new ValidationConcentrator());
			Assert.False(concentrator.HabeFehler);

			concentrator.UpdateValidationResult("Ort", "zu kurz", "zu kurz");
			// Reporting the same error again leaves Ort listed once, since it is added only when
			// absent.
			concentrator.UpdateValidationResult("Ort", "zu kurz", "zu kurz");
			concentrator.UpdateValidationResult("Plzen", "falsch", "falsch");
			Assert.Equal(new[] { "Ort", "Plzen" }, concentrator._propertiesWithErrors);
			Assert.True(concentrator.HabeFehler);

			// Takes Ort off, but Plzen is still listed, so HabeFehler stays true.
			concentrator.UpdateValidationResult("Ort", null, null);
			Assert.True(concentrator.HabeFehler);
			// An empty text counts as no error, like null.
			concentrator.UpdateValidationResult("Plzen", "", "");
			Assert.Empty(concentrator._propertiesWithErrors);
			Assert.False(concentrator.HabeFehler);
		}
	}
}
