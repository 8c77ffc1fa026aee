/*
 * Builds description text on every read by passing the constructor's key and default value to
 * Localization.GetString, then wrapping the result in the prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;

namespace TelreVio.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string   displayNameKey
                                       , string   defaultValue
                                       , string   prefix
                                       , string   postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;   
            _postfix = postfix;
        }
        /// <summary>
        /// Passes empty prefix and postfix, so Description is only the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions (string displayNameKey
                                       , string defaultValue) : this(displayNameKey, defaultValue,"","") { }

        /// <summary>
        /// DescriptionValue holds the key given to the base constructor. The text is recomputed on
        /// each read, not cached.
        /// </summary>
        public override string Description => 
            _prefix + Localization.GetString (DescriptionValue, _defaultValue) + _postfix;
    }
}
