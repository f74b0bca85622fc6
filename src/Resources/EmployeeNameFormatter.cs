using System.Linq;

namespace ToolControlSystem.Resources
{
    public static class EmployeeNameFormatter
    {
        /// <summary>
        /// Joins the non-empty name parts with single spaces and appends ", title" when there is a
        /// title, e.g. "Jane Q Smith, Supervisor" or "Jane Smith".
        /// </summary>
        public static string FormatEmployeeName(string firstName, string middleInitial, string lastName, string title)
        {
            string name = string.Join(" ", new[] { firstName, middleInitial, lastName }.Where(part => !string.IsNullOrEmpty(part)));

            return string.IsNullOrEmpty(title) ? name : name + ", " + title;
        }
    }
}
