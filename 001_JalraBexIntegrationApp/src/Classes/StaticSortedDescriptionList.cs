using System.Collections.Generic;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// The description fields chosen in a mapping window, in the order chosen, shared by the
    /// mapping windows and the export windows while the program runs. Each field is held once.
    /// </summary>
    public static class StaticSortedDescriptionList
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
