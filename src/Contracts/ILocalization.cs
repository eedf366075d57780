/*
 * The localization contract: texts looked up by key, in the current culture or in a given one,
 * and the culture that lookups use by default.
 */
using System.Globalization;

namespace AI.Localization.Contracts
{
    /// <summary>
    /// Defines localization.
    /// </summary>
    public interface ILocalization
    {
        /// <summary>Occurs when the value of the <see cref="CurrentCulture" /> property changes.</summary>
        event EventHandler? LanguageChanged;

        /// <summary>
        /// Gets supporterd cultures.
        /// </summary>
        IReadOnlyCollection<CultureInfo> Cultures { get; }

        /// <summary>
        /// Gets the culture for which the resources are localized.
        /// </summary>
        CultureInfo CurrentCulture { get; }

        /// <summary>
        /// Gets value for specified key in current culture.
        /// </summary>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or default value, if value was not found for the culture.</returns>
        string? GetValue(string key);

        /// <summary>
        /// Gets value for specified key in specified culture.
        /// </summary>
        /// <param name="cultureInfo">Culture to get value.</param>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or default value, if value was not found for the culture.</returns>
        string? GetValue(CultureInfo cultureInfo, string key);

        /// <summary>
        /// Sets current culture.
        /// </summary>
        /// <param name="culture">Culture.</param>
        /// <returns>true if change culture is successfull; false in other cases.</returns>
        bool SetCulture(CultureInfo culture);

        /// <summary>
        /// Gets localization for a key using current localization.
        /// </summary>
        /// <param name="key">Key to get localization.</param>
        /// <param name="value">Localization value.</param>
        /// <returns>true if localization value was found; in other cases false.</returns>
        bool TryGetValue(string key, out string? value);

        /// <summary>
        /// Gets localization for a culture and key.
        /// </summary>
        /// <param name="cultureInfo">Culture to get value.</param>
        /// <param name="key">Key to get localization.</param>
        /// <param name="value">Localization value.</param>
        /// <returns>true if localization value was found; in other cases false.</returns>
        bool TryGetValue(CultureInfo cultureInfo, string key, out string? value);
    }
}
