/*
 * A grid of the MemoryElement objects of the current course's software product, with Name and
 * Value columns. MainForm's configuration items act as add, save and delete. The product filter is
 * fixed when the control is built, and new rows get a placeholder name under the same product.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using PersistenceModel.Management.Software;

namespace DirectorApp.Controls
{
    /// <summary>
    /// The memory elements of the current course's software product (addConfigurationItem, saveConfigurationItem, deleteConfigurationItem).
    /// </summary>
    public class MemoryElementControl : ObjectGridControl
    {
        public MemoryElementControl()
            : base(typeof(MemoryElement), new BinaryOperator("SoftwareProduct", MainForm.Instance.Course.SoftwareProduct),
                MainForm.Instance.addConfigurationItem, MainForm.Instance.saveConfigurationItem, MainForm.Instance.deleteConfigurationItem, "Name", "Value")
        {
        }

        /// <summary>
        /// Setting SoftwareProduct makes the new element match the grid's criteria, so it shows
        /// after the reload.
        /// </summary>
        protected override XPBaseObject CreateObject(Session session)
        {
            return new MemoryElement(session) { Name = "New Memory Element", SoftwareProduct = MainForm.Instance.Course.SoftwareProduct };
        }
    }
}
