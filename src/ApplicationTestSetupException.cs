using System;
using System.Runtime.Serialization;
using Agilent.B1500.InterOpModels;
using Agilent.B1500.Nls;
using Agilent.B1500.Test.Methods.ServiceInterface;

namespace Agilent.B1500.Test.Methods.ApplicationTest.ServiceInterface
{
    // root exception of application test setup

    /// <summary>
    /// Represents an exception which indicates a problem of loading an application test setup.
    /// </summary>
    [Serializable()]
    public abstract class ApplicationTestSetupImportException : NlsException
    {
        /// <summary>
        /// This field is protected rather than private so that subclasses can pass the setup path
        /// straight into their NLS message, as MissingApplicationTestDefinitionException does.
        /// </summary>
        protected string setup;

        /// <summary>
        /// Initializes a new instance of ApplicationTestSetupImportException.
        /// </summary>
        /// <param name="setup">The offending setup.</param>
        protected ApplicationTestSetupImportException(string setup)
        {
            // A null path is stored as an empty string, so the Setup property, serialization and
            // message formatting never see null from this constructor.
            this.setup = (setup == null) ? string.Empty : setup;
        }

        /// <summary>
        /// Initializes a new instance of ApplicationTestSetupImportException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        protected ApplicationTestSetupImportException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            // This key must match the one written in GetObjectData. Renaming either key breaks
            // deserialization of instances that were already serialized.
            this.setup = info.GetString(Qualify("setup"));
        }

        /// <summary>
        /// Gets the setup file path.
        /// </summary>
        public string Setup
        {
            get { return this.setup; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            // The base data is written first so that the NlsException state travels with the
            // subclass fields.
            base.GetObjectData(info, context);
            info.AddValue(Qualify("setup"), setup);
        }
    }

    // profile and subordinate definitions

    /// <summary>
    /// Represents an exception which indicates that application test name is duplicated.
    /// </summary>
    [Serializable()]
    public class DuplicateApplicationTestNameException : NlsException
    {
        private string name;
        private string[] categories;

        /// <summary>
        /// Initializes a new instance of DuplicateApplicationTestNameException.
        /// </summary>
        /// <param name="profile">The offending profile.</param>
        public DuplicateApplicationTestNameException(IApplicationTestProfile profile)
        {
            // A null profile still produces a usable exception: the name is empty and there are no
            // categories, so the message shows a blank name and an empty list.
            if (profile == null)
            {
                this.name = string.Empty;
                this.categories = new string[0];
            }
            else
            {
                this.name = profile.Name;
                // The category names are copied into a fresh array here, so later edits to the
                // profile do not change the message or the serialized data.
                this.categories = new string[profile.Categories.Count];
                for (int i = 0; i < this.categories.Length; ++i)
                    this.categories[i] = profile.Categories[i].Name;
            }
        }

        /// <summary>
        /// Initializes a new instance of DuplicateApplicationTestNameException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public DuplicateApplicationTestNameException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            this.name = info.GetString(Qualify("name"));
            // The categories are stored as a whole string array, and the type passed here must
            // match the array type written at serialization.
            this.categories = (string[])info.GetValue(Qualify("categories"), typeof(string[]));
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Gets the categories.
        /// </summary>
        public string[] Categories
        {
            get { return this.categories; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("name"), this.name);
            info.AddValue(Qualify("categories"), this.categories);
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The categories are passed as one pre-joined string rather than as separate
            // arguments, so the localized text needs only a single placeholder for the whole list.
            return new NlsMessage(key, this.name, Enumerate(this.categories));
        }

        /// <summary>
        /// Joins the names with commas and no spaces, for example {"A","B","C"} gives "A,B,C". An
        /// empty array gives an empty string. This helper is repeated in
        /// StringParameterValueOutOfEnumerationException.
        /// </summary>
        private static string Enumerate(string[] array)
        {
            string text = string.Empty;
            if (array.Length > 0)
            {
                text += array[0];
                for (int i = 1; i < array.Length; ++i)
                    text += "," + array[i];
            }
            return text;
        }
    }

    /// <summary>
    /// Represents an exception which indicates that an application test name is invalid.
    /// </summary>
    [Serializable()]
    public class InvalidApplicationTestNameException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of InvalidApplicationTestNameException.
        /// </summary>
        public InvalidApplicationTestNameException()
        {
        }

        /// <summary>
        /// Initializes a new instance of InvalidApplicationTestNameException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public InvalidApplicationTestNameException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a category name is invalid.
    /// </summary>
    [Serializable()]
    public class InvalidCategoryNameException : NlsException
    {
        /// <summary>
        /// The minimum allowed length of category name.
        /// </summary>
        public const int MinimumLength = 1;

        /// <summary>
        /// The maximum allowed length of category name.
        /// </summary>
        public const int MaximumLength = 30;

        /// <summary>
        /// Initializes a new instance of InvalidCategoryNameException.
        /// </summary>
        public InvalidCategoryNameException()
        {
        }

        /// <summary>
        /// Initializes a new instance of InvalidCategoryNameException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public InvalidCategoryNameException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The message arguments are the length limits, 1 and 30, not the rejected name. The
            // localized text therefore describes the allowed range only.
            return new NlsMessage(key, MinimumLength, MaximumLength);
        }
    }

    /// <summary>
    /// Represents an exception which indicates that a missing application test definition..
    /// </summary>
    [Serializable()]
    public class MissingApplicationTestDefinitionException : ApplicationTestSetupImportException
    {
        private string definition;

        /// <summary>
        /// Initializes a new instance of MissingApplicationTestDefinitionException.
        /// </summary>
        /// <param name="setup">The offending setup.</param>
        /// <param name="definition">The missing definition.</param>
        public MissingApplicationTestDefinitionException(string setup, string definition)
            : base(setup)
        {
            // A null definition name becomes an empty string, matching how the base class treats
            // the setup path.
            this.definition = (definition == null) ? string.Empty : definition;
        }

        /// <summary>
        /// Initializes a new instance of MissingApplicationTestDefinitionException for deserialization.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public MissingApplicationTestDefinitionException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            this.definition = info.GetString(Qualify("definition"));
        }

        /// <summary>
        /// Gets the definiton name.
        /// </summary>
        public string Definition
        {
            get { return this.definition; }
        }

        /// <summary>
        /// Implements ISerializable.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(Qualify("definition"), this.definition);
        }


        /// <summary>
        /// Creates the NLS message.
        /// </summary>
        /// <param name="key">The localization key.</param>
        /// <returns>The NLS message.</returns>
        protected override NlsMessage CreateNlsMessage(string key)
        {
            // The argument order is setup path first, then definition name, and the localized text
            // must use its placeholders in that order.
            return new NlsMessage(key, this.setup, this.definition);
        }
    }
}
