using System.Collections.Generic;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// The description fields chosen in a mapping window, in the order chosen, shared by the
    /// mapping windows and the export windows while the program runs. Each field is held once.
    /// </summary>
    public sealed class StaticSortedDescriptionList : StaticSortedList<StaticSortedDescriptionList> { }

    /// <summary>A list of field names held while the program runs, each once, in the order added; each TList has a list of its own.</summary>
    public abstract class StaticSortedList<TList> where TList : StaticSortedList<TList>
    {
        private static readonly List<string> values = new List<string>();

        public static void AddValue(string value)
        {
            if (!values.Contains(value))
                values.Add(value);
        }

        public static void AddAll(List<string> list)
        {
            foreach (string value in list)
                AddValue(value);
        }

        public static void RemoveValue(string value)
        {
            values.Remove(value);
        }

        public static void ClearAll()
        {
            values.Clear();
        }

        public static int CountAll()
        {
            return values.Count;
        }

        public static List<string> GetAll()
        {
            return values.ToList();
        }
    }
}
