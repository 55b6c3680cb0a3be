// Stand-in for the larger program's Nls assembly (localized messages and the exceptions that carry
// them): only what src/ uses, written from its callers.
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// Represents a localized message: the key of its text and the arguments that fill it.
    /// </summary>
    public class NlsMessage
    {
        private string key;
        private object[] arguments;

        /// <summary>
        /// Initializes a new instance of NlsMessage.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <param name="args">The arguments, in the order of the text's placeholders.</param>
        public NlsMessage(string key, params object[] args)
        {
            this.key = key;
            this.arguments = (args == null) ? new object[0] : args;
        }

        /// <summary>
        /// Gets the localization key.
        /// </summary>
        public string Key
        {
            get { return this.key; }
        }

        /// <summary>
        /// Gets the arguments.
        /// </summary>
        public object[] Arguments
        {
            get { return this.arguments; }
        }
    }

    /// <summary>
    /// Represents an exception whose message is localized.
    /// </summary>
    [Serializable()]
    public class NlsException : Exception
    {
        /// <summary>
        /// Initializes a new instance of NlsException.
        /// </summary>
        public NlsException()
        {
        }

        /// <summary>
        /// Initializes a new instance of NlsException.
        /// </summary>
        /// <param name="inner">The original exception.</param>
        public NlsException(NlsException inner)
            : base(null, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of NlsException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        protected NlsException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Gets the message: the text under the key of this exception's type in the resources of
        /// its assembly, filled with the arguments of CreateNlsMessage, or the key where no text is.
        /// </summary>
        public override string Message
        {
            get
            {
                NlsMessage message = this.CreateNlsMessage(this.GetType().Name);
                Assembly assembly = this.GetType().Assembly;
                foreach (string resource in assembly.GetManifestResourceNames())
                {
                    if (!resource.EndsWith(".resources", StringComparison.Ordinal))
                        continue;
                    string baseName = resource.Substring(0, resource.Length - ".resources".Length);
                    string text = new ResourceManager(baseName, assembly).GetString(message.Key);
                    if (text != null)
                        return string.Format(CultureInfo.CurrentCulture, text, message.Arguments);
                }
                return message.Key;
            }
        }

        /// <summary>
        /// Qualifies a serialization key so that it cannot collide with the keys of Exception.
        /// </summary>
        /// <param name="name">The key.</param>
        /// <returns>The qualified key.</returns>
        protected static string Qualify(string name)
        {
            return typeof(NlsException).FullName + "." + name;
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected virtual NlsMessage CreateNlsMessage(string key)
        {
            return new NlsMessage(key);
        }
    }
}
