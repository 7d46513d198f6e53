// Stand-in for the host application: messages shown by checkers (string resources and message
// descriptors). The real host is not here.
using System;
using System.Resources;

namespace NationalInstruments.CommonModel
{
    /// <summary>Provides the text of messages from one resource dictionary (exported with its name as "ResourceDictionary" metadata).</summary>
    public interface IStringResourceProvider
    {
        /// <summary>The message texts, by message key.</summary>
        ResourceManager Descriptions { get; }

        /// <summary>Titles of message attributes (may be null).</summary>
        ResourceManager AttributeTitles { get; }

        /// <summary>Turns an attribute value into text (may be null).</summary>
        Func<string, object, string> AttributeValuesTranslator { get; }
    }

    /// <summary>Names a message: its resource dictionary and its key there.</summary>
    public class MessageDescriptor : IEquatable<MessageDescriptor>
    {
        public MessageDescriptor(string resourceDictionary, string messageKey)
        {
            ResourceDictionary = resourceDictionary;
            MessageKey = messageKey;
        }

        public string ResourceDictionary { get; }

        public string MessageKey { get; }

        /// <summary>The message text from a provider of this descriptor's dictionary (null when the key is missing).</summary>
        public string GetDescription(IStringResourceProvider provider) => provider?.Descriptions?.GetString(MessageKey);

        public bool Equals(MessageDescriptor other) => other is not null && ResourceDictionary == other.ResourceDictionary && MessageKey == other.MessageKey;

        public override bool Equals(object obj) => Equals(obj as MessageDescriptor);

        public override int GetHashCode() => HashCode.Combine(ResourceDictionary, MessageKey);

        public override string ToString() => ResourceDictionary + "/" + MessageKey;
    }
}
