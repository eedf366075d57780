/*
 * A source of localized resources: the cultures it has them for, and the key-to-value table of
 * one culture.
 */
using System.Globalization;

namespace AI.Localization.Contracts
{
    /// <summary>
    /// Defines provider of localization resources.
    /// </summary>
    /// <typeparam name="T">Type of resource values.</typeparam>
    public interface ILocalizationResourcesProvider<T>
    {
        /// <summary>
        /// Gets cultures that have resources.
        /// </summary>
        IReadOnlyCollection<CultureInfo> Cultures { get; }

        /// <summary>
        /// Reads resources of specified culture.
        /// </summary>
        /// <param name="culture">Culture to read resources.</param>
        /// <returns>Values by key; empty if the culture has no resources.</returns>
        IReadOnlyDictionary<string, T> GetResources(CultureInfo culture);
    }
}
