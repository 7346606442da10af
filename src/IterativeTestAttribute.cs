using System;

namespace NUnitExtension.IterativeTest
{
    /// <summary>
    /// Specifies whether a method is a test case.
    /// This attribute annotates a method as a test case. Attribute usage
    /// is restricted to methods and set to disallow multiple instances.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class IterativeTestAttribute : Attribute
    {
        /// <summary>
        /// Settable after construction, so named-argument syntax can replace the constructor value;
        /// the last assignment wins.
        /// </summary>
        private string _sourceEnumeratorName;
        /// <summary>
        /// Stays null unless Description is set in the attribute usage.
        /// </summary>
        private string _description;

        /// <summary>
        /// Attribute constructor. Specifies the name of the test case
        /// enumerator associated with the annotated method.
        /// </summary>
        public IterativeTestAttribute(string enumeratorName)
        {
            // The name is stored as given, with no check; null or empty passes through, and any
            // lookup of the named enumerator happens outside this class.
            _sourceEnumeratorName = enumeratorName;
        }

        /// <summary>
        /// Gets or sets the description associated with the annotated
        /// method.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the name of the test case enumerator associated with
        /// the annotated method.
        /// </summary>
        public string SourceEnumeratorName
        {
            get { return _sourceEnumeratorName; }
            set { _sourceEnumeratorName = value; }
        }
    }
}
