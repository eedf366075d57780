/*
 * Implements ILocalization as a pass-through: each lookup returns the key itself, every
 * TryGetValue reports success, and SetCulture accepts any culture. The constructor is private, so
 * the only instance is the shared one exposed through Instance.
 */
using AI.Localization.Contracts;

using System.ComponentModel;
using System.Globalization;

namespace AI.Localization
{
    /// <summary>
    /// Defines simple localization, when value of specified key is a key. 
    /// </summary>
    public sealed class EmptyLocalization : ILocalization
    {
        /// <summary>
        /// Lazy&lt;T&gt; with only a factory uses its default thread-safe mode, so concurrent first
        /// reads of Instance all get the same object.
        /// </summary>
        private static readonly Lazy<ILocalization> _instance = new Lazy<ILocalization>(() => new EmptyLocalization());

        /// <summary>
        /// Returns instance of <see cref="EmptyLocalization"/>.
        /// </summary>
        public static ILocalization Instance => _instance.Value;

        /// <summary>Occurs when the value of the <see cref="CurrentCulture" /> property changes.</summary>
        /// <remarks>For implementation details, see <see cref="M:System.ComponentModel.INotifyPropertyChanged.PropertyChanged" />.</remarks>
        public event EventHandler? LanguageChanged;

        private EmptyLocalization()
        {
            // Starts at en-US whatever the thread or system culture is.
            this.CurrentCulture = new CultureInfo("en-US");
            // Cultures keeps only this initial culture and SetCulture does not update it, so after
            // SetCulture(de-DE) CurrentCulture is de-DE while Cultures still lists only en-US.
            this.Cultures = new[] { this.CurrentCulture };
        }

        /// <summary>
        /// Gets supporterd cultures.
        /// </summary>
        public IReadOnlyCollection<CultureInfo> Cultures { get; }

        /// <summary>
        /// Gets or sets the culture for which the resources are localized.
        /// </summary>
        public CultureInfo CurrentCulture { get; private set; }

        /// <summary>
        /// Gets value for specified key in current culture.
        /// </summary>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or key, if value was not found for the culture.</returns>
        public string? GetValue(string key)
        {
            // The key comes back as the value, e.g. "SCAN_ERRORS__TEXT__SYNTAX_ERROR_DESCRIPTION"
            // returns that same string.
            return key;
        }

        /// <summary>
        /// Gets value for specified key in specified culture.
        /// </summary>
        /// <param name="cultureInfo">Culture to get value.</param>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or key if value was not found for the culture.</returns>
        public string? GetValue(CultureInfo cultureInfo, string key)
        {
            // The culture argument is ignored, so this gives the same result as the one-argument
            // overload.
            return key;
        }

        /// <summary>
        /// Sets current culture.
        /// </summary>
        /// <param name="culture">Culture.</param>
        /// <returns>true if change culture is successfull; false in other cases.</returns>
        public bool SetCulture(CultureInfo culture)
        {
            this.CurrentCulture = culture;
            // Any culture is accepted, including one not listed in Cultures.
            return true;
        }

        /// <summary>
        /// Gets localization for a key using current localization.
        /// </summary>
        /// <param name="key">Key to get localization.</param>
        /// <param name="value">Localization value.</param>
        /// <returns>true if localization value was found; in other cases false.</returns>
        public bool TryGetValue(string key, out string? value)
        {
            value = key;
            // Reports success even for keys that no resource defines, so a caller's not-found
            // branch is never taken with this instance.
            return true;
        }

        /// <summary>
        /// Gets localization for a culture and key.
        /// </summary>
        /// <param name="cultureInfo">Culture to get value.</param>
        /// <param name="key">Key to get localization.</param>
        /// <param name="value">Localization value.</param>
        /// <returns>true if localization value was found; in other cases false.</returns>
        public bool TryGetValue(CultureInfo cultureInfo, string key, out string? value)
        {
            value = key;
            // Ignores the culture and behaves like the one-argument overload.
            return true;
        }
    }
}
