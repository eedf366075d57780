/*
 * Maps scan-error code strings to resource keys and resolves each key through the GetValue method
 * of the ILocalization it extends. Each method keeps its own switch from code to key: description
 * keys use the SCAN_ERRORS__TEXT__ prefix with a _DESCRIPTION suffix, tooltip keys use
 * SCAN_ERRORS__TOOLTIP__, and message keys exist for only some codes. The switches are kept in
 * step by hand, and they treat a code they do not list differently: the description and message
 * methods throw ArgumentException, while the tooltip method falls back to the unknown-error
 * tooltip.
 */
using AI.Localization.Contracts;

namespace AI.Localization
{
    /// <summary>
    /// Defines extension methods for the <see cref="ILocalization"/>.
    /// </summary>
    public static class LocalizationExtension
    {
        /// <summary>
        /// Gets the value of <see cref="Error.ErrorDescription" /> property.
        /// </summary>
        /// <param name="localization"><see cref="ILocalization"/> instance.</param>
        /// <param name="value">Enumeration value.</param>
        /// <returns>The value of <see cref="Error.ErrorDescription" /> property.</returns>
        /// <exception cref="ArgumentException">Can't find localization for the <paramref name="value"/> error.</exception>
        public static string GetScanErroDescriptionLocalization(this ILocalization localization, string value)
        {
            // Constant string patterns compare exactly and are case-sensitive, so
            // "connectiontimeout" or a code with surrounding spaces reaches the discard arm and
            // throws. Keys follow the code's words in upper snake case, e.g. "ConnectionTimeout"
            // becomes "SCAN_ERRORS__TEXT__CONNECTION_TIMEOUT_ERROR_DESCRIPTION", and a code
            // already ending in Error does not repeat it, e.g. "ConfigurationError" becomes
            // "SCAN_ERRORS__TEXT__CONFIGURATION_ERROR_DESCRIPTION". "ScanTimeout" and
            // "ScanTimeoutError" share one key, so both show the same text. A null value matches
            // no constant and throws too; interpolating null gives an empty string, so the message
            // reads Can't find localization for "" error.
            var key = value switch
            {
                "AuthFailed" => "SCAN_ERRORS__TEXT__AUTH_FAILED_ERROR_DESCRIPTION",
                "CanNotCreateProjectError" => "SCAN_ERRORS__TEXT__CAN_NOT_CREATE_PROJECT_ERROR_DESCRIPTION",
                "CanNotCreateSolution" => "SCAN_ERRORS__TEXT__CAN_NOT_CREATE_SOLUTION_ERROR_DESCRIPTION",
                "ClassDeclarationCollision" => "SCAN_ERRORS__TEXT__CLASS_DECLARATION_COLLISION_ERROR_DESCRIPTION",
                "ComposerError" => "SCAN_ERRORS__TEXT__COMPOSER_ERROR_DESCRIPTION",
                "ConfigFormatError" => "SCAN_ERRORS__TEXT__CONFIG_FORMAT_ERROR_DESCRIPTION",
                "ConfigurationError" => "SCAN_ERRORS__TEXT__CONFIGURATION_ERROR_DESCRIPTION",
                "ConnectionError" => "SCAN_ERRORS__TEXT__CONNECTION_ERROR_DESCRIPTION",
                "ConnectionFailed" => "SCAN_ERRORS__TEXT__CONNECTION_FAILED_ERROR_DESCRIPTION",
                "ConnectionTimeout" => "SCAN_ERRORS__TEXT__CONNECTION_TIMEOUT_ERROR_DESCRIPTION",
                "ContinuationIncrementalScanInvalid" => "SCAN_ERRORS__TEXT__CONTINUATION_INCREMENTAL_SCAN_INVALID_ERROR_DESCRIPTION",
                "CoreCrushedError" => "SCAN_ERRORS__TEXT__CORE_CRUSHED_ERROR_DESCRIPTION",
                "CoreNotFound" => "SCAN_ERRORS__TEXT__CORE_NOT_FOUND_ERROR_DESCRIPTION",
                "CoreRestartExhausted" => "SCAN_ERRORS__TEXT__CORE_RESTART_EXHAUSTED_ERROR_DESCRIPTION",
                "CustomRulesFormatError" => "SCAN_ERRORS__TEXT__CUSTOM_RULES_FORMAT_ERROR_DESCRIPTION",
                "DownloadLimitExceeded" => "SCAN_ERRORS__TEXT__DOWNLOAD_LIMIT_EXCEEDED_ERROR_DESCRIPTION",
                "EmergencyError" => "SCAN_ERRORS__TEXT__EMERGENCY_ERROR_DESCRIPTION",
                "EncodingError" => "SCAN_ERRORS__TEXT__ENCODING_ERROR_DESCRIPTION",
                "EntryPointScanError" => "SCAN_ERRORS__TEXT__ENTRY_POINT_SCAN_ERROR_DESCRIPTION",
                "ErrorWhileDecompiling" => "SCAN_ERRORS__TEXT__WHILE_DECOMPILING_ERROR_DESCRIPTION",
                "FileNotFoundError" => "SCAN_ERRORS__TEXT__FILE_NOT_FOUND_ERROR_DESCRIPTION",
                "FileNotFoundNetCoreError" => "SCAN_ERRORS__TEXT__FILE_NOT_FOUND_NET_CORE_ERROR_DESCRIPTION",
                "FileNotIncludedInAnyProject" => "SCAN_ERRORS__TEXT__FILE_NOT_INCLUDED_IN_ANY_PROJECT_ERROR_DESCRIPTION",
                "FileOperationError" => "SCAN_ERRORS__TEXT__FILE_OPERATION_ERROR_DESCRIPTION",
                "IncompatibleStartupParameters" => "SCAN_ERRORS__TEXT__INCOMPATIBLE_STARTUP_PARAMETERS_ERROR_DESCRIPTION",
                "IncorrectStartupParameter" => "SCAN_ERRORS__TEXT__INCORRECT_STARTUP_PARAMETER_ERROR_DESCRIPTION",
                "InsufficientMemory" => "SCAN_ERRORS__TEXT__INSUFFICIENT_MEMORY_ERROR_DESCRIPTION",
                "InvalidCache" => "SCAN_ERRORS__TEXT__INVALID_CACHE_ERROR_DESCRIPTION",
                "InvalidResultProtocolVersion" => "SCAN_ERRORS__TEXT__INVALID_RESULT_PROTOCOL_VERSION_ERROR_DESCRIPTION",
                "InvalidTarget" => "SCAN_ERRORS__TEXT__INVALID_TARGET_ERROR_DESCRIPTION",
                "JavaVersionError" => "SCAN_ERRORS__TEXT__JAVA_VERSION_ERROR_DESCRIPTION",
                "JdkNotFound" => "SCAN_ERRORS__TEXT__JDK_NOT_FOUND_ERROR_DESCRIPTION",
                "LanguageLevelError" => "SCAN_ERRORS__TEXT__LANGUAGE_LEVEL_ERROR_DESCRIPTION",
                "MavenError" => "SCAN_ERRORS__TEXT__MAVEN_ERROR_DESCRIPTION",
                "MissingLocation" => "SCAN_ERRORS__TEXT__MISSING_LOCATION_ERROR_DESCRIPTION",
                "ModeOptionsCollision" => "SCAN_ERRORS__TEXT__MODE_OPTIONS_COLLISION_ERROR_DESCRIPTION",
                "MsBuildToolsNotFoundError" => "SCAN_ERRORS__TEXT__MS_BUILD_TOOLS_NOT_FOUND_ERROR_DESCRIPTION",
                "MultipleSolutionsFoundError" => "SCAN_ERRORS__TEXT__MULTIPLE_SOLUTIONS_FOUND_ERROR_DESCRIPTION",
                "NonFileSystemReferenceError" => "SCAN_ERRORS__TEXT__NON_FILE_SYSTEM_REFERENCE_ERROR_DESCRIPTION",
                "NoResourceToScanInAppDir" => "SCAN_ERRORS__TEXT__NO_RESOURCE_TO_SCAN_IN_APP_DIR_ERROR_DESCRIPTION",
                "NotFoundDependency" => "SCAN_ERRORS__TEXT__NOT_FOUND_DEPENDENCY_ERROR_DESCRIPTION",
                "NotFoundPackage" => "SCAN_ERRORS__TEXT__NOT_FOUND_PACKAGE_ERROR_DESCRIPTION",
                "NotFoundUserPackageWithSpecifiedPrefix" => "SCAN_ERRORS__TEXT__NOT_FOUND_USER_PACKAGE_WITH_SPECIFIED_PREFIX_ERROR_DESCRIPTION",
                "NpmExecutionError" => "SCAN_ERRORS__TEXT__NPM_EXECUTION_ERROR_DESCRIPTION",
                "NugetExecutionError" => "SCAN_ERRORS__TEXT__NUGET_EXECUTION_ERROR_DESCRIPTION",
                "ParseParametersError" => "SCAN_ERRORS__TEXT__PARSE_PARAMETERS_ERROR_DESCRIPTION",
                "PatternError" => "SCAN_ERRORS__TEXT__PATTERN_ERROR_DESCRIPTION",
                "PrecheckBeforePreprocessing" => "SCAN_ERRORS__TEXT__PRECHECK_BEFORE_PREPROCESSING_ERROR_DESCRIPTION",
                "PreprocessingTimeoutError" => "SCAN_ERRORS__TEXT__PREPROCESSING_TIMEOUT_ERROR_DESCRIPTION",
                "ProjectFileNotFoundError" => "SCAN_ERRORS__TEXT__PROJECT_FILE_NOT_FOUND_ERROR_DESCRIPTION",
                "ProjectLoadingError" => "SCAN_ERRORS__TEXT__PROJECT_LOADING_ERROR_DESCRIPTION",
                "ProxyError" => "SCAN_ERRORS__TEXT__PROXY_ERROR_DESCRIPTION",
                "PythonError" => "SCAN_ERRORS__TEXT__PYTHON_ERROR_DESCRIPTION",
                "RedirectFailed" => "SCAN_ERRORS__TEXT__REDIRECT_FAILED_ERROR_DESCRIPTION",
                "RedirectFiltered" => "SCAN_ERRORS__TEXT__REDIRECT_FILTERED_ERROR_DESCRIPTION",
                "RedirectLimitExceeded" => "SCAN_ERRORS__TEXT__REDIRECT_LIMIT_EXCEEDED_ERROR_DESCRIPTION",
                "RequestFilteredNone" => "SCAN_ERRORS__TEXT__REQUEST_FILTERED_NONE_ERROR_DESCRIPTION",
                "ScanTimeout" => "SCAN_ERRORS__TEXT__SCAN_TIMEOUT_ERROR_DESCRIPTION",
                "ScanTimeoutError" => "SCAN_ERRORS__TEXT__SCAN_TIMEOUT_ERROR_DESCRIPTION",
                "SolutionFileNotFoundError" => "SCAN_ERRORS__TEXT__SOLUTION_FILE_NOT_FOUND_ERROR_DESCRIPTION",
                "SolutionLoadingError" => "SCAN_ERRORS__TEXT__SOLUTION_LOADING_ERROR_DESCRIPTION",
                "SourceDirectoryNotFound" => "SCAN_ERRORS__TEXT__SOURCE_DIRECTORY_NOT_FOUND_ERROR_DESCRIPTION",
                "SyntaxError" => "SCAN_ERRORS__TEXT__SYNTAX_ERROR_DESCRIPTION",
                "UnknownRequestError" => "SCAN_ERRORS__TEXT__UNKNOWN_REQUEST_ERROR_DESCRIPTION",
                "UnpackNameCollision" => "SCAN_ERRORS__TEXT__UNPACK_NAME_COLLISION_ERROR_DESCRIPTION",
                "WebInfNotFound" => "SCAN_ERRORS__TEXT__WEB_INF_NOT_FOUND_ERROR_DESCRIPTION",
                "WebSiteDirectoryNotFoundError" => "SCAN_ERRORS__TEXT__WEB_SITE_DIRECTORY_NOT_FOUND_ERROR_DESCRIPTION",
                "YaraCompilationError" => "SCAN_ERRORS__TEXT__YARA_COMPILATION_ERROR_DESCRIPTION",
                "UnknownError" => "SCAN_ERRORS__TEXT__UNKNOWN_ERROR_DESCRIPTION",
                "ScanAgentError" => "SCAN_ERRORS__TEXT__SCAN_AGENT_ERROR_DESCRIPTION",
                _ => throw new ArgumentException($"Can't find localization for \"{value}\" error")
            };

            // The switch only chooses the key; the text comes from the localization passed in. The
            // exception above is thrown before this call, so an unlisted code never reaches
            // GetValue. With EmptyLocalization the chosen key itself is returned.
            return localization.GetValue(key);
        }

        /// <summary>
        /// Gets the help text for <see cref="Error"/> instance.
        /// </summary>
        /// <param name="localization"><see cref="ILocalization"/> instance.</param>
        /// <param name="value">Enumeration value.</param>
        /// <returns>The help text for <see cref="Error"/>instance.</returns>
        public static string GetScanErrorHelpTextLocalization(this ILocalization localization, string value)
        {
            // Uses the same exact, case-sensitive matching as the description switch, but keys
            // drop the _DESCRIPTION suffix, e.g. "ProxyError" becomes
            // "SCAN_ERRORS__TOOLTIP__PROXY_ERROR", and "ScanTimeout" and "ScanTimeoutError" again
            // share one key. There is no throwing arm: anything unlisted, including null and
            // "ScanAgentError", which has no entry in this switch, yields
            // SCAN_ERRORS__TOOLTIP__UNKNOWN_ERROR, the same key as "UnknownError". A code
            // therefore can get a tooltip here while the description and message methods throw for
            // it.
            var key = value switch
            {
                "AuthFailed" => "SCAN_ERRORS__TOOLTIP__AUTH_FAILED_ERROR",
                "CanNotCreateProjectError" => "SCAN_ERRORS__TOOLTIP__CAN_NOT_CREATE_PROJECT_ERROR",
                "CanNotCreateSolution" => "SCAN_ERRORS__TOOLTIP__CAN_NOT_CREATE_SOLUTION_ERROR",
                "ClassDeclarationCollision" => "SCAN_ERRORS__TOOLTIP__CLASS_DECLARATION_COLLISION_ERROR",
                "ComposerError" => "SCAN_ERRORS__TOOLTIP__COMPOSER_ERROR",
                "ConfigFormatError" => "SCAN_ERRORS__TOOLTIP__CONFIG_FORMAT_ERROR",
                "ConfigurationError" => "SCAN_ERRORS__TOOLTIP__CONFIGURATION_ERROR",
                "ConnectionError" => "SCAN_ERRORS__TOOLTIP__CONNECTION_ERROR",
                "ConnectionFailed" => "SCAN_ERRORS__TOOLTIP__CONNECTION_FAILED_ERROR",
                "ConnectionTimeout" => "SCAN_ERRORS__TOOLTIP__CONNECTION_TIMEOUT_ERROR",
                "ContinuationIncrementalScanInvalid" => "SCAN_ERRORS__TOOLTIP__CONTINUATION_INCREMENTAL_SCAN_INVALID_ERROR",
                "CoreCrushedError" => "SCAN_ERRORS__TOOLTIP__CORE_CRUSHED_ERROR",
                "CoreNotFound" => "SCAN_ERRORS__TOOLTIP__CORE_NOT_FOUND_ERROR",
                "CoreRestartExhausted" => "SCAN_ERRORS__TOOLTIP__CORE_RESTART_EXHAUSTED_ERROR",
                "CustomRulesFormatError" => "SCAN_ERRORS__TOOLTIP__CUSTOM_RULES_FORMAT_ERROR",
                "DownloadLimitExceeded" => "SCAN_ERRORS__TOOLTIP__DOWNLOAD_LIMIT_EXCEEDED_ERROR",
                "EmergencyError" => "SCAN_ERRORS__TOOLTIP__EMERGENCY_ERROR",
                "EncodingError" => "SCAN_ERRORS__TOOLTIP__ENCODING_ERROR",
                "EntryPointScanError" => "SCAN_ERRORS__TOOLTIP__ENTRY_POINT_SCAN_ERROR",
                "ErrorWhileDecompiling" => "SCAN_ERRORS__TOOLTIP__WHILE_DECOMPILING_ERROR",
                "FileNotFoundError" => "SCAN_ERRORS__TOOLTIP__FILE_NOT_FOUND_ERROR",
                "FileNotFoundNetCoreError" => "SCAN_ERRORS__TOOLTIP__FILE_NOT_FOUND_NET_CORE_ERROR",
                "FileNotIncludedInAnyProject" => "SCAN_ERRORS__TOOLTIP__FILE_NOT_INCLUDED_IN_ANY_PROJECT_ERROR",
                "FileOperationError" => "SCAN_ERRORS__TOOLTIP__FILE_OPERATION_ERROR",
                "IncompatibleStartupParameters" => "SCAN_ERRORS__TOOLTIP__INCOMPATIBLE_STARTUP_PARAMETERS_ERROR",
                "IncorrectStartupParameter" => "SCAN_ERRORS__TOOLTIP__INCORRECT_STARTUP_PARAMETER_ERROR",
                "InsufficientMemory" => "SCAN_ERRORS__TOOLTIP__INSUFFICIENT_MEMORY_ERROR",
                "InvalidCache" => "SCAN_ERRORS__TOOLTIP__INVALID_CACHE_ERROR",
                "InvalidResultProtocolVersion" => "SCAN_ERRORS__TOOLTIP__INVALID_RESULT_PROTOCOL_VERSION_ERROR",
                "InvalidTarget" => "SCAN_ERRORS__TOOLTIP__INVALID_TARGET_ERROR",
                "JavaVersionError" => "SCAN_ERRORS__TOOLTIP__JAVA_VERSION_ERROR",
                "JdkNotFound" => "SCAN_ERRORS__TOOLTIP__JDK_NOT_FOUND_ERROR",
                "LanguageLevelError" => "SCAN_ERRORS__TOOLTIP__LANGUAGE_LEVEL_ERROR",
                "MavenError" => "SCAN_ERRORS__TOOLTIP__MAVEN_ERROR",
                "MissingLocation" => "SCAN_ERRORS__TOOLTIP__MISSING_LOCATION_ERROR",
                "ModeOptionsCollision" => "SCAN_ERRORS__TOOLTIP__MODE_OPTIONS_COLLISION_ERROR",
                "MsBuildToolsNotFoundError" => "SCAN_ERRORS__TOOLTIP__MS_BUILD_TOOLS_NOT_FOUND_ERROR",
                "MultipleSolutionsFoundError" => "SCAN_ERRORS__TOOLTIP__MULTIPLE_SOLUTIONS_FOUND_ERROR",
                "NonFileSystemReferenceError" => "SCAN_ERRORS__TOOLTIP__NON_FILE_SYSTEM_REFERENCE_ERROR",
                "NoResourceToScanInAppDir" => "SCAN_ERRORS__TOOLTIP__NO_RESOURCE_TO_SCAN_IN_APP_DIR_ERROR",
                "NotFoundDependency" => "SCAN_ERRORS__TOOLTIP__NOT_FOUND_DEPENDENCY_ERROR",
                "NotFoundPackage" => "SCAN_ERRORS__TOOLTIP__NOT_FOUND_PACKAGE_ERROR",
                "NotFoundUserPackageWithSpecifiedPrefix" => "SCAN_ERRORS__TOOLTIP__NOT_FOUND_USER_PACKAGE_WITH_SPECIFIED_PREFIX_ERROR",
                "NpmExecutionError" => "SCAN_ERRORS__TOOLTIP__NPM_EXECUTION_ERROR",
                "NugetExecutionError" => "SCAN_ERRORS__TOOLTIP__NUGET_EXECUTION_ERROR",
                "ParseParametersError" => "SCAN_ERRORS__TOOLTIP__PARSE_PARAMETERS_ERROR",
                "PatternError" => "SCAN_ERRORS__TOOLTIP__PATTERN_ERROR",
                "PrecheckBeforePreprocessing" => "SCAN_ERRORS__TOOLTIP__PRECHECK_BEFORE_PREPROCESSING_ERROR",
                "PreprocessingTimeoutError" => "SCAN_ERRORS__TOOLTIP__PREPROCESSING_TIMEOUT_ERROR",
                "ProjectFileNotFoundError" => "SCAN_ERRORS__TOOLTIP__PROJECT_FILE_NOT_FOUND_ERROR",
                "ProjectLoadingError" => "SCAN_ERRORS__TOOLTIP__PROJECT_LOADING_ERROR",
                "ProxyError" => "SCAN_ERRORS__TOOLTIP__PROXY_ERROR",
                "PythonError" => "SCAN_ERRORS__TOOLTIP__PYTHON_ERROR",
                "RedirectFailed" => "SCAN_ERRORS__TOOLTIP__REDIRECT_FAILED_ERROR",
                "RedirectFiltered" => "SCAN_ERRORS__TOOLTIP__REDIRECT_FILTERED_ERROR",
                "RedirectLimitExceeded" => "SCAN_ERRORS__TOOLTIP__REDIRECT_LIMIT_EXCEEDED_ERROR",
                "RequestFilteredNone" => "SCAN_ERRORS__TOOLTIP__REQUEST_FILTERED_NONE_ERROR",
                "ScanTimeout" => "SCAN_ERRORS__TOOLTIP__SCAN_TIMEOUT_ERROR",
                "ScanTimeoutError" => "SCAN_ERRORS__TOOLTIP__SCAN_TIMEOUT_ERROR",
                "SolutionFileNotFoundError" => "SCAN_ERRORS__TOOLTIP__SOLUTION_FILE_NOT_FOUND_ERROR",
                "SolutionLoadingError" => "SCAN_ERRORS__TOOLTIP__SOLUTION_LOADING_ERROR",
                "SourceDirectoryNotFound" => "SCAN_ERRORS__TOOLTIP__SOURCE_DIRECTORY_NOT_FOUND_ERROR",
                "SyntaxError" => "SCAN_ERRORS__TOOLTIP__SYNTAX_ERROR",
                "UnknownRequestError" => "SCAN_ERRORS__TOOLTIP__UNKNOWN_REQUEST_ERROR",
                "UnpackNameCollision" => "SCAN_ERRORS__TOOLTIP__UNPACK_NAME_COLLISION_ERROR",
                "WebInfNotFound" => "SCAN_ERRORS__TOOLTIP__WEB_INF_NOT_FOUND_ERROR",
                "WebSiteDirectoryNotFoundError" => "SCAN_ERRORS__TOOLTIP__WEB_SITE_DIRECTORY_NOT_FOUND_ERROR",
                "YaraCompilationError" => "SCAN_ERRORS__TOOLTIP__YARA_COMPILATION_ERROR",
                "UnknownError" => "SCAN_ERRORS__TOOLTIP__UNKNOWN_ERROR",
                _ => "SCAN_ERRORS__TOOLTIP__UNKNOWN_ERROR"
            };

            // The switch above always yields a key, so any result or failure here comes from the
            // localization's own GetValue.
            return localization.GetValue(key);
        }

        /// <summary>
        /// Gets the value of <see cref="Error.ErrorMessage" /> property.
        /// </summary>
        /// <param name="localization"><see cref="ILocalization"/> instance.</param>
        /// <param name="value">Enumeration value.</param>
        /// <returns>The value of <see cref="Error.ErrorMessage" /> property.</returns>
        /// <exception cref="ArgumentException">Can't find localization for the <paramref name="value"/> error.</exception>
        public static string GetScanErrorMessageLocalization(this ILocalization localization, string value)
        {
            // Only CoreCrushedError, CustomRulesFormatError, FileNotFoundError, InvalidCache,
            // MsBuildToolsNotFoundError, NoResourceToScanInAppDir and
            // NotFoundUserPackageWithSpecifiedPrefix have a message key. These keep the TEXT
            // prefix and end in _ERROR_MESSAGE, e.g. "InvalidCache" becomes
            // "SCAN_ERRORS__TEXT__INVALID_CACHE_ERROR_MESSAGE". Every other listed code maps to
            // string.Empty and returns normally, while an unlisted or null code throws exactly as
            // in the description method. A new code therefore needs an arm here even when it has
            // no message, or this method throws for it.
            var key = value switch
            {
                "AuthFailed" => string.Empty,
                "CanNotCreateProjectError" => string.Empty,
                "CanNotCreateSolution" => string.Empty,
                "ClassDeclarationCollision" => string.Empty,
                "ComposerError" => string.Empty,
                "ConfigFormatError" => string.Empty,
                "ConfigurationError" => string.Empty,
                "ConnectionError" => string.Empty,
                "ConnectionFailed" => string.Empty,
                "ConnectionTimeout" => string.Empty,
                "ContinuationIncrementalScanInvalid" => string.Empty,
                "CoreCrushedError" => "SCAN_ERRORS__TEXT__CORE_CRUSHED_ERROR_MESSAGE",
                "CoreNotFound" => string.Empty,
                "CoreRestartExhausted" => string.Empty,
                "CustomRulesFormatError" => "SCAN_ERRORS__TEXT__CUSTOM_RULES_FORMAT_ERROR_MESSAGE",
                "DownloadLimitExceeded" => string.Empty,
                "EmergencyError" => string.Empty,
                "EncodingError" => string.Empty,
                "EntryPointScanError" => string.Empty,
                "ErrorWhileDecompiling" => string.Empty,
                "FileNotFoundError" => "SCAN_ERRORS__TEXT__FILE_NOT_FOUND_ERROR_MESSAGE",
                "FileNotFoundNetCoreError" => string.Empty,
                "FileNotIncludedInAnyProject" => string.Empty,
                "FileOperationError" => string.Empty,
                "IncompatibleStartupParameters" => string.Empty,
                "IncorrectStartupParameter" => string.Empty,
                "InsufficientMemory" => string.Empty,
                "InvalidCache" => "SCAN_ERRORS__TEXT__INVALID_CACHE_ERROR_MESSAGE",
                "InvalidResultProtocolVersion" => string.Empty,
                "InvalidTarget" => string.Empty,
                "JavaVersionError" => string.Empty,
                "JdkNotFound" => string.Empty,
                "LanguageLevelError" => string.Empty,
                "MavenError" => string.Empty,
                "MissingLocation" => string.Empty,
                "ModeOptionsCollision" => string.Empty,
                "MsBuildToolsNotFoundError" => "SCAN_ERRORS__TEXT__MS_BUILD_TOOLS_NOT_FOUND_ERROR_MESSAGE",
                "MultipleSolutionsFoundError" => string.Empty,
                "NonFileSystemReferenceError" => string.Empty,
                "NoResourceToScanInAppDir" => "SCAN_ERRORS__TEXT__NO_RESOURCE_TO_SCAN_IN_APP_DIR_ERROR_MESSAGE",
                "NotFoundDependency" => string.Empty,
                "NotFoundPackage" => string.Empty,
                "NotFoundUserPackageWithSpecifiedPrefix" => "SCAN_ERRORS__TEXT__NOT_FOUND_USER_PACKAGE_WITH_SPECIFIED_PREFIX_ERROR_MESSAGE",
                "NpmExecutionError" => string.Empty,
                "NugetExecutionError" => string.Empty,
                "ParseParametersError" => string.Empty,
                "PatternError" => string.Empty,
                "PrecheckBeforePreprocessing" => string.Empty,
                "PreprocessingTimeoutError" => string.Empty,
                "ProjectFileNotFoundError" => string.Empty,
                "ProjectLoadingError" => string.Empty,
                "ProxyError" => string.Empty,
                "PythonError" => string.Empty,
                "RedirectFailed" => string.Empty,
                "RedirectFiltered" => string.Empty,
                "RedirectLimitExceeded" => string.Empty,
                "RequestFilteredNone" => string.Empty,
                "ScanTimeout" => string.Empty,
                "ScanTimeoutError" => string.Empty,
                "SolutionFileNotFoundError" => string.Empty,
                "SolutionLoadingError" => string.Empty,
                "SourceDirectoryNotFound" => string.Empty,
                "SyntaxError" => string.Empty,
                "UnknownRequestError" => string.Empty,
                "UnpackNameCollision" => string.Empty,
                "WebInfNotFound" => string.Empty,
                "WebSiteDirectoryNotFoundError" => string.Empty,
                "YaraCompilationError" => string.Empty,
                "UnknownError" => string.Empty,
                "ScanAgentError" => string.Empty,
                _ => throw new ArgumentException($"Can't find localization for \"{value}\" error")
            };

            // The string.Empty keys are passed to GetValue as well, so for those codes the result
            // is whatever the localization returns for an empty key; EmptyLocalization returns it
            // unchanged.
            return localization.GetValue(key);
        }
    }
}
