/*
 * Reads string resources embedded in an assembly under "NAME.CULTURE.json", one JSON object of
 * key to text per culture; the cultures are taken from the resource names.
 */
using System.Globalization;
using System.Reflection;
using System.Text.Json;

using AI.Localization.Contracts;

namespace AI.Localization.Providers
{
    /// <summary>
    /// Defines provider of string resources embedded in an assembly.
    /// </summary>
    public sealed class AssemblyLocalizationResourcesProvider : ILocalizationResourcesProvider<string>
    {
        private const string Extension = ".json";

        private readonly Assembly _assembly;

        private readonly string _prefix;

        /// <summary>
        /// Creates new instance of <see cref="AssemblyLocalizationResourcesProvider"/>.
        /// </summary>
        /// <param name="assembly">Assembly that embeds the resources.</param>
        /// <param name="name">Name that the resources stand under.</param>
        public AssemblyLocalizationResourcesProvider(Assembly assembly, string name)
        {
            this._assembly = assembly;
            this._prefix = name + ".";
            this.Cultures = assembly.GetManifestResourceNames()
                .Where(resource => resource.StartsWith(this._prefix, StringComparison.Ordinal) && resource.EndsWith(Extension, StringComparison.Ordinal))
                .Select(resource => new CultureInfo(resource[this._prefix.Length..^Extension.Length]))
                .ToArray();
        }

        /// <summary>
        /// Gets cultures that have resources.
        /// </summary>
        public IReadOnlyCollection<CultureInfo> Cultures { get; }

        /// <summary>
        /// Reads resources of specified culture.
        /// </summary>
        /// <param name="culture">Culture to read resources.</param>
        /// <returns>Values by key; empty if the culture has no resources.</returns>
        public IReadOnlyDictionary<string, string> GetResources(CultureInfo culture)
        {
            using var stream = this._assembly.GetManifestResourceStream(this._prefix + culture.Name + Extension);
            return stream == null
                ? new Dictionary<string, string>()
                : JsonSerializer.Deserialize<Dictionary<string, string>>(stream)!;
        }
    }
}
