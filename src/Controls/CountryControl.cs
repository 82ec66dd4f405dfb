/*
 * A grid of all stored Country objects; with null criteria and no MainForm items, only in-cell
 * edits change them, each one committed at once.
 */
using PersistenceModel.Management.MasterData;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The stored countries.
    /// </summary>
    public class CountryControl : ObjectGridControl
    {
        public CountryControl()
            : base(typeof(Country), null, null, null, null, "CountryName", "CountryCode3", "Citizenship")
        {
        }
    }
}
