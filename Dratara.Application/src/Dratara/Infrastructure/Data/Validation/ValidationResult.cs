/*
 * Keeps validation messages in three dictionaries, one each for errors, warnings and information,
 * all keyed by property name. Adding a message for a property that already has one of the same
 * kind replaces the earlier message, so each property holds at most one message per kind.
 * HasErrors looks only at errors, so warnings alone leave it false.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>Messages of a validation, each for a property, as error, warning or information.</summary>
    public class ValidationResult
    {
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _warnings = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _informations = new Dictionary<string, string>();

        public void AddError(string propertyName, string message) => _errors[propertyName] = message;
        public void AddWarning(string propertyName, string message) => _warnings[propertyName] = message;
        public void AddInformation(string propertyName, string message) => _informations[propertyName] = message;

        public bool HasErrors() => _errors.Count > 0;
        public bool HasWarnings() => _warnings.Count > 0;
        public bool HasInformations() => _informations.Count > 0;

        /// <summary>
        /// Returns null, not an empty string, when the property has no message of that kind.
        /// </summary>
        public string GetPropertyValidationErrorMessage(string propertyName) => Get(_errors, propertyName);
        public string GetPropertyValidationWarningMessage(string propertyName) => Get(_warnings, propertyName);
        public string GetPropertyValidationInformationMessage(string propertyName) => Get(_informations, propertyName);

        private static string Get(Dictionary<string, string> messages, string propertyName)
        {
            // A null property name makes the dictionary throw ArgumentNullException, here and in
            // the Add methods.
            return messages.TryGetValue(propertyName, out var message) ? message : null;
        }
    }
}
