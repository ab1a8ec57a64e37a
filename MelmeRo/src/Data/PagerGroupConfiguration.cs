/*
 * Holds one pager group's enable flag, number and name for a group configuration.
 */
using MelmeRo.Utils;

namespace MelmeRo.Data
{
    public class PagerGroupConfiguration
    {
        private string name = null;

        public bool Enable { get; set; }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Stores the cleaned form, so the getter never returns the raw assigned text.
                name = StringHelpers.CleanupString(value);
            }
        }

        public int Number { get; set; }
    }
}
