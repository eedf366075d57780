/*
 * Implements ILocalization over a string resources provider: a culture's table is read from the
 * provider on first use and kept for the given number of milliseconds, then read again. A key with
 * no text gets SetDefaultValue, and only a culture that the provider lists can become current.
 */
using System.Globalization;

using AI.Localization.Contracts;

using Microsoft.Extensions.Logging;

namespace AI.Localization
{
    /// <summary>
    /// Defines base localization with string values.
    /// </summary>
    public abstract class BaseStringTargetedLocalization : ILocalization
    {
        private readonly ILogger? _logger;

        private readonly ILocalizationResourcesProvider<string> _provider;

        private readonly int _lifetime;

        private readonly Dictionary<CultureInfo, (IReadOnlyDictionary<string, string> Values, long LoadedAt)> _resources = new();

        /// <summary>
        /// Creates new instance of <see cref="BaseStringTargetedLocalization"/> that starts at the
        /// current UI culture when the provider lists it, else at the first listed culture.
        /// </summary>
        /// <param name="logger">Optional. Logger.</param>
        /// <param name="provider">Resources provider.</param>
        /// <param name="lifetime">Milliseconds a culture's resources are kept before they are read again.</param>
        protected BaseStringTargetedLocalization(ILogger? logger, ILocalizationResourcesProvider<string> provider, int lifetime)
            : this(logger, provider, provider.Cultures.FirstOrDefault(culture => culture.Equals(CultureInfo.CurrentUICulture)) ?? provider.Cultures.First(), lifetime)
        {
        }

        /// <summary>
        /// Creates new instance of <see cref="BaseStringTargetedLocalization"/>.
        /// </summary>
        /// <param name="logger">Optional. Logger.</param>
        /// <param name="provider">Resources provider.</param>
        /// <param name="currentCulture">Initial current culture.</param>
        /// <param name="lifetime">Milliseconds a culture's resources are kept before they are read again.</param>
        protected BaseStringTargetedLocalization(ILogger? logger, ILocalizationResourcesProvider<string> provider, CultureInfo currentCulture, int lifetime)
        {
            this._logger = logger;
            this._provider = provider;
            this._lifetime = lifetime;
            this.Cultures = provider.Cultures;
            this.CurrentCulture = currentCulture;
        }

        /// <summary>Occurs when the value of the <see cref="CurrentCulture" /> property changes.</summary>
        public event EventHandler? LanguageChanged;

        /// <summary>
        /// Gets supporterd cultures.
        /// </summary>
        public IReadOnlyCollection<CultureInfo> Cultures { get; }

        /// <summary>
        /// Gets the culture for which the resources are localized.
        /// </summary>
        public CultureInfo CurrentCulture { get; private set; }

        /// <summary>
        /// Gets value for specified key in current culture.
        /// </summary>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or default value, if value was not found for the culture.</returns>
        public string? GetValue(string key)
        {
            return this.GetValue(this.CurrentCulture, key);
        }

        /// <summary>
        /// Gets value for specified key in specified culture.
        /// </summary>
        /// <param name="cultureInfo">Culture to get value.</param>
        /// <param name="key">Resource key.</param>
        /// <returns>Value for specified key or default value, if value was not found for the culture.</returns>
        public string? GetValue(CultureInfo cultureInfo, string key)
        {
            return this.TryGetValue(cultureInfo, key, out var value) ? value : this.SetDefaultValue(key);
        }

        /// <summary>
        /// Sets current culture.
        /// </summary>
        /// <param name="culture">Culture.</param>
        /// <returns>true if change culture is successfull; false in other cases.</returns>
        public bool SetCulture(CultureInfo culture)
        {
            if (!this.Cultures.Contains(culture))
            {
                this._logger?.LogWarning("Culture {Culture} is not supported", culture.Name);
                return false;
            }

            if (!culture.Equals(this.CurrentCulture))
            {
                this.CurrentCulture = culture;
                this.LanguageChanged?.Invoke(this, EventArgs.Empty);
            }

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
            return this.TryGetValue(this.CurrentCulture, key, out value);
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
            if (this.GetResources(cultureInfo).TryGetValue(key, out var text))
            {
                value = text;
                return true;
            }

            value = null;
            return false;
        }

        /// <summary>
        /// Gets value for a key that has no value.
        /// </summary>
        /// <param name="key">Resource key.</param>
        /// <returns>The key itself.</returns>
        protected virtual string? SetDefaultValue(string key)
        {
            return key;
        }

        private IReadOnlyDictionary<string, string> GetResources(CultureInfo culture)
        {
            var now = Environment.TickCount64;
            if (!this._resources.TryGetValue(culture, out var resources) || now - resources.LoadedAt >= this._lifetime)
            {
                resources = (this._provider.GetResources(culture), now);
                this._resources[culture] = resources;
            }

            return resources.Values;
        }
    }
}
