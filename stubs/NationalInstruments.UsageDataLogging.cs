// Stand-in for the host application: usage data logging (user actions). The real host is not here;
// logged actions are kept in memory, nothing is sent anywhere.
using System.Collections.Generic;

namespace NationalInstruments.UsageDataLogging
{
    /// <summary>What kind of control a user action came from.</summary>
    public enum CommandSourceType
    {
        Unknown,
        PushButton,
    }

    /// <summary>One user action: its name, source, location and custom values.</summary>
    public class UserActionMetadata
    {
        private readonly Dictionary<string, object> _customMetadata = new Dictionary<string, object>();

        public UserActionMetadata(string actionName, CommandSourceType source, string location)
        {
            ActionName = actionName;
            Source = source;
            Location = location;
        }

        public string ActionName { get; }

        public CommandSourceType Source { get; }

        /// <summary>Where in the user interface the action happened.</summary>
        public string Location { get; }

        public IReadOnlyDictionary<string, object> CustomMetadata => _customMetadata;

        /// <summary>Adds (or replaces) a custom value.</summary>
        public void AddCustomMetadata(string key, object value)
        {
            _customMetadata[key] = value;
        }
    }

    public static class UserActionMetadataHelper
    {
        public static UserActionMetadata Create(string actionName, CommandSourceType source, string location)
        {
            return new UserActionMetadata(actionName, source, location);
        }
    }

    /// <summary>Logs user actions (kept in memory, oldest first).</summary>
    public static class UserActionUsageEvent
    {
        private static readonly List<UserActionMetadata> _loggedActions = new List<UserActionMetadata>();

        public static IReadOnlyList<UserActionMetadata> LoggedActions
        {
            get { lock (_loggedActions) { return _loggedActions.ToArray(); } }
        }

        public static void LogUserAction(UserActionMetadata metadata)
        {
            lock (_loggedActions)
            {
                _loggedActions.Add(metadata);
            }
        }
    }
}
