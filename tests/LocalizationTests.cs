/*
 * Uses the library as a caller does: EmptyLocalization, AppLocalization over the LOCALEBIN
 * texts, the scan-error extensions, and the base class's reload after the lifetime.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using AI.Localization.Contracts;

using Xunit;

namespace AI.Localization.Tests
{
    /// <summary>
    /// The tests run the library the way a caller does: EmptyLocalization, AppLocalization over its
    /// embedded texts, the scan-error extensions, and the base class's reload of resources.
    /// </summary>
    public class LocalizationTests
    {
        private static readonly CultureInfo English = new CultureInfo("en-US");

        private static readonly CultureInfo German = new CultureInfo("de-DE");

        private const string AuthFailedKey = "SCAN_ERRORS__TEXT__AUTH_FAILED_ERROR_DESCRIPTION";

        [Fact]
        public void EmptyLocalizationReturnsKeysAndTakesAnyCulture()
        {
            var localization = EmptyLocalization.Instance;

            Assert.Same(localization, EmptyLocalization.Instance);
            Assert.Equal(new[] { English }, localization.Cultures);
            Assert.Equal("KEY", localization.GetValue("KEY"));
            Assert.Equal("KEY", localization.GetValue(German, "KEY"));
            Assert.True(localization.TryGetValue("KEY", out var value));
            Assert.Equal("KEY", value);
            Assert.True(localization.TryGetValue(German, "KEY", out value));
            Assert.Equal("KEY", value);
            Assert.Equal(AuthFailedKey, localization.GetScanErroDescriptionLocalization("AuthFailed"));
            Assert.True(localization.SetCulture(new CultureInfo("fr-FR")));
            Assert.Equal("fr-FR", localization.CurrentCulture.Name);
            // The instance is shared between tests, as Assert.Same shows above, so English is set
            // back here; otherwise later tests would see fr-FR.
            localization.SetCulture(English);
        }

        [Fact]
        public void AppLocalizationLooksUpTextsAndMarksMissingKeys()
        {
            // The null logger is passed with null! to satisfy the compiler; the second argument
            // fixes the starting culture.
            var localization = new AppLocalization(null!, English);

            // The names are sorted so that the check does not depend on the order in which the
            // provider lists its cultures.
            Assert.Equal(new[] { "de-DE", "en-US" }, localization.Cultures.Select(culture => culture.Name).Order());
            Assert.Equal(English, localization.CurrentCulture);
            Assert.Equal("Authentication failed.", localization.GetValue(AuthFailedKey));
            Assert.Equal("Die Anmeldung ist fehlgeschlagen.", localization.GetValue(German, AuthFailedKey));
            Assert.True(localization.TryGetValue(German, AuthFailedKey, out var value));
            Assert.Equal("Die Anmeldung ist fehlgeschlagen.", value);
            // A missing key comes back from GetValue with a trailing character added, while
            // TryGetValue reports false and gives null.
            Assert.Equal("NO_SUCH_KEYꜝ", localization.GetValue("NO_SUCH_KEY"));
            Assert.False(localization.TryGetValue("NO_SUCH_KEY", out value));
            Assert.Null(value);
        }

        [Fact]
        public void AppLocalizationStartsAtListedUiCultureElseAtFirstListed()
        {
            var uiCulture = CultureInfo.CurrentUICulture;
            // The UI culture is restored in finally, so a failing assert cannot leave the thread's
            // UI culture changed for other tests.
            try
            {
                CultureInfo.CurrentUICulture = German;
                Assert.Equal(German, new AppLocalization(null!).CurrentCulture);

                // fr-FR is not listed, so the base constructor falls back to
                // provider.Cultures.First().
                CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
                var localization = new AppLocalization(null!);
                Assert.Equal(localization.Cultures.First(), localization.CurrentCulture);
            }
            finally
            {
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void SetCultureSwitchesTextsOnceAndRefusesUnlistedCulture()
        {
            var localization = new AppLocalization(null!, English);
            var changes = 0;
            localization.LanguageChanged += (sender, e) => changes++;

            Assert.True(localization.SetCulture(German));
            // Setting the current culture again returns true but raises no event, because
            // SetCulture compares the new culture with CurrentCulture first; the count stays at 1.
            Assert.True(localization.SetCulture(German));
            Assert.Equal(1, changes);
            Assert.Equal("Die Anmeldung ist fehlgeschlagen.", localization.GetValue(AuthFailedKey));

            // An unlisted culture is refused, and both the culture and the event count stay as
            // they were.
            Assert.False(localization.SetCulture(new CultureInfo("fr-FR")));
            Assert.Equal(German, localization.CurrentCulture);
            Assert.Equal(1, changes);
        }

        [Theory]
        [InlineData("NoSuchCode")]
        [InlineData(null)]
        public void DescriptionAndMessageRefuseUnlistedCode(string? code)
        {
            var localization = new AppLocalization(null!, English);

            var description = Assert.Throws<ArgumentException>(() => localization.GetScanErroDescriptionLocalization(code!));
            var message = Assert.Throws<ArgumentException>(() => localization.GetScanErrorMessageLocalization(code!));
            Assert.Equal($"Can't find localization for \"{code}\" error", description.Message);
            Assert.Equal(description.Message, message.Message);
        }

        [Fact]
        public void ScanErrorCodesGiveTheirTexts()
        {
            var localization = new AppLocalization(null!, English);

            Assert.Equal("Authentication failed.", localization.GetScanErroDescriptionLocalization("AuthFailed"));
            Assert.Equal("Check the credentials.", localization.GetScanErrorHelpTextLocalization("AuthFailed"));
            // Unlike the description and message lookups, the help text falls back to "Contact
            // support." for an unknown or null code instead of throwing.
            Assert.Equal("Contact support.", localization.GetScanErrorHelpTextLocalization("NoSuchCode"));
            Assert.Equal("Contact support.", localization.GetScanErrorHelpTextLocalization(null!));
            Assert.Equal("The cache cannot be used.", localization.GetScanErrorMessageLocalization("InvalidCache"));
            // AuthFailed has a description and help text but an empty message.
            Assert.Equal(string.Empty, localization.GetScanErrorMessageLocalization("AuthFailed"));
        }

        [Fact]
        public void EveryKeyHasTextInEveryCulture()
        {
            var localization = new AppLocalization(null!);
            // SourcePath yields this test file's path as recorded at compile time, so the source
            // tree must be present when the test runs.
            var source = File.ReadAllText(Path.Combine(Path.GetDirectoryName(SourcePath())!, "..", "src", "LocalizationExtension.cs"));
            // Every quoted SCAN_ERRORS__ key in the source is collected. The empty key is added so
            // that it is checked too, and Distinct drops keys used more than once.
            var keys = Regex.Matches(source, "\"(SCAN_ERRORS__[A-Z_]+)\"").Select(match => match.Groups[1].Value).Append(string.Empty).Distinct().ToList();

            // The count covers the distinct keys plus the empty one, so adding or removing a key
            // in the source changes this number.
            Assert.Equal(145, keys.Count);
            foreach (var culture in localization.Cultures)
            {
                Assert.All(keys, key => Assert.True(localization.TryGetValue(culture, key, out _), $"{culture.Name}: {key}"));
            }
        }

        [Fact]
        public void TextsAreReadAgainAfterLifetime()
        {
            var provider = new CountingProvider();

            // With a lifetime of 0, now - LoadedAt >= 0 always holds, so each lookup reads the
            // resources again: "1", then "2".
            var expired = new CountingLocalization(provider, 0);
            Assert.Equal("1", expired.GetValue("KEY"));
            Assert.Equal("2", expired.GetValue("KEY"));

            // With 60000 ms, the second lookup falls within the lifetime and reuses the cached
            // table. The provider is shared, so its count goes on from 2 to 3.
            var kept = new CountingLocalization(provider, 60000);
            Assert.Equal("3", kept.GetValue("KEY"));
            Assert.Equal("3", kept.GetValue("KEY"));
        }

        private static string SourcePath([CallerFilePath] string path = "")
        {
            return path;
        }

        private sealed class CountingLocalization : BaseStringTargetedLocalization
        {
            public CountingLocalization(ILocalizationResourcesProvider<string> provider, int lifetime) : base(null, provider, lifetime)
            {
            }
        }

        private sealed class CountingProvider : ILocalizationResourcesProvider<string>
        {
            /// <summary>
            /// The read count is kept per provider, so it carries across every localization built
            /// over the same instance.
            /// </summary>
            private int _reads;

            public IReadOnlyCollection<CultureInfo> Cultures { get; } = new[] { English };

            public IReadOnlyDictionary<string, string> GetResources(CultureInfo culture)
            {
                this._reads++;
                return new Dictionary<string, string> { ["KEY"] = this._reads.ToString() };
            }
        }
    }
}
