/*
 * Configures BaseStringTargetedLocalization with a string resource provider that reads from this
 * class's own assembly, and overrides SetDefaultValue to return the key with a marker appended.
 * Both constructors build a new provider and pass the same fixed number to the base; the second
 * also passes a starting culture.
 */
using System.Globalization;

using AI.Localization.Contracts;
using AI.Localization.Providers;

using Microsoft.Extensions.Logging;

namespace AI.Localization
{
    /// <summary>
    /// Defines application localization.
    /// </summary>
    public sealed class AppLocalization : BaseStringTargetedLocalization
    {
        /// <summary>
        /// Creates new instance of <see cref="AppLocalization"/>.
        /// </summary>
        /// <param name="logger">Optional. Logger.</param>
        public AppLocalization(ILogger logger) : base(logger, CreateResourcesProvider(), 60000)
        {
        }

        /// <summary>
        /// Creates new instance of <see cref="AppLocalization"/>.
        /// </summary>
        /// <param name="logger">Optional. Logger.</param>
        /// <param name="currentCulture">Initial current culture.</param>
        public AppLocalization(ILogger logger, CultureInfo currentCulture) : base(logger, CreateResourcesProvider(), currentCulture, 60000)
        {
        }

        private static ILocalizationResourcesProvider<string> CreateResourcesProvider()
        {
            var assembly = typeof(AppLocalization).Assembly;
            // Resources come from the assembly that contains AppLocalization, under the name
            // LOCALEBIN, so moving this class to another assembly changes where they are looked
            // up.
            return new AssemblyLocalizationResourcesProvider(assembly, "LOCALEBIN");
        }

        protected override string? SetDefaultValue(string key)
        {
            // For key "MENU_TITLE" this returns "MENU_TITLEꜝ", so the key stays readable but is
            // visibly marked.
            return key + "ꜝ";
        }
    }
}
