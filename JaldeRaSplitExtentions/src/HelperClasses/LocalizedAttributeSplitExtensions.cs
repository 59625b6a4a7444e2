/*
 * Supplies a Description computed on each read: the stored key is looked up through
 * Localization.GetString with a default value, and the result is wrapped in a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace JaldeRa.SplitExtentions.HelperClasses

{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(
            string displayNameKey
            , string defaultValue
            , string prefix
            , string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            // DescriptionValue holds the key given to the base constructor.
            get { return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
        }
    }
}
