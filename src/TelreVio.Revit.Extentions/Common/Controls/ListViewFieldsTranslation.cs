/*
 * Replaces the group names Identity Data, Other and Graphics with localized labels unless the
 * language is English; any other value is returned unchanged.
 */
namespace TelreVio.Revit.Extentions.Common.Controls {
	public class ListViewFieldsTranslation {

		/// <summary>
		/// Check if the field must be translated
		/// </summary>
		public static string TranslateGroupField(string value) {
			// For English every lookup is skipped, so the names show as given.
			if (Ac.Mui.Localization.Language == "en") return value;

			if (value == "Identity Data") {
				return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
			}

			if (value == "Other") {
				return Ac.Mui.Localization.GetString("labelOther", "Other.");
			}

			if (value == "Graphics") {
				return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
			}

			return value;
		}
	}
}
