// Stand-in for System.Windows.Application and ResourceDictionary (WPF): keeps the dictionaries it is given, loads no XAML.
using System.Collections.ObjectModel;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        /// <summary>
        /// Answers an empty dictionary.
        /// </summary>
        public static object LoadComponent(Uri resourceLocator)
        {
            return new ResourceDictionary();
        }
    }

    public class ResourceDictionary
    {
        public Collection<ResourceDictionary> MergedDictionaries { get; } = new Collection<ResourceDictionary>();
    }
}
